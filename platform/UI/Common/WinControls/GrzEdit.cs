using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле государственного регистрационного знака с подсказкой.
    /// </summary>
    public class GrzEdit : TextEdit
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private string _text;

        /// <summary>
        /// Текст подсказки над полем.
        /// </summary>
        public string ToolTip
        {
            get { return _text; }
            set
            {
                _text = value;
                _toolTip.SetToolTip(this, value);
                _toolTip.SetToolTip(Editor, value);
            }
        }

        /// <summary>
        /// Освобождает подсказку вместе с полем.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
