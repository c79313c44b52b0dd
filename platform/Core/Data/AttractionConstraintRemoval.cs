/*
 * Records the lifting of a restriction on an attraction. It links back to its AttractionConstraint
 * and to the inspectorate that lifted it.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Снятие ограничения с аттракциона.
    /// </summary>
    public class AttractionConstraintRemoval : DomainObject
    {
        /// <summary>
        /// AttractionConstraint.CurrentRemoval picks the loaded removal with the highest Id, not
        /// the latest RemovalDate.
        /// </summary>
        public long? AttractionConstraint_Id { get; set; }

        public AttractionConstraint AttractionConstraint { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Дата снятия ограничения
        /// </summary>
        public DateTime? RemovalDate { get; set; }
    }
}
