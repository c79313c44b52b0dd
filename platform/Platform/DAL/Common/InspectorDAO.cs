/*
 * All reads and writes of inspectors come from the generic base DAO over the unit of work.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Инспекторы
    /// </summary>
    public class InspectorDAO : AbstractDAO<Inspector>
    {
        public InspectorDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
