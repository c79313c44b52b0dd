/*
 * Holds one row of the list of inspections done by other inspectorates. It is marked NotMapped, so
 * it gets no table, and its text fields carry names ready for display.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка списка освидетельствований аттракционов других инспекций (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionCheckupOtherInspectorateView : DomainObject
    {
        public string AttractionCheckupResult { get; set; }

        public string AttractionMark { get; set; }

        /// <summary>
        /// This date is non-nullable, unlike NextCheckupDate, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CheckupDate { get; set; }

        public string InspectorName { get; set; }

        public DateTime? NextCheckupDate { get; set; }

        public string RegistrationCertificateNumber { get; set; }
    }
}
