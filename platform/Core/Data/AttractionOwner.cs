/*
 * Holds an attraction owner entry: a name, an IsActive flag, and its inspectorate as both a
 * nullable id and an object.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Владелец аттракциона (справочник).
    /// </summary>
    public class AttractionOwner : DomainObject
    {
        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }
    }
}
