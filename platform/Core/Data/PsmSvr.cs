using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Последнее выданное свидетельство о регистрации (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class PsmSvr : DomainObject
    {
        public string SvrSerieNumber { get; set; }
    }
}
