/*
 * Data access for attraction document types; every query and change comes from the AbstractDAO
 * base, which receives the unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Типы документов аттракционов
    /// </summary>
    public class AttractionDocumentTypeDAO : AbstractDAO<AttractionDocumentType>
    {
        public AttractionDocumentTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
