namespace IS.DaldeNia.Core.Data.Consts.Report
{
    /// <summary>
    /// Имена файлов шаблонов отчётов в папке Templates программы.
    /// </summary>
    public static class ReportTemplateConsts
    {
        /// <summary>
        /// Отчёт об аттракционах по владельцам на дату.
        /// </summary>
        public const string ReportAttractionCheckupByOwnerByYear = "ReportAttractionCheckupByOwnerByYear.txt";

        /// <summary>
        /// Выгрузка сведений об аттракционах и их владельцах для надзора: сводка, ЮЛ, ИП, аттракционы.
        /// </summary>
        public const string SupervisionAttraction = "SupervisionAttraction.txt";

        /// <summary>
        /// Реестр аттракционов.
        /// </summary>
        public const string RegisterAttraction = "RegisterAttraction.txt";

        /// <summary>
        /// Реестр выданных талонов технического осмотра.
        /// </summary>
        public const string ReportIssuedCheckupAttr = "ReportIssuedCheckupAttr.txt";
    }
}
