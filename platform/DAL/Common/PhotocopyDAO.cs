/*
 * Gives access to document copies through the base operations of AbstractDAO on the shared unit of
 * work.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Копии документов (изображения)
    /// </summary>
    public class PhotocopyDAO : AbstractDAO<Photocopy>
    {
        public PhotocopyDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
