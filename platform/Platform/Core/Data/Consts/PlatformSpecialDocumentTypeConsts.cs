namespace IS.DaldeNia.Platform.Core.Data.Consts
{
    /// <summary>
    /// Виды выдаваемых специальных документов (бланков строгой отчётности).
    /// </summary>
    public static class PlatformSpecialDocumentTypeConsts
    {
        /// <summary>
        /// Государственный регистрационный знак аттракциона
        /// </summary>
        public const long GrzAttraction = 1;

        /// <summary>
        /// Свидетельство о регистрации аттракциона
        /// </summary>
        public const long Drat = 2;

        /// <summary>
        /// Талон допуска по результатам освидетельствования
        /// </summary>
        public const long AdmissionTicket = 3;
    }
}
