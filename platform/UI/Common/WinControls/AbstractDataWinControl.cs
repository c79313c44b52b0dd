using System;
using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Встраиваемый список записей типа T: наследник создаёт модель представления списка
    /// (CreateDataViewModel), панель инструментов и таблица привязываются к ней.
    /// </summary>
    public class AbstractDataWinControl<T> : DataListControl, IDataView<T> where T : class
    {
        /// <summary>
        /// Форма редактирования записи; без неё записи только показываются в списке.
        /// </summary>
        public virtual IExecutableForm<T> EditForm
        {
            get { return null; }
        }

        /// <summary>
        /// Создаёт модель представления списка с параметрами properties и показывает её записи.
        /// </summary>
        public void Execute(params object[] properties)
        {
            AddDefaultColumns(typeof(T));
            ViewModel = CreateDataViewModel(properties);
        }

        /// <summary>
        /// Создаёт модель представления списка.
        /// </summary>
        protected virtual object CreateDataViewModel(object[] properties)
        {
            throw new NotSupportedException(GetType().Name + " не создаёт модель представления");
        }

        /// <summary>
        /// Показывает сообщение с заголовком формы, на которой стоит список.
        /// </summary>
        public MessageBoxResult ShowMessage(string message, MessageBoxButton button, MessageBoxImage icon)
        {
            return ShowMessage(message, FindForm()?.Text, button, icon);
        }

        /// <summary>
        /// Показывает сообщение с заданным заголовком.
        /// </summary>
        public MessageBoxResult ShowMessage(string message, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return ViewMessages.Show(this, message, caption, button, icon);
        }

        /// <summary>
        /// Курсор ожидания на время долгой операции.
        /// </summary>
        public void SetWaitCursor()
        {
            ViewMessages.SetWaitCursor(this, true);
        }

        /// <summary>
        /// Обычный курсор.
        /// </summary>
        public void SetDefaultCursor()
        {
            ViewMessages.SetWaitCursor(this, false);
        }
    }
}
