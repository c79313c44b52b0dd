namespace IS.DaldeNia.Core.Configuration
{
    /// <summary>
    /// Настройки вида печатного свидетельства о регистрации аттракциона.
    /// </summary>
    public class BaseAttractionRegistrationFormDisplaySettings
    {
        /// <summary>
        /// Печатать название инспекции без слова «Гостехнадзор».
        /// </summary>
        public DisplayFormSetting InspectorateCutName { get; } = new DisplayFormSetting();

        /// <summary>
        /// Печатать вместо адреса владельца место установки аттракциона.
        /// </summary>
        public DisplayFormSetting AddressOwnerAsPlaceAttr { get; } = new DisplayFormSetting();
    }

    /// <summary>
    /// Одна настройка вида печатной формы: включена или нет.
    /// </summary>
    public class DisplayFormSetting
    {
        public bool IsUsed { get; set; }
    }
}
