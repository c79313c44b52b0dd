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
        /// Показывает сообщение с кнопками и значком. Их перечисления (окна сообщений WPF) имеют те же значения,
        /// что у окна сообщений WinForms; они принимаются как Enum, чтобы класс не зависел от WPF.
        /// </summary>
        public static void ShowMessage(string text, string caption, Enum button, Enum image)
        {
            System.Windows.Forms.MessageBox.Show(text, caption, (System.Windows.Forms.MessageBoxButtons)Convert.ToInt32(button),
                                                 (System.Windows.Forms.MessageBoxIcon)Convert.ToInt32(image));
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
