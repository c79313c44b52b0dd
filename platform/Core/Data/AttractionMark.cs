/*
 * Stores an attraction mark with links to its group, risk group and inspectorate, plus descriptive
 * text fields. AttractionDocumentTypeName is kept as plain text rather than as a link, and
 * AttractionMarkGroupText returns null when no group is loaded.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Марка (модель) аттракциона.
    /// </summary>
    public class AttractionMark : DomainObject
    {
        public long? AttractionMarkGroup_Id { get; set; }

        public AttractionMarkGroup AttractionMarkGroup { get; set; }

        public long? AttractionRiskGroup_Id { get; set; }

        public AttractionRiskGroup AttractionRiskGroup { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }

        public string AttractionDocumentTypeName { get; set; }

        /// <summary>
        /// Группа марки («Тип» в карточке марки)
        /// </summary>
        public string AttractionMarkGroupText => AttractionMarkGroup?.Name;

        public string DocumentNumber { get; set; }

        public string Features { get; set; }

        public string Note { get; set; }

        public string Scope { get; set; }
    }
}
