using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка списка освидетельствований аттракционов других инспекций (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionCheckupOtherInspectorateView : DomainObject
    {
    }
}
