using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Лицо (физическое или юридическое).
    /// </summary>
    public class Person : DomainObject
    {
        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public string Name { get; set; }

        public long? Number { get; set; }

        // Карточка лица: то, что показывают сведения о лице (PersonView) и печатные формы.

        public string Address { get; set; }

        public DateTime? BirthDate { get; set; }

        public string Email { get; set; }

        public string IdentityDocument { get; set; }

        public DateTime? IdentityDocumentIssueDate { get; set; }

        public string IdentityDocumentIssued { get; set; }

        public string Inn { get; set; }

        public string Kpp { get; set; }

        public string Ogrn { get; set; }

        /// <summary>
        /// Группа лица: 1 — физическое лицо, 2 — юридическое лицо, 3 — индивидуальный предприниматель
        /// </summary>
        public long? PersonGroup_Id { get; set; }

        public string PhoneNumber { get; set; }

        public string ZipCode { get; set; }

        /// <summary>
        /// Лицо на сторожевом контроле: операции по его аттракционам запрещены
        /// </summary>
        public bool IsGuardControl { get; set; }
    }
}
