using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Группа риска аттракциона (справочник).
    /// </summary>
    public class AttractionRiskGroup : DomainObject
    {
        public string Name { get; set; }
    }
}
