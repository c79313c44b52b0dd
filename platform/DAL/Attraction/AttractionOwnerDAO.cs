using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Собственники аттракционов
    /// </summary>
    public class AttractionOwnerDAO : InspectorateDictionaryDAO<AttractionOwner>
    {
        public AttractionOwnerDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Запрос собственников: при onlyOwnInspectorate — только своей инспекции и общие, иначе
        /// выбранной инспекции (все, если она не выбрана)
        /// </summary>
        public IQueryable<AttractionOwner> GetQuery(Inspectorate inspectorate, bool onlyOwnInspectorate, bool onlyActive)
        {
            return Filter(inspectorate, !onlyOwnInspectorate, false, onlyActive);
        }
    }
}
