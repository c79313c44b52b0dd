namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды документа, заменяющего паспорт аттракциона (выпадающий список формы регистрации).
    /// </summary>
    public static class AttractionPassportDocumentTypeConsts
    {
        public static readonly string[] AttractionPassportDocumentType =
        {
            "Паспорт",
            "Формуляр"
        };
    }
}
