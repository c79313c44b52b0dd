/*
 * Records taking an attraction off the register as an Operation subtype with a reason and a note.
 * It is not an AttractionOperation, so GetAttractionOperationsWithoutDeregByAttraction filters it
 * out.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Снятие аттракциона с учёта.
    /// </summary>
    public class AttractionDeregistrationOperation : Operation
    {
        public long? Attraction_Id { get; set; }

        public Attraction Attraction { get; set; }

        public long? AttractionDeregistrationReason_Id { get; set; }

        public AttractionDeregistrationReason AttractionDeregistrationReason { get; set; }

        public string EPGUStatement_Id { get; set; }

        public string Note { get; set; }
    }
}
