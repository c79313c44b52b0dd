using System;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Форма списка, из которой выбирают запись.
    /// </summary>
    public interface IExecutableDataForm<T> where T : class
    {
        /// <summary>
        /// Открывает список в режиме executeType; selected вызывается для выбранной записи,
        /// properties передаются модели представления списка.
        /// </summary>
        void Execute(DataFormExecuteType executeType, Action<T> selected, params object[] properties);
    }
}
