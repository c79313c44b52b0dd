using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Единица измерения назначенного срока службы (справочник).
    /// </summary>
    public class DesignatedLifeTimeUnitType : DomainObject
    {
        public string Name { get; set; }
    }
}
