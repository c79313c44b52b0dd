using System.Drawing;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Цвета, которыми списки выделяют строки особого состояния.
    /// </summary>
    public static class Options
    {
        /// <summary>
        /// Нет действующего технического освидетельствования
        /// </summary>
        public static Color HasNoCheckupColor
        {
            get { return Color.DarkGray; }
        }

        /// <summary>
        /// Регистрация приостановлена
        /// </summary>
        public static Color StealingColor
        {
            get { return Color.Red; }
        }
    }
}
