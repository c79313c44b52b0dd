namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Даты для экранов и печати.
    /// </summary>
    public static partial class DateHelper
    {
        private static readonly string[] MonthsGenitive =
        {
            "января", "февраля", "марта", "апреля", "мая", "июня",
            "июля", "августа", "сентября", "октября", "ноября", "декабря"
        };

        /// <summary>
        /// Название месяца (1–12) в родительном падеже, как в дате «5 января».
        /// </summary>
        public static string GetStringMonth(int month)
        {
            return MonthsGenitive[month - 1];
        }
    }
}
