namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary>
    /// Режим, в котором открывается форма редактирования записи.
    /// Имена одного режима (Add, New, Create; Edit, Update; View, Show, Preview, Read, None) —
    /// синонимы: разные модули называют один режим по-разному.
    /// </summary>
    public enum ExecuteType
    {
        /// <summary>
        /// Просмотр без изменения
        /// </summary>
        View = 0,
        Show = View,
        Preview = View,
        Read = View,
        None = View,

        /// <summary>
        /// Создание новой записи
        /// </summary>
        Add = 1,
        New = Add,
        Create = Add,

        /// <summary>
        /// Изменение существующей записи
        /// </summary>
        Edit = 2,
        Update = Edit,

        /// <summary>
        /// Создание записи по заявлению ЕПГУ
        /// </summary>
        ImportFromStatement = 3,

        /// <summary>
        /// Создание записи по платёжному документу
        /// </summary>
        ImportFromPaymentDocument = 4,

        /// <summary>
        /// Обработка заявления ЕПГУ
        /// </summary>
        ProcessEpgu = 5
    }
}
