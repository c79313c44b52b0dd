using System.Windows;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Сообщения и курсор ожидания для форм и элементов управления WinForms.
    /// </summary>
    public static class ViewMessages
    {
        /// <summary>
        /// Показывает сообщение окном WinForms; значения кнопок, значков и ответов WPF совпадают
        /// с MessageBoxButtons, MessageBoxIcon и DialogResult WinForms.
        /// </summary>
        public static MessageBoxResult Show(IWin32Window owner, string message, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            var result = System.Windows.Forms.MessageBox.Show(owner, message, caption ?? string.Empty, (MessageBoxButtons)(int)button, (MessageBoxIcon)(int)icon);
            return (MessageBoxResult)(int)result;
        }

        /// <summary>
        /// Курсор ожидания на control и его дочерних элементах (wait = true) или обычный курсор.
        /// </summary>
        public static void SetWaitCursor(Control control, bool wait)
        {
            control.UseWaitCursor = wait;
            Cursor.Current = wait ? Cursors.WaitCursor : Cursors.Default;
        }
    }
}
