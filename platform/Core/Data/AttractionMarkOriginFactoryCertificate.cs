using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сертификат изготовителя марки аттракциона.
    /// </summary>
    public class AttractionMarkOriginFactoryCertificate : DomainObject
    {
        public long? AttractionCertificate_Id { get; set; }

        public AttractionCertificate AttractionCertificate { get; set; }
    }
}
