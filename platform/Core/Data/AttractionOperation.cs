using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Регистрационная операция с аттракционом: регистрация, временная регистрация, изменение, возобновление.
    /// </summary>
    public class AttractionOperation : Operation
    {
        public long? Attraction_Id { get; set; }

        public Attraction Attraction { get; set; }

        public string AttractionGrz { get; set; }

        public long? AttractionInstallationPosition_Id { get; set; }

        public AttractionInstallationPosition AttractionInstallationPosition { get; set; }

        public long? AttractionOwner_Id { get; set; }

        public AttractionOwner AttractionOwner { get; set; }

        public long? AttractionSupplier_Id { get; set; }

        public AttractionSupplier AttractionSupplier { get; set; }

        public string AttractionSvr { get; set; }

        public DateTime? ContractOfSaleDate { get; set; }

        public string ContractOfSaleNumber { get; set; }

        public string ContractOfSaleType { get; set; }

        public string CustomSvrSerieNumber { get; set; }

        public DateTime? DateEndPlacement { get; set; }

        public DateTime? DateEndRegistration { get; set; }

        public string EPGUStatement_Id { get; set; }

        public long? EmpoweredIdentityDocumentType_Id { get; set; }

        public IdentityDocumentType EmpoweredIdentityDocumentType { get; set; }

        public DateTime? ExpiryDate { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public long? InventoryNumber { get; set; }

        public bool? IsNotGetPaidDuplicateSvr { get; set; }

        public bool IsTempRegistration { get; set; }

        public string Latitude { get; set; }

        public string LeaseContractNumber { get; set; }

        public string Longitude { get; set; }

        public long? ManufacturerCountry_Id { get; set; }

        public Country ManufacturerCountry { get; set; }

        public string Note { get; set; }

        public long? Parent_Id { get; set; }

        public AttractionOperation Parent { get; set; }

        public DateTime? PassportIssueDate { get; set; }

        public string PassportNumber { get; set; }

        public string PassportSerie { get; set; }

        public long? PotentialBiomechanicalRisk_Id { get; set; }

        [ForeignKey(nameof(PotentialBiomechanicalRisk_Id))]
        public PotentialBiomechanicalRiskType PotentialBiomechanicalRiskType { get; set; }

        public string RegistrationCertificateMask { get; set; }

        public List<SubmittedDocument> SubmittedDocument { get; set; } = new List<SubmittedDocument>();

        public string SvrNotes { get; set; }

        public long? Tenant_Id { get; set; }

        public Tenant Tenant { get; set; }

        public string WorkNumber { get; set; }


        /// <summary>
        /// Переносит в другую операцию сведения об аттракционе из этой операции.
        /// </summary>
        public void CopyTo(AttractionOperation target)
        {
            foreach (var property in typeof(AttractionOperation).GetProperties())
            {
                if (property.DeclaringType == typeof(AttractionOperation) && property.CanWrite && property.Name != nameof(Parent) && property.Name != nameof(Parent_Id))
                {
                    property.SetValue(target, property.GetValue(this));
                }
            }
        }
    }
}
