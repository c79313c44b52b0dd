/*
 * Inspector row: the pair Inspectorate_Id and Inspectorate is one foreign key, which UnitOfWork
 * maps by the _Id naming.
 */
using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Инспектор.
    /// </summary>
    public class Inspector : DomainObject
    {
        public string FullName { get; set; }

        public string InitialsName { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public string Name { get; set; }

        public string Post { get; set; }
    }
}
