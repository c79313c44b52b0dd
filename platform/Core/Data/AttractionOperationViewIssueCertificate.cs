/*
 * Holds one row of the statement of actions taken on an attraction. It is marked NotMapped, so it
 * gets no table, and a DAO query fills each column.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка справки о действиях с аттракционом (собирается запросом DAO, не таблица).
    /// </summary>
    [NotMapped]
    public class AttractionOperationViewIssueCertificate : DomainObject
    {
        public string AttractionGrz { get; set; }

        public string AttractionSvr { get; set; }

        public string CustomSvrSerieNumber { get; set; }

        public DateTime? OperationDate { get; set; }

        /// <summary>
        /// The numeric id matches OperationType.Id, the values that PlatformOperationTypeConsts
        /// names, while OperationTypeName carries its text.
        /// </summary>
        public long? OperationType_Id { get; set; }

        public string OperationTypeName { get; set; }

        public string PersonName { get; set; }
    }
}
