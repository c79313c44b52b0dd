using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Способы размещения аттракциона.
    /// </summary>
    public static class AttractionPlacementMethodConsts
    {
        public static List<AttractionPlacementMethod> PlacementMethodList => new List<AttractionPlacementMethod>
        {
            new AttractionPlacementMethod { Name = "Стационарный" },
            new AttractionPlacementMethod { Name = "Передвижной" }
        };
    }
}
