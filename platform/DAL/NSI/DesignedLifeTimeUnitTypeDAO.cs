/*
 * Gives access to DesignatedLifeTimeUnitType rows, the service life units, through the base
 * operations of AbstractDAO on the shared unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Единицы срока службы
    /// </summary>
    public class DesignedLifeTimeUnitTypeDAO : AbstractDAO<DesignatedLifeTimeUnitType>
    {
        public DesignedLifeTimeUnitTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
