/*
 * Stores a conformity certificate with links to the issuing certification center, the origin
 * factory and an inspectorate, plus a name, an active flag and an optional validity period.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сертификат (декларация) соответствия аттракциона.
    /// </summary>
    public class AttractionCertificate : DomainObject
    {
        public long? AttractionCertificateCenter_Id { get; set; }

        public AttractionCertificateCenter AttractionCertificateCenter { get; set; }

        public long? AttractionOriginFactory_Id { get; set; }

        public AttractionOriginFactory AttractionOriginFactory { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Both period ends are nullable, and this class neither requires them nor checks their
        /// order.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
