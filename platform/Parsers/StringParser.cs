using System.Collections.Generic;

namespace IS.DaldeNia.Parsers
{
    /// <summary>
    /// Разбор строк для печати.
    /// </summary>
    public static class StringParser
    {
        /// <summary>
        /// Делит текст по словам ровно на count строк не длиннее size знаков; недостающие строки пустые,
        /// не поместившееся отбрасывается. Слово длиннее size режется.
        /// </summary>
        public static string[] GetSplitWithDifferentSize(int count, string text, int size)
        {
            var rows = new string[count];
            string rest = (text ?? string.Empty).Trim();
            for (int i = 0; i < count; i++)
            {
                if (rest.Length <= size)
                {
                    rows[i] = rest;
                    rest = string.Empty;
                    continue;
                }
                int index = rest.LastIndexOf(' ', size);
                if (index <= 0)
                    index = size;
                rows[i] = rest.Substring(0, index).TrimEnd();
                rest = rest.Substring(index).TrimStart();
            }
            return rows;
        }
    }
}
