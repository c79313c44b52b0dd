namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary>
    /// Режим, в котором открывается форма списка. Имена одного режима — синонимы.
    /// </summary>
    public enum DataFormExecuteType
    {
        /// <summary>
        /// Работа со списком: записи можно добавлять, изменять и удалять
        /// </summary>
        Normal = 0,
        Open = Normal,
        DataFormExecuteTypeEdit = Normal,

        /// <summary>
        /// Только просмотр списка
        /// </summary>
        View = 1,
        DataFormExecuteTypeNone = View,

        /// <summary>
        /// Выбор одной записи из списка
        /// </summary>
        Select = 2,
        Add = Select,
        DataFormExecuteTypeChoose = Select,

        /// <summary>
        /// Выбор нескольких записей
        /// </summary>
        MultiSelect = 3
    }
}
