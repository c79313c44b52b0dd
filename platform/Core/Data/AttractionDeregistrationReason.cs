using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Причина снятия аттракциона с учёта (справочник).
    /// </summary>
    public class AttractionDeregistrationReason : DomainObject
    {
        public string Name { get; set; }
    }
}
