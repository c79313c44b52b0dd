/*
 * Records a technical checkup of an attraction: start and end dates, inspector, issuing
 * organization and serial number. Only CheckupDate writes through the base SetProperty; the others
 * are plain auto-properties, and no code here relates the two dates.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Техническое освидетельствование аттракциона.
    /// </summary>
    public class AttractionTechnicalCheckup : DomainObject
    {
        public long? Attraction_Id { get; set; }

        public Attraction Attraction { get; set; }

        private DateTime? _checkupDate;

        public DateTime? CheckupDate
        {
            get { return _checkupDate; }
            set { SetProperty(ref _checkupDate, value); }
        }

        public DateTime? EndCheckupDate { get; set; }

        public long? Inspector_Id { get; set; }

        public Inspector Inspector { get; set; }

        public string IssueOrganization { get; set; }

        public string SerieNumber { get; set; }
    }
}
