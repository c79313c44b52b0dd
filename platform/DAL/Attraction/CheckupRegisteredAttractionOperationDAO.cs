using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Технические освидетельствования зарегистрированных аттракционов
    /// </summary>
    public class CheckupRegisteredAttractionOperationDAO : AbstractDAO<CheckupRegisteredAttractionOperation>
    {
        public CheckupRegisteredAttractionOperationDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
