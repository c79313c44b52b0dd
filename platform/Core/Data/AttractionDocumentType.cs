using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Тип документа аттракциона (справочник).
    /// </summary>
    public class AttractionDocumentType : DomainObject
    {
        public string Name { get; set; }
    }
}
