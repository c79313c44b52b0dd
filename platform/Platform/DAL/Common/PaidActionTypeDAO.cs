using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Виды платных услуг.
    /// </summary>
    public class PaidActionTypeDAO : AbstractDAO<PaidActionType>
    {
        public PaidActionTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Виды услуг, взимаемых за действие инспекции actionType_Id, по возрастанию Id
        /// </summary>
        public List<PaidActionType> Get(long actionType_Id)
        {
            return Query.Where(x => x.ActionType_Id == actionType_Id).OrderBy(x => x.Id).ToList();
        }
    }
}
