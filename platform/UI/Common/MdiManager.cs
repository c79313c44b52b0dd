using System.Drawing;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Общие действия с окнами и полями форм.
    /// </summary>
    public static partial class MdiManager
    {
        /// <summary>
        /// Цвет фона обязательного поля.
        /// </summary>
        public static readonly Color MandatoryBackColor = Color.FromArgb(255, 255, 225);

        /// <summary>
        /// Отмечает поле как обязательное для заполнения: поле и его внутренние элементы
        /// получают цвет фона обязательного поля.
        /// </summary>
        public static void SetMandatory(Control control)
        {
            control.BackColor = MandatoryBackColor;
            foreach (Control child in control.Controls)
            {
                if (child is TextBoxBase || child is ComboBox || child is NumericUpDown)
                {
                    child.BackColor = MandatoryBackColor;
                }
            }
        }
    }
}
