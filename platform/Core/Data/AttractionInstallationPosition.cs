/*
 * Stores an installation site with an address, a name, active and park flags and an inspectorate
 * link; AttractionOperationBLL.IsValidate rejects an operation whose position is missing.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Место установки аттракциона.
    /// </summary>
    public class AttractionInstallationPosition : DomainObject
    {
        public string Address { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        public bool IsPark { get; set; }

        public string Name { get; set; }
    }
}
