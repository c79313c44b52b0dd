using System;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Форма, открывающая одну запись в заданном режиме.
    /// </summary>
    public interface IExecutableForm<T> where T : class
    {
        /// <summary>
        /// Открывает запись item (null при создании) в режиме executeType. По завершении работы
        /// формы вызывается executed с сохранённой записью (или null, если форма закрыта без
        /// результата); properties передаются модели представления формы.
        /// </summary>
        void Execute(ExecuteType executeType, T item, Action<T> executed = null, params object[] properties);
    }
}
