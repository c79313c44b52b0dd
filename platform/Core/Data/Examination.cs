/*
 * Entity recording an examination tied to an attraction operation, with a date, an opinion and an
 * examination type, each reference held as a nullable foreign key beside its navigation property.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Экзамен работника аттракциона.
    /// </summary>
    public class Examination : DomainObject
    {
        public long? AttractionOperation_Id { get; set; }

        public AttractionOperation AttractionOperation { get; set; }

        public DateTime? ExaminationDate { get; set; }

        public long? ExaminationOpinion_Id { get; set; }

        public ExaminationOpinion ExaminationOpinion { get; set; }

        public long? ExaminationType_Id { get; set; }

        public ExaminationType ExaminationType { get; set; }
    }
}
