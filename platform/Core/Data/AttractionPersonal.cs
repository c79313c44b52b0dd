/*
 * Records a worker serving attractions, tied to an inspectorate, with an active flag and an
 * optional Person link; Name is its own stored field, not read from Person.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Работник, обслуживающий аттракционы.
    /// </summary>
    public class AttractionPersonal : DomainObject
    {
        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// ФИО работника
        /// </summary>
        public string Name { get; set; }

        public long? Person_Id { get; set; }

        public Person Person { get; set; }
    }
}
