/*
 * Inspectorate row, read at sign-in and held for the whole session by Current.
 */
using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Инспекция.
    /// </summary>
    public class Inspectorate : DomainObject
    {
        public string BossName { get; set; }

        /// <summary>
        /// Joined with the inspector's Id in Current.WorkplaceCode: code 12 and inspector 7 give
        /// "12-7".
        /// </summary>
        public int Code { get; set; }

        public bool IsMain { get; set; }

        public string LongPrintName { get; set; }

        public string Name { get; set; }

        public string RegionCode { get; set; }

        public string ShortPrintName { get; set; }

        public string SubjectRfGenitivePrintName { get; set; }
    }
}
