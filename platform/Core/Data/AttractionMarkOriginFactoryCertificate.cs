/*
 * Links a factory record for an attraction mark to one AttractionCertificate, derived from
 * DomainObject, and gives that certificate's name as the text for a drop-down, or null when no
 * certificate object is loaded.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сертификат изготовителя марки аттракциона.
    /// </summary>
    public class AttractionMarkOriginFactoryCertificate : DomainObject
    {
        public AttractionMarkOriginFactoryCertificate()
        {
        }

        /// <summary>
        /// This constructor assigns only the two navigation objects; AttractionMarkOriginFactory_Id
        /// and AttractionCertificate_Id are left null here.
        /// </summary>
        public AttractionMarkOriginFactoryCertificate(AttractionMarkOriginFactory attractionMarkOriginFactory, AttractionCertificate attractionCertificate)
        {
            AttractionMarkOriginFactory = attractionMarkOriginFactory;
            AttractionCertificate = attractionCertificate;
        }

        public long? AttractionMarkOriginFactory_Id { get; set; }

        public AttractionMarkOriginFactory AttractionMarkOriginFactory { get; set; }

        public long? AttractionCertificate_Id { get; set; }

        public AttractionCertificate AttractionCertificate { get; set; }

        /// <summary>
        /// Название сертификата для выпадающего списка
        /// </summary>
        public string Fullname => AttractionCertificate?.Name;
    }
}
