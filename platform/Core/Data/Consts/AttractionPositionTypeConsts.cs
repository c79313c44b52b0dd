/*
 * Supplies the two installation place types, numbered 1 and 2, for a drop-down.
 */
using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды места установки аттракциона.
    /// </summary>
    public static class AttractionPositionTypeConsts
    {
        /// <summary>
        /// A new list is built on each read; no entry is 0, so a default int matches none.
        /// </summary>
        public static List<AttractionPositionType> PositionList => new List<AttractionPositionType>
        {
            new AttractionPositionType { Number = 1, Name = "Парк" },
            new AttractionPositionType { Number = 2, Name = "Вне парка" }
        };
    }
}
