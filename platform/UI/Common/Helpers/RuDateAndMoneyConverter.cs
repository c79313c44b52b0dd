using System;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Согласование русских слов с числом для печати сроков.
    /// </summary>
    public static class RuDateAndMoneyConverter
    {
        /// <summary>
        /// Единица срока в форме, согласованной с числом: 1 год, 3 года, 5 лет; 2 месяца; 11 дней.
        /// Единица, которой нет среди лет, месяцев и дней, возвращается как есть.
        /// </summary>
        /// <param name="count">Число единиц.</param>
        /// <param name="unitType">Название единицы (год, месяц, день) в любой форме.</param>
        public static string GetPeriodAddition(int? count, string unitType)
        {
            string unit = (unitType ?? string.Empty).Trim().ToLowerInvariant();
            string[] forms;
            if (unit.StartsWith("год") || unit.StartsWith("лет"))
                forms = new[] { "год", "года", "лет" };
            else if (unit.StartsWith("мес"))
                forms = new[] { "месяц", "месяца", "месяцев" };
            else if (unit.StartsWith("д") || unit.StartsWith("сут"))
                forms = new[] { "день", "дня", "дней" };
            else
                return unitType;

            int number = Math.Abs(count ?? 0);
            if (number % 100 >= 11 && number % 100 <= 14)
                return forms[2];
            switch (number % 10)
            {
                case 1:
                    return forms[0];
                case 2:
                case 3:
                case 4:
                    return forms[1];
                default:
                    return forms[2];
            }
        }
    }
}
