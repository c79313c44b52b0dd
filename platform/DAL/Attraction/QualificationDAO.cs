/*
 * Gives access to qualifications as a per-inspectorate dictionary, which can be listed by
 * inspectorate and activity or searched by name.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Квалификации
    /// </summary>
    public class QualificationDAO : InspectorateDictionaryDAO<Qualification>
    {
        public QualificationDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
