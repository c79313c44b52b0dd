/*
 * Holds one suspension reason text; AttractionSuspension keeps its reason as a string, not a link
 * here.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Причина приостановления (справочник).
    /// </summary>
    public class AttractionSuspensionReason : DomainObject
    {
        public string Reason { get; set; }
    }
}
