namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Имена файлов шаблонов печатных бланков в папке Templates программы и сообщения печати.
    /// </summary>
    public static class PrintTypeConsts
    {
        /// <summary>
        /// Сообщение: бланк не печатается через Open Office.
        /// </summary>
        public const string UnsupportedOpenOffice = "Печать этого бланка в Open Office не поддерживается. Выберите в настройках шаблоны Microsoft Office.";

        /// <summary>
        /// Талон о прохождении технического осмотра.
        /// </summary>
        public const string PrintAt = "PrintAt.txt";

        /// <summary>
        /// Талон о прохождении технического осмотра (Ханты-Мансийский АО).
        /// </summary>
        public const string PrintAt_HMAO = "PrintAt_HMAO.txt";

        /// <summary>
        /// Свидетельство о регистрации аттракциона на бланке.
        /// </summary>
        public const string PrintDrat = "PrintDrat.txt";

        /// <summary>
        /// Свидетельство о регистрации аттракциона на листе A4, вариант 1.
        /// </summary>
        public const string PrintDratA4 = "PrintDratA4.txt";

        /// <summary>
        /// Свидетельство о регистрации аттракциона на листе A4, вариант 2 (с серией и номером).
        /// </summary>
        public const string PrintDratA4v2 = "PrintDratA4v2.txt";

        /// <summary>
        /// Свидетельство о регистрации аттракциона на бланке 2018 года.
        /// </summary>
        public const string PrintDrat2018 = "PrintDrat2018.txt";

        /// <summary>
        /// Свидетельство о регистрации аттракциона на бланке 2019 года.
        /// </summary>
        public const string PrintDrat2019 = "PrintDrat2019.txt";

        /// <summary>
        /// Свидетельство о регистрации аттракциона на бланке 2019 года, оборотная сторона.
        /// </summary>
        public const string PrintDrat2019_Return = "PrintDrat2019_Return.txt";

        /// <summary>
        /// Справка о регистрационных действиях в отношении аттракциона.
        /// </summary>
        public const string PrintCertificateOfActionsOnAttraction = "PrintCertificateOfActionsOnAttraction.txt";

        /// <summary>
        /// Акт сверки регистрационных данных аттракциона.
        /// </summary>
        public const string PrintActReviseAttr = "PrintActReviseAttr.txt";

        /// <summary>
        /// Сведения о снятых с учёта аттракционах владельца.
        /// </summary>
        public const string PrintAttrByPersonArchive = "PrintAttrByPersonArchive.txt";

        /// <summary>
        /// Сведения о наличии аттракционов владельца.
        /// </summary>
        public const string PrintAttrByPerson = "PrintAttrByPerson.txt";

        /// <summary>
        /// Сведения об аттракционах владельца, по которым проводились операции.
        /// </summary>
        public const string PrintAttrOperationByPerson = "PrintAttrOperationByPerson.txt";

        /// <summary>
        /// Сведения о зарегистрированных и снятых с учёта аттракционах владельца.
        /// </summary>
        public const string PrintAttrRegistrDeregistrByPerson = "PrintAttrRegistrDeregistrByPerson.txt";
    }
}
