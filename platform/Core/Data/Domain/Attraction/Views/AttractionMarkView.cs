using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.Attraction.Views
{
    /// <summary>
    /// Строка списка марок (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionMarkView : DomainObject
    {
        public int? InspectorateCodeText { get; set; }

        public string Name { get; set; }
    }
}
