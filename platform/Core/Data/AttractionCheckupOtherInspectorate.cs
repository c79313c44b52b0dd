/*
 * Records a checkup of an attraction registered by another inspectorate as an Operation subtype.
 * It declares its own mark, factory, certificate, issue year, work number and registration
 * certificate number fields. AttractionCheckupOtherInspectorateBLL.IsValidate requires
 * OperationDate, RegistrationCertificateNumber, AttractionMark, AttractionCheckupResult and
 * NextCheckupDate, with the next date strictly later.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Освидетельствование аттракциона, зарегистрированного другой инспекцией.
    /// </summary>
    public class AttractionCheckupOtherInspectorate : Operation
    {
        public long? AttractionCheckupResult_Id { get; set; }

        public AttractionCheckupResult AttractionCheckupResult { get; set; }

        public long? AttractionInstallationPosition_Id { get; set; }

        public AttractionInstallationPosition AttractionInstallationPosition { get; set; }

        public long? AttractionMark_Id { get; set; }

        public AttractionMark AttractionMark { get; set; }

        public long? AttractionMarkOriginFactory_Id { get; set; }

        public AttractionMarkOriginFactory AttractionMarkOriginFactory { get; set; }

        public long? AttractionMarkOriginFactoryCertificate_Id { get; set; }

        private AttractionMarkOriginFactoryCertificate _attractionMarkOriginFactoryCertificate;

        /// <summary>
        /// Assigned through the base class's SetProperty, unlike the plain auto-properties around
        /// it.
        /// </summary>
        public AttractionMarkOriginFactoryCertificate AttractionMarkOriginFactoryCertificate
        {
            get { return _attractionMarkOriginFactoryCertificate; }
            set { SetProperty(ref _attractionMarkOriginFactoryCertificate, value); }
        }

        public long? AttractionSupplier_Id { get; set; }

        public AttractionSupplier AttractionSupplier { get; set; }

        /// <summary>
        /// Nullable, so an unrecorded payment stays distinct from false.
        /// </summary>
        public bool? IsCheckupPayment { get; set; }

        public DateTime? NextCheckupDate { get; set; }

        /// <summary>
        /// Free text; IsValidate rejects it only when it is null, empty or whitespace.
        /// </summary>
        public string RegistrationCertificateNumber { get; set; }

        public string SpecialMarks { get; set; }

        public long? Tenant_Id { get; set; }

        public Tenant Tenant { get; set; }

        public DateTime? ContractOfSaleDate { get; set; }

        public string ContractOfSaleNumber { get; set; }

        public int? IssueYear { get; set; }

        public string LeaseContractNumber { get; set; }

        public string Note { get; set; }

        public string WorkNumber { get; set; }
    }
}
