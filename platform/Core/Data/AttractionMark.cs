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
    }
}
