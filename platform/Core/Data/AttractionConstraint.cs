using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Ограничение (запрет, арест) на регистрационные действия с аттракционом.
    /// </summary>
    public class AttractionConstraint : DomainObject
    {
        public long? Attraction_Id { get; set; }

        public Attraction Attraction { get; set; }

        public List<AttractionConstraintRemoval> AttractionConstraintRemoval { get; set; } = new List<AttractionConstraintRemoval>();

        /// <summary>
        /// Действующее снятие ограничения (последнее из загруженных), null если ограничение не снято
        /// </summary>
        public AttractionConstraintRemoval CurrentRemoval => AttractionConstraintRemoval.OrderByDescending(x => x.Id).FirstOrDefault();

        public long? CarConstraintType_Id { get; set; }

        public CarConstraintType CarConstraintType { get; set; }

        public DateTime? ConstraintDate { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }
    }
}
