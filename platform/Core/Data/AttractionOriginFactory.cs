/*
 * Describes an attraction factory as a DomainObject: name, address, active and import flags, and
 * the inspectorate it belongs to.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Завод-изготовитель аттракционов.
    /// </summary>
    public class AttractionOriginFactory : DomainObject
    {
        public AttractionOriginFactory()
        {
        }

        /// <summary>
        /// Sets Inspectorate_Id and Inspectorate from separate arguments; nothing here checks that
        /// both name the same inspectorate.
        /// </summary>
        public AttractionOriginFactory(string name, string address, bool isActive, bool isImport, long inspectorate_Id, Inspectorate inspectorate)
        {
            Name = name;
            Address = address;
            IsActive = isActive;
            IsImport = isImport;
            Inspectorate_Id = inspectorate_Id;
            Inspectorate = inspectorate;
        }

        public string Address { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public bool IsImport { get; set; }

        public string Name { get; set; }
    }
}
