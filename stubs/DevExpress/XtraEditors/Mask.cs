// Stands in for DevExpress (DevExpress.XtraEditors.Mask): mask settings of a text editor.
using System;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Kind of input mask.
    /// </summary>
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom
    }

    /// <summary>
    /// The mask of a text editor. A RegEx mask is checked when the editor is left: text that does not
    /// match the whole pattern is refused.
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = string.Empty;

        public bool UseMaskAsDisplayFormat { get; set; }

        public bool ShowPlaceHolders { get; set; } = true;

        /// <summary>
        /// Tells whether a text is allowed by the mask; an empty text is always allowed.
        /// </summary>
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask))
            {
                return true;
            }

            switch (MaskType)
            {
                case MaskType.RegEx:
                    return Regex.IsMatch(text, "^(?:" + EditMask + ")$");
                case MaskType.Numeric:
                    return decimal.TryParse(text, out _);
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    return DateTime.TryParse(text, out _);
                default:
                    return true;
            }
        }
    }
}
