/*
 * Supplies the placement methods, numbered 0 and 1, for a drop-down.
 */
using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Способы размещения аттракциона.
    /// </summary>
    public static class AttractionPlacementMethodConsts
    {
        /// <summary>
        /// =&gt; builds a fresh list on each read, so callers cannot alter the shared values.
        /// </summary>
        public static List<AttractionPlacementMethod> PlacementMethodList => new List<AttractionPlacementMethod>
        {
            new AttractionPlacementMethod { Number = 0, Name = "Стационарный" },
            new AttractionPlacementMethod { Number = 1, Name = "Передвижной" }
        };
    }
}
