/*
 * Holds one registration operation on an attraction as an Operation subclass: nullable ids paired
 * with navigation objects for the attraction, owner, supplier, installation place, inspectorate,
 * tenant and risk class, plus sale, passport, representative and placement details. Some
 * properties write through the base SetProperty with a private backing field, while the rest are
 * plain auto-properties. Operations can chain through Parent, and CopyTo moves the attraction data
 * of one operation into another by reflection, leaving the target's inherited members and its own
 * link and document fields as they were.
 */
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
        /// <summary>
        /// Each reference comes as a nullable _Id property plus a navigation property; they are
        /// separate properties, so in this class setting one never sets the other.
        /// </summary>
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

        private string _customSvrSerieNumber;

        public string CustomSvrSerieNumber
        {
            get { return _customSvrSerieNumber; }
            set { SetProperty(ref _customSvrSerieNumber, value); }
        }

        public DateTime? DateEndPlacement { get; set; }

        public DateTime? DateEndRegistration { get; set; }

        public string EPGUStatement_Id { get; set; }

        public long? EmpoweredIdentityDocumentType_Id { get; set; }

        private IdentityDocumentType _empoweredIdentityDocumentType;

        public IdentityDocumentType EmpoweredIdentityDocumentType
        {
            get { return _empoweredIdentityDocumentType; }
            set { SetProperty(ref _empoweredIdentityDocumentType, value); }
        }

        private string _empoweredIdentityDocumentIssued;

        /// <summary>
        /// Кем выдан документ, удостоверяющий личность представителя
        /// </summary>
        public string EmpoweredIdentityDocumentIssued
        {
            get { return _empoweredIdentityDocumentIssued; }
            set { SetProperty(ref _empoweredIdentityDocumentIssued, value); }
        }

        private DateTime? _empoweredIdentityDocumentIssueDate;

        public DateTime? EmpoweredIdentityDocumentIssueDate
        {
            get { return _empoweredIdentityDocumentIssueDate; }
            set { SetProperty(ref _empoweredIdentityDocumentIssueDate, value); }
        }

        private string _empoweredIdentityDocumentNumber;

        public string EmpoweredIdentityDocumentNumber
        {
            get { return _empoweredIdentityDocumentNumber; }
            set { SetProperty(ref _empoweredIdentityDocumentNumber, value); }
        }

        public DateTime? ExpiryDate { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public long? InventoryNumber { get; set; }

        public bool? IsNotGetPaidDuplicateSvr { get; set; }

        /// <summary>
        /// Unlike the other flags here it is not nullable, so a new operation starts with false.
        /// </summary>
        public bool IsTempRegistration { get; set; }

        public string Latitude { get; set; }

        public string LeaseContractNumber { get; set; }

        public string Longitude { get; set; }

        public long? ManufacturerCountry_Id { get; set; }

        public Country ManufacturerCountry { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Parent and Parent_Id point to another AttractionOperation; CopyTo skips both, so the
        /// target keeps its own place in the chain.
        /// </summary>
        public long? Parent_Id { get; set; }

        public AttractionOperation Parent { get; set; }

        public DateTime? PassportIssueDate { get; set; }

        public string PassportNumber { get; set; }

        public string PassportSerie { get; set; }

        private long? _potentialBiomechanicalRisk_Id;

        public long? PotentialBiomechanicalRisk_Id
        {
            get { return _potentialBiomechanicalRisk_Id; }
            set { SetProperty(ref _potentialBiomechanicalRisk_Id, value); }
        }

        /// <summary>
        /// The navigation name does not match the id property's name, so ForeignKey ties it to
        /// PotentialBiomechanicalRisk_Id explicitly.
        /// </summary>
        [ForeignKey(nameof(PotentialBiomechanicalRisk_Id))]
        public PotentialBiomechanicalRiskType PotentialBiomechanicalRiskType { get; set; }

        /// <summary>
        /// Образец номера свидетельства о регистрации аттракциона: серия из двух букв и шесть цифр
        /// </summary>
        public const string RegistrationCertificateMask = @"[А-Я]{2} \d{6}";

        /// <summary>
        /// Starts as an empty list, so a new operation can take documents without a null check.
        /// </summary>
        public List<SubmittedDocument> SubmittedDocument { get; set; } = new List<SubmittedDocument>();

        public string SvrNotes { get; set; }

        public long? Tenant_Id { get; set; }

        private Tenant _tenant;

        public Tenant Tenant
        {
            get { return _tenant; }
            set { SetProperty(ref _tenant, value); }
        }

        public string WorkNumber { get; set; }


        /// <summary>
        /// A plain int with no navigation property beside it, unlike
        /// AttractionInstallationPosition_Id.
        /// </summary>
        public int? AttractionInstallationPositionType { get; set; }

        public string EmpoweredAuthorityDocument { get; set; }

        public string EmpoweredFirstname { get; set; }

        public string EmpoweredMiddlename { get; set; }

        public string EmpoweredSurname { get; set; }

        public string PassportDocumentType { get; set; }

        public string PassportEmpowered { get; set; }

        /// <summary>
        /// Переносит в другую операцию сведения об аттракционе из этой операции.
        /// </summary>
        public void CopyTo(AttractionOperation target)
        {
            // GetProperties returns the public properties; the DeclaringType test keeps only those
            // declared in this class, so nothing inherited from Operation is copied, and CanWrite
            // drops get-only ones.
            foreach (var property in typeof(AttractionOperation).GetProperties())
            {
                // The operation's own documents, duplicate choice and certificate note stay with it;
                // only the attraction's data is copied.
                if (property.DeclaringType == typeof(AttractionOperation) && property.CanWrite && property.Name != nameof(Parent)
                    && property.Name != nameof(Parent_Id) && property.Name != nameof(SubmittedDocument)
                    && property.Name != nameof(IsNotGetPaidDuplicateSvr) && property.Name != nameof(SvrNotes))
                {
                    // Values are assigned as they are, so navigation objects are shared: after the
                    // copy both operations point at the same Attraction, Tenant and other related
                    // objects. Example: with Attraction_Id 5 and SvrNotes "a" here, the target
                    // gets Attraction_Id 5 but keeps its own SvrNotes. A null target makes
                    // SetValue throw.
                    property.SetValue(target, property.GetValue(this));
                }
            }
        }
    }
}
