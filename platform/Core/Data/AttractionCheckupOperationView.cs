/*
 * Holds one row of an attraction's technical inspection list. It is marked NotMapped, so Entity
 * Framework creates no table for it, and a DAO query fills its properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка списка технических освидетельствований аттракциона (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionCheckupOperationView : DomainObject
    {
        public long? Attraction_Id { get; set; }

        public DateTime? CheckupDate { get; set; }

        /// <summary>
        /// This is a non-nullable bool, so a row that never sets it reads as false.
        /// </summary>
        public bool IsOtherInspectorate { get; set; }

        public DateTime? NextCheckupDate { get; set; }

        public int? Number { get; set; }

        public string Serie { get; set; }
    }
}
