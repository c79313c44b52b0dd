// Stands in for DevExpress (DevExpress.XtraEditors): DateEdit on a DateTimePicker, SpinEdit on a NumericUpDown,
// CheckEdit on a CheckBox and PictureEdit on a PictureBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A date editor; its value is a DateTime, or null when the date is unticked.
    /// </summary>
    public class DateEdit : ButtonEdit
    {
        public DateEdit()
            : base(new RepositoryItemDateEdit())
        {
            Picker.ValueChanged += (sender, e) => TakePickerInput();
            // Mono's DateTimePicker raises no ValueChanged when its check box is ticked or unticked.
            Picker.MouseUp += (sender, e) => TakePickerInput();
            Picker.KeyUp += (sender, e) => TakePickerInput();
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        /// <summary>
        /// The date, DateTime.MinValue while there is none.
        /// </summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        private DateTimePicker Picker
        {
            get { return (DateTimePicker)Editor; }
        }

        private void TakePickerInput()
        {
            var date = Picker.ShowCheckBox && !Picker.Checked ? (DateTime?)null : Picker.Value.Date;
            // A click that leaves the shown date as it is keeps the value, with its time.
            if (!IsShowing && date != (EditValue as DateTime?)?.Date)
            {
                TakeInput(date);
            }
        }

        protected override Control CreateEditor()
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        }

        protected override bool ShowsButton(EditorButton button)
        {
            return button.Visible && button.Kind != ButtonPredefines.Combo;
        }

        protected override void OnEditorTextChanged()
        {
        }

        protected override void ShowValue(object value)
        {
            if (value is DateTime date && date >= Picker.MinDate && date <= Picker.MaxDate)
            {
                Picker.Value = date;
                Picker.Checked = true;
            }
            else
            {
                Picker.Checked = false;
            }
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Picker.Enabled = !IsReadOnly;
            Picker.ShowCheckBox = Properties.AllowNullInput != DefaultBoolean.False;
            if (Properties.MinValue > DateTimePicker.MinimumDateTime)
            {
                Picker.MinDate = Properties.MinValue;
            }
        }
    }

    /// <summary>
    /// A number editor; its value is a decimal, or null while the box is empty.
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
            : base(new RepositoryItemSpinEdit())
        {
            Spin.ValueChanged += (sender, e) =>
            {
                if (!IsShowing)
                {
                    TakeInput(Spin.Value);
                }
            };
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        private NumericUpDown Spin
        {
            get { return (NumericUpDown)Editor; }
        }

        protected override Control CreateEditor()
        {
            return new NumberBox { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
        }

        /// <summary>
        /// The designer's spin button is the NumericUpDown's own arrows: a spin editor shows no other button.
        /// </summary>
        protected override bool ShowsButton(EditorButton button)
        {
            return false;
        }

        /// <summary>
        /// Mono's NumericUpDown takes typed digits only when it loses the focus, after the editor is validated: they are
        /// taken first, so that the binding writes them back.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal number;
            if (decimal.TryParse(Spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out number) && (EditValue == null || Convert.ToDecimal(EditValue) != number))
            {
                TakeInput(number);
            }
            base.OnValidating(e);
        }

        protected override void OnEditorTextChanged()
        {
            if (Spin.Text.Length == 0)
            {
                TakeInput(null);
            }
        }

        /// <summary>
        /// The number reaches the source in the type of its property (a year as int?), not as the decimal it is.
        /// </summary>
        protected override object ParseValue(object value, Type type)
        {
            return value is decimal ? Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type) : value;
        }

        protected override void ShowValue(object value)
        {
            if (value == null)
            {
                Spin.Text = string.Empty;
                return;
            }

            var number = Convert.ToDecimal(value);
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, number));
            Spin.Text = number.ToString();
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Spin.ReadOnly = IsReadOnly;
            Spin.Increment = IsReadOnly ? 0 : 1;
            // Both limits zero means no limits.
            var limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Spin.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            Spin.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
        }

        /// <summary>
        /// Mono's NumericUpDown puts its last number back into a box left empty; here an empty box stays empty.
        /// </summary>
        private class NumberBox : NumericUpDown
        {
            protected override void UpdateEditText()
            {
                if (Text.Length > 0)
                {
                    base.UpdateEditText();
                }
            }
        }
    }

    /// <summary>
    /// A check box; its value is a bool, or null before one is given.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox();

        public CheckEdit()
            : base(new RepositoryItemCheckEdit())
        {
            Host(_box);
            _box.CheckedChanged += (sender, e) =>
            {
                if (!IsShowing)
                {
                    TakeInput(_box.Checked);
                }
            };
            EditValueChanged += (sender, e) => CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raised when the tick changes.
        /// </summary>
        public event EventHandler CheckedChanged;

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        [Bindable(true)]
        public bool Checked
        {
            get { return EditValue as bool? == true; }
            set { EditValue = value; }
        }

        /// <summary>
        /// Kept so that designer settings compile; the size follows the designer.
        /// </summary>
        public bool AutoSizeInLayoutControl { get; set; }

        protected override void ShowValue(object value)
        {
            _box.Checked = value as bool? == true;
        }

        protected internal override void ApplyProperties()
        {
            _box.Text = Properties.Caption;
            _box.AutoCheck = !IsReadOnly;
        }
    }

    /// <summary>
    /// A picture; its value is the image bytes (or an Image).
    /// </summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };

        public PictureEdit()
            : base(new RepositoryItemPictureEdit())
        {
            Host(_box);
        }

        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        protected override void ShowValue(object value)
        {
            var bytes = value as byte[];
            _box.Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
        }
    }
}
