/*
 * Gives access to tenants as a per-inspectorate dictionary, which can be listed by inspectorate
 * and activity or searched by name.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Арендаторы
    /// </summary>
    public class TenantDAO : InspectorateDictionaryDAO<Tenant>
    {
        public TenantDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
