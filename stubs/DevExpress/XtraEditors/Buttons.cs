// Stands in for DevExpress (DevExpress.XtraEditors): SimpleButton and DropDownButton on a Button, GroupControl on a GroupBox.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Where a button's image stands.
    /// </summary>
    public enum ImageLocation
    {
        Default,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        TopCenter,
        BottomCenter
    }

    /// <summary>
    /// A push button.
    /// </summary>
    public class SimpleButton : Button
    {
        private ImageLocation _imageLocation;

        public SimpleButton()
        {
            Appearance.Changed += (sender, e) =>
            {
                if (Appearance.Options.UseForeColor)
                {
                    ForeColor = Appearance.ForeColor;
                }
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public IStyleController StyleController { get; set; }

        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft
                    : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight
                    : ContentAlignment.MiddleCenter;
            }
        }
    }

    /// <summary>
    /// A button that opens its drop-down menu when pressed.
    /// </summary>
    public class DropDownButton : SimpleButton
    {
        /// <summary>
        /// The menu shown under the button (a PopupMenu).
        /// </summary>
        public object DropDownControl { get; set; }

        public bool ShowArrowButton { get; set; } = true;

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            (DropDownControl as PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>
    /// A framed group with a caption.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
