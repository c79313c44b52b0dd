using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace IS.DaldeNia.UI.Common.Converters
{
    /// <summary>
    /// Преобразования значений привязок WinForms.
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// Привязка Visibility элемента разметки к логическому свойству: true — показан, иначе скрыт.
        /// </summary>
        public static void ConvertVisiblity(object sender, ConvertEventArgs e)
        {
            e.Value = e.Value is bool visible && visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
