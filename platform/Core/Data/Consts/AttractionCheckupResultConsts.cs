namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Результаты освидетельствования (AttractionCheckupResult.Id).
    /// </summary>
    public static class AttractionCheckupResultConsts
    {
        /// <summary>
        /// Освидетельствование пройдено: выдаётся талон допуска
        /// </summary>
        public const long Passed = 1;
    }
}
