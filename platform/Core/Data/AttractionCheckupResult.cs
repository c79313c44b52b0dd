/*
 * Stores a checkup result as a single Name; checkup records point to it by Id.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Результат освидетельствования (справочник).
    /// </summary>
    public class AttractionCheckupResult : DomainObject
    {
        public string Name { get; set; }
    }
}
