using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Изготовитель марки аттракциона.
    /// </summary>
    public class AttractionMarkOriginFactory : DomainObject
    {
        public long? AttractionOriginFactory_Id { get; set; }

        public AttractionOriginFactory AttractionOriginFactory { get; set; }

        public bool IsDefault { get; set; }
    }
}
