using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Выдача справки о действиях с аттракционом.
    /// </summary>
    public class AttractionIssueReferenceOperation : Operation
    {
        public string AttractionInformation { get; set; }
    }
}
