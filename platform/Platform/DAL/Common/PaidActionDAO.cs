/*
 * Paid services are read and written through the base DAO's generic methods; this class adds none.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Платные услуги операций.
    /// </summary>
    public class PaidActionDAO : AbstractDAO<PaidAction>
    {
        public PaidActionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
