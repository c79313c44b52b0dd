/*
 * Flat person details filled by a query, not stored: NotMapped keeps Entity Framework from
 * treating it as a table, and it carries only ids such as Inspectorate_Id and PersonGroup_Id, no
 * navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сведения о лице для списков и бланков (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class PersonView : DomainObject
    {
        public string Address { get; set; }

        public DateTime? BirthDate { get; set; }

        public bool ChangingOrganizationType { get; set; }

        public string Email { get; set; }

        public string IdentityDocument { get; set; }

        public DateTime? IdentityDocumentIssueDate { get; set; }

        public string IdentityDocumentIssued { get; set; }

        public string Inn { get; set; }

        public long? Inspectorate_Id { get; set; }

        public bool IsPhysical { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Number is a long, matching the long personNumber values that the checkup DAOs compare
        /// against Person.Number.
        /// </summary>
        public long? Number { get; set; }

        public string Ogrn { get; set; }

        public long? PersonGroup_Id { get; set; }

        public string PhoneNumber { get; set; }

        public string ZipCode { get; set; }
    }
}
