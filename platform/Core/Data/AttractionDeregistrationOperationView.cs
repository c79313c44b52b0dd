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
        public long? Attraction_Id { get; set; }

        public string AttractionMark { get; set; }

        public string DeregistrationReason { get; set; }

        public string InspectorName { get; set; }

        public string Note { get; set; }

        public DateTime? OperationDate { get; set; }

        public string PersonName { get; set; }
    }
}
