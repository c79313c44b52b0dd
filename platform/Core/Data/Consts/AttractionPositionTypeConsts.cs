using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды места установки аттракциона.
    /// </summary>
    public static class AttractionPositionTypeConsts
    {
        public static List<AttractionPositionType> PositionList => new List<AttractionPositionType>
        {
            new AttractionPositionType { Name = "Парк" },
            new AttractionPositionType { Name = "Вне парка" }
        };
    }
}
