using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Форма-представление: сообщения пользователю и курсор ожидания для модели представления.
    /// </summary>
    public class AbstractViewWinForm : Form, IView
    {
        /// <summary>
        /// Показывает сообщение с заголовком формы.
        /// </summary>
        public MessageBoxResult ShowMessage(string message, MessageBoxButton button, MessageBoxImage icon)
        {
            return ShowMessage(message, Text, button, icon);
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
