using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Заводы-изготовители аттракционов
    /// </summary>
    public class AttractionOriginFactoryDAO : InspectorateDictionaryDAO<AttractionOriginFactory>
    {
        public AttractionOriginFactoryDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Заводы, видимые инспекции; в централизованном справочнике инспекция не учитывается
        /// </summary>
        public List<AttractionOriginFactory> Get(object inspectorate, bool isMain, bool centralized, bool onlyActive)
        {
            return Filter(inspectorate, isMain, centralized, onlyActive).OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// Завод по наименованию в инспекции (или общий), null если нет
        /// </summary>
        public AttractionOriginFactory GetMarkByNameAndInspectorate(string name, long inspectorateId)
        {
            return GetByNameAndInspectorate(name, inspectorateId);
        }
    }
}
