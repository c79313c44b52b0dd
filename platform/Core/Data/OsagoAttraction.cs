/*
 * Insurance policy record for an attraction, with optional links to the attraction and an
 * inspectorate by foreign key and navigation, a series and number, a separate NotStandardNumber
 * string, and nullable start and end dates.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Полис страхования гражданской ответственности владельца аттракциона.
    /// </summary>
    public class OsagoAttraction : DomainObject
    {
        public long? Attraction_Id { get; set; }

        public Attraction Attraction { get; set; }

        public DateTime? EndDate { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public string NotStandardNumber { get; set; }

        public string Number { get; set; }

        public string Serie { get; set; }

        public DateTime? StartDate { get; set; }
    }
}
