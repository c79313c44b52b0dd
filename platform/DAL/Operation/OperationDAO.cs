/*
 * Gives access to all operations, of the platform Operation type, through the base operations of
 * AbstractDAO.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    /// <summary>
    /// Операции
    /// </summary>
    public class OperationDAO : AbstractDAO<Platform.Core.Data.Operation>
    {
        public OperationDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
