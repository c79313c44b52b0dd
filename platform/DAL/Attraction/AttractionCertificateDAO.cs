/*
 * Reads attraction certificates on top of the inspectorate dictionary base. GetById is overridden
 * to load the certification center and origin factory, while GetByIdWithoutItems goes straight to
 * the base lookup without them. Factory and mark queries run as LINQ against the unit of work's
 * sets and return name-ordered lists; the mark query reaches certificates only through the
 * AttractionMarkOriginFactoryCertificate link table.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Сертификаты аттракционов
    /// </summary>
    public class AttractionCertificateDAO : InspectorateDictionaryDAO<AttractionCertificate>
    {
        public AttractionCertificateDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public override AttractionCertificate GetById(long id)
        {
            // Both navigations are loaded eagerly; a missing id yields null through
            // FirstOrDefault.
            return Query.Include(x => x.AttractionCertificateCenter).Include(x => x.AttractionOriginFactory).FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Сертификат без связанных объектов
        /// </summary>
        public AttractionCertificate GetByIdWithoutItems(long id)
        {
            // Calls the base lookup directly, so the overridden includes above are skipped and the
            // navigations stay unloaded.
            return base.GetById(id);
        }

        /// <summary>
        /// Сертификаты завода-изготовителя
        /// </summary>
        public List<AttractionCertificate> GetCertificateByFactory(AttractionOriginFactory factory, bool onlyActive)
        {
            // When onlyActive is false the IsActive test collapses to true and inactive
            // certificates come back too.
            return Query.Include(x => x.AttractionCertificateCenter)
                        .Where(x => x.AttractionOriginFactory_Id == factory.Id && (!onlyActive || x.IsActive))
                        .OrderBy(x => x.Name)
                        .ToList();
        }

        /// <summary>
        /// Действующие сертификаты завода-изготовителя
        /// </summary>
        public List<AttractionCertificate> GetActiveCertificate(AttractionOriginFactory factory)
        {
            return GetCertificateByFactory(factory, true);
        }

        /// <summary>
        /// Марки, к которым привязан сертификат
        /// </summary>
        public List<AttractionMark> AllAttractionMarksByCertificate(long certificateId)
        {
            var links = _unitOfWork.DbSet<AttractionMarkOriginFactoryCertificate>();
            // The link table sits inside an Any test, so a mark linked to the certificate through
            // two origin factories still shows up only once, not once per link row.
            return _unitOfWork.DbSet<AttractionMark>().Include(x => x.AttractionMarkGroup)
                .Where(x => links.Any(y => y.AttractionCertificate_Id == certificateId && y.AttractionMarkOriginFactory.AttractionMark_Id == x.Id))
                .OrderBy(x => x.Name)
                .ToList();
        }

        /// <summary>
        /// Сертификат по наименованию в инспекции (или общий), null если нет
        /// </summary>
        public new AttractionCertificate GetByNameAndInspectorate(string name, long inspectorateId)
        {
            return base.GetByNameAndInspectorate(name, inspectorateId);
        }
    }
}
