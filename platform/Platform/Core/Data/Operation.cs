/*
 * An operation links an inspector, an operation type and a person through _Id and navigation
 * pairs, which UnitOfWork maps as foreign keys.
 */
using System;
using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Операция инспекции над лицом: дата, тип, инспектор и платные услуги.
    /// </summary>
    public class Operation : DomainObject
    {
        public long? Inspector_Id { get; set; }

        public Inspector Inspector { get; set; }

        public DateTime? OperationDate { get; set; }

        public long? OperationType_Id { get; set; }

        public OperationType OperationType { get; set; }

        /// <summary>
        /// Starts empty so that services can be added to a new operation at once; UnitOfWork maps
        /// it as the other end of PaidAction.Operation_Id.
        /// </summary>
        public List<PaidAction> PaidAction { get; set; } = new List<PaidAction>();

        public long? Person_Id { get; set; }

        public Person Person { get; set; }
    }
}
