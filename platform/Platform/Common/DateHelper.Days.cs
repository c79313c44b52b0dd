using System;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Границы дней для отбора по периодам.
    /// </summary>
    public static partial class DateHelper
    {
        /// <summary>
        /// Дата, с которой ведётся учёт: начало периода «за всё время»
        /// </summary>
        public static readonly DateTime TaltatorBeginDate = new DateTime(1900, 1, 1);

        /// <summary>
        /// Начало дня date
        /// </summary>
        public static DateTime? StartOfDay(DateTime? date)
        {
            return date?.Date;
        }

        /// <summary>
        /// Последний миг дня date
        /// </summary>
        public static DateTime? EndOfDay(this DateTime? date)
        {
            return date?.EndOfDay();
        }

        /// <summary>
        /// Дата для печати: "05.03.2024"; пустая строка, если даты нет
        /// </summary>
        public static string GetDate(DateTime? date)
        {
            return date.HasValue ? date.Value.ToString("dd.MM.yyyy") : string.Empty;
        }

        /// <summary>
        /// Последний миг дня date: 10 марта 14:00 даёт 10 марта 23:59:59.9999999
        /// </summary>
        public static DateTime EndOfDay(this DateTime date)
        {
            return date.Date.AddDays(1).AddTicks(-1);
        }
    }
}
