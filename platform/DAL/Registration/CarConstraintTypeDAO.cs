/*
 * Gives access to constraint types through the base operations of AbstractDAO on the shared unit
 * of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Виды ограничений
    /// </summary>
    public class CarConstraintTypeDAO : AbstractDAO<CarConstraintType>
    {
        public CarConstraintTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
