/*
 * Describes one attraction as stored: each related record appears as a nullable foreign-key Id
 * paired with a navigation property. The mark and the factory certificate are assigned through the
 * base class's SetProperty, while the other members are plain auto-properties.
 * AttractionOperationBLL.IsValidate reads AttractionMark and IssueYear from here.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Аттракцион: постоянные сведения о нём, общие для всех его операций.
    /// </summary>
    public class Attraction : DomainObject
    {
        public long? AttractionMark_Id { get; set; }

        private AttractionMark _attractionMark;

        public AttractionMark AttractionMark
        {
            get { return _attractionMark; }
            set { SetProperty(ref _attractionMark, value); }
        }

        public long? AttractionMarkOriginFactory_Id { get; set; }

        public AttractionMarkOriginFactory AttractionMarkOriginFactory { get; set; }

        public long? AttractionMarkOriginFactoryCertificate_Id { get; set; }

        private AttractionMarkOriginFactoryCertificate _attractionMarkOriginFactoryCertificate;

        public AttractionMarkOriginFactoryCertificate AttractionMarkOriginFactoryCertificate
        {
            get { return _attractionMarkOriginFactoryCertificate; }
            set { SetProperty(ref _attractionMarkOriginFactoryCertificate, value); }
        }

        /// <summary>
        /// Starts as an empty list, so a new instance can be iterated without a null check.
        /// </summary>
        public List<AttractionTechnicalCheckup> AttractionTechnicalCheckup { get; set; } = new List<AttractionTechnicalCheckup>();

        public int? DesignatedLifeInDays { get; set; }

        public long? DesignatedLifeTimeUnitType_Id { get; set; }

        public DesignatedLifeTimeUnitType DesignatedLifeTimeUnitType { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Nullable; an empty year fails operation validation unless regional option 329 is on.
        /// </summary>
        public int? IssueYear { get; set; }

        public int? PlacementMethod { get; set; }

        public string RegistrationNumber { get; set; }

        public string DesignatedResource { get; set; }
    }
}
