/*
 * Reads and deletes checkup operations of registered attractions. Deleting goes through
 * ReferenceHelper, so rows that refer to the operation are removed with it, and reading by id
 * loads five related rows in the same query.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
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

        /// <summary>
        /// Удаляет операцию вместе с её услугами
        /// </summary>
        public new void DeleteAndCommit(CheckupRegisteredAttractionOperation operation)
        {
            DeleteAndCommit(operation.Id);
        }

        /// <summary>
        /// Удаляет операцию вместе с её услугами
        /// </summary>
        public new void DeleteAndCommit(long id)
        {
            // Stores pending changes, then marks for removal every row that refers to the
            // operation and then the operation itself; a referring SpecialDocument is freed
            // instead of removed.
            ReferenceHelper.DeleteWithDependents<CheckupRegisteredAttractionOperation>(_unitOfWork, new List<long> { id });
            // DeleteWithDependents only marks the removals on the unit of work; this call writes
            // them.
            _unitOfWork.SaveChanges();
        }

        public override CheckupRegisteredAttractionOperation GetById(long id)
        {
            // Null when no row has the id.
            return Query.Include(x => x.AttractionOperation)
                        .Include(x => x.AttractionCheckupResult)
                        .Include(x => x.OperationType)
                        .Include(x => x.Inspector)
                        .Include(x => x.PaidAction)
                        .FirstOrDefault(x => x.Id == id);
        }
    }
}
