using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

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

        public override CheckupRegisteredAttractionOperation GetById(long id)
        {
            return Query.Include(x => x.AttractionOperation)
                        .Include(x => x.AttractionCheckupResult)
                        .Include(x => x.OperationType)
                        .Include(x => x.Inspector)
                        .Include(x => x.PaidAction)
                        .FirstOrDefault(x => x.Id == id);
        }
    }
}
