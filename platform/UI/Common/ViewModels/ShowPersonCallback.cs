using System;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Открытие данных лица из любого списка: главное окно программы задаёт обработчик,
    /// который показывает лицо на нужной странице.
    /// </summary>
    public static class ShowPersonCallback
    {
        public static Action<PersonView, PersonOperationPage> CallbackEventHandler { get; set; }
    }
}
