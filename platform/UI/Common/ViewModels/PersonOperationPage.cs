namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Страница формы лица, на которой открываются его данные.
    /// </summary>
    public enum PersonOperationPage
    {
        /// <summary>
        /// Аттракционы лица
        /// </summary>
        Attraction,

        /// <summary>
        /// Снятые с учёта аттракционы лица
        /// </summary>
        AttractionDeregistration
    }
}
