using System.Linq;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Подготовка строк для отчётов и бланков.
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// Убирает запятые из текста (адреса), если это включено настройкой.
        /// </summary>
        public static string RemoveCommas(string text, bool removeCommas)
        {
            return removeCommas && text != null ? text.Replace(",", string.Empty) : text;
        }

        /// <summary>
        /// Начало текста до пробела, ближайшего к позиции length слева, чтобы строка бланка не превышала length знаков.
        /// </summary>
        public static string GetFirstTillWhitespace(string text, int length)
        {
            return text?.Substring(0, GetSplitIndex(text, length)).TrimEnd();
        }

        /// <summary>
        /// Остаток текста после <see cref="GetFirstTillWhitespace"/>; при maxLength больше нуля — не длиннее maxLength знаков.
        /// </summary>
        public static string GetRestFromWhitespace(string text, int length, int maxLength)
        {
            string rest = text?.Substring(GetSplitIndex(text, length)).Trim();
            return maxLength > 0 && rest != null && rest.Length > maxLength ? rest.Substring(0, maxLength) : rest;
        }

        /// <summary>
        /// Буквы серии (номера): "АА 123456" → "АА".
        /// </summary>
        public static string GetLetter(this string serieNumber)
        {
            return serieNumber == null ? null : new string(serieNumber.Where(char.IsLetter).ToArray());
        }

        /// <summary>
        /// Цифры номера: "АА 123456" → "123456".
        /// </summary>
        public static string GetRoundNumbers(this string serieNumber)
        {
            return serieNumber == null ? null : new string(serieNumber.Where(char.IsDigit).ToArray());
        }

        private static int GetSplitIndex(string text, int length)
        {
            if (text.Length <= length)
                return text.Length;
            int index = text.LastIndexOf(' ', length);
            return index > 0 ? index : length;
        }
    }
}
