/*
 * Gives access to institutions as a per-inspectorate dictionary, which can be listed by
 * inspectorate and activity or searched by name.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Учебные заведения
    /// </summary>
    public class InstitutionDAO : InspectorateDictionaryDAO<Institution>
    {
        public InstitutionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
