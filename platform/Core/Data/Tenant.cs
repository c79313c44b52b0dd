/*
 * Dictionary entry for an attraction tenant with a name, an address, an IsActive flag and an
 * optional owning inspectorate held as foreign key plus navigation.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Арендатор аттракциона (справочник).
    /// </summary>
    public class Tenant : DomainObject
    {
        public string Address { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }
    }
}
