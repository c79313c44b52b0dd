/*
 * One row per owner in the checkup report: owner and tenant names and addresses with three
 * attraction counts, total, present and with a checkup. The counts are not nullable, so 0 stands
 * both for none and for no value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.Attraction.Views
{
    /// <summary>
    /// Строка отчёта об освидетельствованиях по владельцам (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class ReportAttractionCheckupByOwner : DomainObject
    {
        public int CountAttraction { get; set; }

        public int HasCheckupCountAttraction { get; set; }

        public string PersonAddress { get; set; }

        public string PersonName { get; set; }

        public string PersonNumber { get; set; }

        public int PresentCountAttraction { get; set; }

        public string TenantAddress { get; set; }

        public string TenantName { get; set; }
    }
}
