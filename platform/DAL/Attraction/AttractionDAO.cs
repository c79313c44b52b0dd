using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Аттракционы
    /// </summary>
    public class AttractionDAO : AbstractDAO<Core.Data.Attraction>
    {
        public AttractionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
