using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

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

        /// <summary>
        /// Снятие с учёта с его платными услугами, которые показывает и оплачивает его форма
        /// </summary>
        public override AttractionDeregistrationOperation GetById(long id)
        {
            return Query.Include(x => x.PaidAction).FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Удаляет операцию вместе с её услугами
        /// </summary>
        public new void DeleteAndCommit(AttractionDeregistrationOperation operation)
        {
            DeleteAndCommit(operation.Id);
        }

        /// <summary>
        /// Удаляет операцию вместе с её услугами
        /// </summary>
        public new void DeleteAndCommit(long id)
        {
            ReferenceHelper.DeleteWithDependents<AttractionDeregistrationOperation>(_unitOfWork, new List<long> { id });
            _unitOfWork.SaveChanges();
        }
    }
}
