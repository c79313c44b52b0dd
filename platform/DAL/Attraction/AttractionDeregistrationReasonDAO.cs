using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Причины снятия аттракциона с учёта
    /// </summary>
    public class AttractionDeregistrationReasonDAO : AbstractDAO<AttractionDeregistrationReason>
    {
        public AttractionDeregistrationReasonDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Причина по наименованию, null если нет
        /// </summary>
        public AttractionDeregistrationReason GetByName(string name)
        {
            return Query.FirstOrDefault(x => x.Name == name);
        }
    }
}
