/*
 * Dictionary entry for an institution with a name, an IsActive flag and an optional owning
 * inspectorate held as Inspectorate_Id plus navigation.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Учебное учреждение (справочник).
    /// </summary>
    public class Institution : DomainObject
    {
        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }
    }
}
