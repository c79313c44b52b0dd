using System;
using IS.DaldeNia.Platform.Common;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Сообщения пользователю.
    /// </summary>
    public static partial class MdiManager
    {
        /// <summary>
        /// Показывает сообщение с кнопками и значком (их значения те же, что у окна сообщений WinForms).
        /// </summary>
        public static System.Windows.MessageBoxResult ShowMessage(string text, string caption, System.Windows.MessageBoxButton button, System.Windows.MessageBoxImage image)
        {
            return (System.Windows.MessageBoxResult)System.Windows.Forms.MessageBox.Show(text, caption, (System.Windows.Forms.MessageBoxButtons)button, (System.Windows.Forms.MessageBoxIcon)image);
        }

        /// <summary>
        /// Показывает сообщение об ошибке с текстом исключения и всех вложенных в него.
        /// </summary>
        public static void ShowMessage(string text, Exception exception)
        {
            System.Windows.Forms.MessageBox.Show(text + Environment.NewLine + exception.GetFullMessage(), "Ошибка",
                                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
    }
}
