using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Региональная настройка: значение, читаемое по номеру.
    /// </summary>
    public class RegionOption : DomainObject
    {
        public string ValueData { get; set; }
    }
}
