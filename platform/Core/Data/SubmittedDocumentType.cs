using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Тип представленного документа (справочник).
    /// </summary>
    public class SubmittedDocumentType : DomainObject
    {
        public string Name { get; set; }
    }
}
