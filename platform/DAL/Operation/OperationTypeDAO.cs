/*
 * Gives access to operation types through the base operations of AbstractDAO on the shared unit of
 * work.
 */
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>
    /// Типы операций
    /// </summary>
    public class OperationTypeDAO : AbstractDAO<OperationType>
    {
        public OperationTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
