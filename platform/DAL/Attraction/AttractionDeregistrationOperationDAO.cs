using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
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
