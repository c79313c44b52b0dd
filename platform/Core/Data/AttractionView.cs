/*
 * Flattens an attraction and its current registration data into one row of plain values for lists,
 * the attraction card and print forms. NotMapped keeps Entity Framework from mapping it, and
 * related records arrive as name strings beside their ids, such as AttractionMark_Id with
 * AttractionMark, rather than as navigation objects. Nothing here computes a value: every property
 * is a plain auto-property, so each holds only what the filling query puts in it.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сведения об аттракционе и его действующей операции для списков, карточки и бланков (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionView : DomainObject
    {
        public long? Attraction_Id { get; set; }

        public string AttractionGrz { get; set; }

        public long? AttractionMark_Id { get; set; }

        public string AttractionMark { get; set; }

        public long? AttractionMarkGroup_Id { get; set; }

        public string AttractionMarkGroup { get; set; }

        public string AttractionOwnerName { get; set; }

        public string AttractionSupplierName { get; set; }

        public string AttractionSvr { get; set; }

        public string AttractionType { get; set; }

        public DateTime? CheckupDate { get; set; }

        public string CheckupSerieNumber { get; set; }

        public string ConstraintTypeName { get; set; }

        public string CurrentCertificate { get; set; }

        public string CurrentCertificateIssueCenter { get; set; }

        /// <summary>
        /// A string, unlike the other dates in this class, so it cannot be compared or sorted as a
        /// date without parsing.
        /// </summary>
        public string CurrentCertificateIssueDate { get; set; }

        public string CurrentCertificateNumber { get; set; }

        public string CurrentOriginFactory { get; set; }

        public string CurrentOriginFactoryAddress { get; set; }

        public string CustomSvrSerieNumber { get; set; }

        public DateTime? DateEndRegistration { get; set; }

        public DateTime? DeregistrationDate { get; set; }

        /// <summary>
        /// The length is an int held beside a separate unit id and unit name, so the three need to
        /// be read together.
        /// </summary>
        public int? DesignatedLifeInDays { get; set; }

        public long? DesignatedLifeTimeUnitType_Id { get; set; }

        public string DesignatedLifeTimeUnitType { get; set; }

        /// <summary>
        /// The certificate's series and number are separate, the number as int?, so leading zeros
        /// are lost: 012345 reads back as 12345.
        /// </summary>
        public int? DratNumber { get; set; }

        public string DratSerie { get; set; }

        public string DratSerieNumberBefore { get; set; }

        public string Email { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public string Inn { get; set; }

        public string InspectorName { get; set; }

        public long? Inspectorate_Id { get; set; }

        public string Inspectorate { get; set; }

        public string InspectorateGenitive { get; set; }

        public string InstallationPosition { get; set; }

        public string InstallationPositionAddress { get; set; }

        public string InstallationPositionName { get; set; }

        public long? InventoryNumber { get; set; }

        /// <summary>
        /// An int? rather than a flag, so code compares it as a number.
        /// </summary>
        public int? IsArchive { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from false when the query has no value.
        /// </summary>
        public bool? IsInConstraint { get; set; }

        public bool? IsSuspended { get; set; }

        /// <summary>
        /// The only non-nullable flag in the class, like IsTempRegistration on AttractionOperation.
        /// </summary>
        public bool IsTempRegistration { get; set; }

        public int? IssueYear { get; set; }

        public string IssuedDrat { get; set; }

        public string IssuedGRZ { get; set; }

        public DateTime? LastDateEdit { get; set; }

        public string Latitude { get; set; }

        public string LeaseContractNumber { get; set; }

        public string Longitude { get; set; }

        public string ManufacturerCountry { get; set; }

        public DateTime? NextCheckupDate { get; set; }

        public string Note { get; set; }

        public string Ogrn { get; set; }

        public string Osago { get; set; }

        public string PassportEmpowered { get; set; }

        public DateTime? PassportIssueDate { get; set; }

        /// <summary>
        /// This combined text and PassportSerie with PassportNumber further down are separate
        /// properties; filling one never fills the others.
        /// </summary>
        public string PassportSerieNumber { get; set; }

        public long? Person_Id { get; set; }

        public string PersonAddress { get; set; }

        public string PersonGroupName { get; set; }

        public string PersonIdentityFull { get; set; }

        public string PersonName { get; set; }

        public string PersonPhone { get; set; }

        public string PersonZipCode { get; set; }

        public int? PlacementMethod { get; set; }

        public string PotentialBiomechanicalRisk { get; set; }

        public string PotentialBiomechanicalRiskCode { get; set; }

        public DateTime? RegistrationDate { get; set; }

        public long? RegistrationOperation_Id { get; set; }

        public string SVRNotes { get; set; }

        public string ShortPrintInspectorate { get; set; }

        public string TenantAddress { get; set; }

        public string TenantName { get; set; }

        public string WorkNumber { get; set; }

        public string AttractionInstallationPositionTypeName { get; set; }

        public DateTime? ContractOfSaleDate { get; set; }

        public string ContractOfSaleNumber { get; set; }

        public string ContractOfSaleType { get; set; }

        public DateTime? DateEndPlacement { get; set; }

        public string DesignatedResource { get; set; }

        public string PassportNumber { get; set; }

        public string PassportSerie { get; set; }

        public string PlacementMethodName { get; set; }

        public string RegistrationNumber { get; set; }

        /// <summary>
        /// SupplierName and AttractionSupplierName are separate properties, as are
        /// TechnicalCheckupDate and CheckupDate; each holds only what the query sets.
        /// </summary>
        public string SupplierName { get; set; }

        public DateTime? TechnicalCheckupDate { get; set; }

        public string TechnicalCheckupIssueOrganization { get; set; }

        public string TechnicalCheckupSerieNumber { get; set; }

        public DateTime? TechnicalEndCheckupDate { get; set; }
    }
}
