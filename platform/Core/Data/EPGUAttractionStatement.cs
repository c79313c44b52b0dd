using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заявление о регистрации или снятии с учёта аттракциона, поданное через портал
    /// государственных услуг. Поля справочников хранят названия так, как их указал заявитель;
    /// при обработке заявления они сопоставляются со справочниками по названию.
    /// </summary>
    public class EPGUAttractionStatement : DomainObject
    {
        /// <summary>
        /// Номер заявления на портале
        /// </summary>
        public string PguId { get; set; }

        public string AttractionMark { get; set; }

        public string AttractionOriginFactory { get; set; }

        public string AttractionCertificate { get; set; }

        public string AttractionSupplier { get; set; }

        public string Tenant { get; set; }

        public string AttractionInstallationPositionName { get; set; }

        public string ManufacturerCountry { get; set; }

        public string PotentialBiomechanicalRisk { get; set; }

        public string IssueYear { get; set; }

        public string WorkNumber { get; set; }

        public string InventoryNumber { get; set; }

        public string RegistrationNumber { get; set; }

        public string ContractOfSaleNumber { get; set; }

        public DateTime? ContractOfSaleDate { get; set; }

        public string LeaseContractNumber { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public string PassportSerie { get; set; }

        public string PassportNumber { get; set; }

        public DateTime? PassportIssueDate { get; set; }

        public DateTime? DateEndRegistration { get; set; }

        public DateTime? DateEndPlacement { get; set; }

        /// <summary>
        /// Причина снятия с учёта (для заявления о снятии)
        /// </summary>
        public string DeregistrationReason { get; set; }

        public string Note { get; set; }
    }
}
