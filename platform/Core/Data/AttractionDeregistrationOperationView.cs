using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка реестра снятых с учёта аттракционов (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionDeregistrationOperationView : DomainObject
    {
    }
}
