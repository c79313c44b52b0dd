/*
 * Records one suspension of an attraction's registration: the attraction, the date, the inspector
 * and a free reason string. AttractionRenewalOperation links an AttractionOperation; that link and
 * the date are both nullable.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Приостановление регистрации аттракциона.
    /// </summary>
    public class AttractionSuspension : DomainObject
    {
        public long? Attraction_Id { get; set; }

        public Attraction Attraction { get; set; }

        public long? AttractionRenewalOperation_Id { get; set; }

        public AttractionOperation AttractionRenewalOperation { get; set; }

        public DateTime? DateSuspension { get; set; }

        public long? Inspector_Id { get; set; }

        public Inspector Inspector { get; set; }

        /// <summary>
        /// Причина приостановления (из справочника причин или введённая)
        /// </summary>
        public string Reason { get; set; }
    }
}
