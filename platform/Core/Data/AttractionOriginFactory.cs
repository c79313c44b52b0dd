using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Завод-изготовитель аттракционов.
    /// </summary>
    public class AttractionOriginFactory : DomainObject
    {
        public string Address { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public bool IsImport { get; set; }

        public string Name { get; set; }
    }
}
