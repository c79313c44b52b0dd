using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид ограничения регистрационных действий (справочник).
    /// </summary>
    public class CarConstraintType : DomainObject
    {
        public string Name { get; set; }
    }
}
