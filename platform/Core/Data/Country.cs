/*
 * Country entry whose only own field is FullName; AttractionOperation uses it as
 * ManufacturerCountry.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Страна (справочник).
    /// </summary>
    public class Country : DomainObject
    {
        public string FullName { get; set; }
    }
}
