using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Операции снятия аттракциона с учёта
    /// </summary>
    public class AttractionDeregistrationOperationDAO : AbstractDAO<AttractionDeregistrationOperation>
    {
        public AttractionDeregistrationOperationDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
