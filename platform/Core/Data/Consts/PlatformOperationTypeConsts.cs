namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Номера типов операций (OperationType.Id), которые код выбирает по имени.
    /// Регистрация (1), освидетельствование (27), временная регистрация (94) и возобновление (95) записаны в коде числами.
    /// </summary>
    public static class PlatformOperationTypeConsts
    {
        public const long AttractionChangeOperation = 2;
        public const long AttractionDeregistrationOperation = 3;
        public const long CheckupDuplicateOperation = 15;
        public const long AttractionCheckupOtherInspectorateOperation = 5;
    }
}
