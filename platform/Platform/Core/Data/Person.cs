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

        public string Number { get; set; }

        /// <summary>
        /// Лицо на сторожевом контроле: операции по его аттракционам запрещены
        /// </summary>
        public bool IsGuardControl { get; set; }
    }
}
