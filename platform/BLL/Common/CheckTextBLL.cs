namespace IS.DaldeNia.BLL.Common
{
    /// <summary>
    /// Тексты для печатных форм
    /// </summary>
    public static class CheckTextBLL
    {
        /// <summary>
        /// ФИО руководителя для подписи на бланке, если настройка велит печатать его; иначе пустая строка
        /// </summary>
        public static string GetBossNameForPrint(bool isPrintBossName, string bossName)
        {
            return isPrintBossName && !string.IsNullOrWhiteSpace(bossName) ? bossName.Trim() : string.Empty;
        }
    }
}
