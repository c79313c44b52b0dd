using System.Windows;

namespace IS.DaldeNia.UI.Common.Views
{
    /// <summary>
    /// Представление, которому модель представления показывает сообщения и курсор ожидания.
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// Показывает сообщение и возвращает ответ пользователя
        /// </summary>
        MessageBoxResult ShowMessage(string message, MessageBoxButton button, MessageBoxImage icon);

        /// <summary>
        /// Показывает сообщение с заголовком и возвращает ответ пользователя
        /// </summary>
        MessageBoxResult ShowMessage(string message, string caption, MessageBoxButton button, MessageBoxImage icon);

        /// <summary>
        /// Включает курсор ожидания на время долгой операции
        /// </summary>
        void SetWaitCursor();

        /// <summary>
        /// Возвращает обычный курсор
        /// </summary>
        void SetDefaultCursor();
    }
}
