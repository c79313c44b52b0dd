using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Тип операции (справочник).
    /// </summary>
    public class OperationType : DomainObject
    {
        public string Name { get; set; }
    }
}
