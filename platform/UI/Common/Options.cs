using System;
using System.Drawing;
using IS.DaldeNia.Core.Data;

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

        /// <summary>
        /// Цвет строки аттракциона: приостановленная регистрация, иначе недействующее техническое
        /// освидетельствование (нет даты следующего или она прошла); null — обычный цвет.
        /// </summary>
        public static Color? AttractionRowColor(object row)
        {
            var attraction = row as AttractionView;
            if (attraction == null)
            {
                return null;
            }
            if (attraction.IsSuspended == true)
            {
                return StealingColor;
            }
            return attraction.NextCheckupDate == null || attraction.NextCheckupDate < DateTime.Today ? HasNoCheckupColor : (Color?)null;
        }
    }
}
