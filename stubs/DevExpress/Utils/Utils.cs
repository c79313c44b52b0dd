// Stands in for DevExpress (DevExpress.Utils): the enums and appearance settings that the forms use.
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>
    /// A three-state flag: Default leaves the owner's own rule in force.
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    /// <summary>
    /// Kind of formatting of a value.
    /// </summary>
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>
    /// Horizontal alignment of a text.
    /// </summary>
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    /// <summary>
    /// Where a caption stands against its control.
    /// </summary>
    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    /// <summary>
    /// Which of the appearance settings are in force.
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }

        public bool UseFont { get; set; }
    }

    /// <summary>
    /// Colours and font of a control; the owner applies them when they change.
    /// </summary>
    public class AppearanceObject
    {
        private Color _foreColor = Color.Empty;
        private Font _font;

        /// <summary>
        /// Raised when a colour or the font changes.
        /// </summary>
        public event System.EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                Options.UseForeColor = true;
                Changed?.Invoke(this, System.EventArgs.Empty);
            }
        }

        public Font Font
        {
            get { return _font; }
            set
            {
                _font = value;
                Options.UseFont = true;
                Changed?.Invoke(this, System.EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Format settings of an editor's value.
    /// </summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;
    }
}
