/*
 * Links one attraction worker to the institution where they studied and to the qualification they
 * obtained. Each reference is kept both as a nullable foreign-key id and as a navigation property.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Обучение работника аттракциона: учреждение и квалификация.
    /// </summary>
    public class AttractionEducation : DomainObject
    {
        public long? AttractionPersonal_Id { get; set; }

        public AttractionPersonal AttractionPersonal { get; set; }

        public long? Institution_Id { get; set; }

        public Institution Institution { get; set; }

        public long? Qualification_Id { get; set; }

        public Qualification Qualification { get; set; }

        /// <summary>
        /// Дата окончания обучения
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
