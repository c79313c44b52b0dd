using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Органы по сертификации аттракционов
    /// </summary>
    public class AttractionCertificateCenterDAO : InspectorateDictionaryDAO<AttractionCertificateCenter>
    {
        public AttractionCertificateCenterDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Органы, видимые инспекции; в централизованном справочнике инспекция не учитывается
        /// </summary>
        public List<AttractionCertificateCenter> Get(object inspectorate, bool isMain, bool centralized, bool onlyActive)
        {
            return Filter(inspectorate, isMain, centralized, onlyActive).ToList();
        }

        /// <summary>
        /// Действующие органы, видимые инспекции
        /// </summary>
        public List<AttractionCertificateCenter> GetActive(Inspectorate inspectorate, bool isMain, bool centralized)
        {
            return Filter(inspectorate, isMain, centralized, true).ToList();
        }
    }
}
