using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Тип документа, удостоверяющего личность (справочник).
    /// </summary>
    public class IdentityDocumentType : DomainObject
    {
        public string Mask { get; set; }

        public string Name { get; set; }
    }
}
