/*
 * Provides a reflection-driven record editor. Subclasses call AddField in their constructor, and
 * each call pairs a text box with a PropertyInfo of the record type. ShowRecord copies property
 * values into the boxes, and ReadRecord parses them back. Reading works in two phases: every field
 * is parsed into a temporary list first, and properties are set only if all fields parse, so one
 * bad field leaves the record untouched. Save closes the dialog with OK only after ReadRecord and
 * the overridable SaveRecord both succeed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Простой диалог редактирования записи: по строке с подписью и полем ввода на каждое
    /// свойство записи, кнопки «Сохранить» и «Отмена». Даты вводятся как дд.мм.гггг,
    /// пустое поле означает отсутствие значения.
    /// </summary>
    public class FieldsEditForm : Form
    {
        /// <summary>
        /// A fixed ru-RU culture makes dates and decimals look and parse the same whatever the
        /// machine's culture; for example the decimal separator is ",".
        /// </summary>
        private static readonly CultureInfo Russian = CultureInfo.GetCultureInfo("ru-RU");

        /// <summary>
        /// The list keeps insertion order, and ReadRecord relies on index i matching between this
        /// list and its parsed values.
        /// </summary>
        private readonly List<KeyValuePair<PropertyInfo, TextBox>> _fields = new List<KeyValuePair<PropertyInfo, TextBox>>();
        private readonly Type _recordType;

        protected readonly TableLayoutPanel FieldsPanel;
        protected readonly FlowLayoutPanel ButtonsPanel;
        protected readonly Button SaveButton;
        protected readonly Button CloseButton;

        public FieldsEditForm(Type recordType, string caption)
        {
            _recordType = recordType;
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MinimizeBox = MaximizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;

            // Column 0 holds the caption, column 1 the text box and column 2 the optional "…"
            // button.
            FieldsPanel = new TableLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, ColumnCount = 3, Padding = new Padding(6) };
            ButtonsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // DialogResult Cancel closes the modal dialog, and as CancelButton it also answers
            // Esc.
            CloseButton = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, AutoSize = true };
            // Save has no DialogResult, so a click does not close the form; OnSave sets OK only on
            // success.
            SaveButton = new Button { Text = "Сохранить", AutoSize = true };
            SaveButton.Click += (sender, e) => OnSave();
            ButtonsPanel.Controls.Add(CloseButton);
            ButtonsPanel.Controls.Add(SaveButton);
            CancelButton = CloseButton;
            Controls.Add(FieldsPanel);
            Controls.Add(ButtonsPanel);
        }

        /// <summary>
        /// Запись, которую показывает форма
        /// </summary>
        protected object Record { get; private set; }

        /// <summary>
        /// Добавляет строку для свойства propertyName записи
        /// </summary>
        protected TextBox AddField(string caption, string propertyName)
        {
            var box = new TextBox { Width = 260, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            // The post-increment returns the old count as the new row index; the third field gets
            // row 2, and RowCount becomes 3.
            int row = FieldsPanel.RowCount++;
            FieldsPanel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            FieldsPanel.Controls.Add(box, 1, row);
            // propertyName must name a public property of the record type. GetProperty returns
            // null otherwise, and ShowRecord would then fail on GetValue.
            _fields.Add(new KeyValuePair<PropertyInfo, TextBox>(_recordType.GetProperty(propertyName), box));
            return box;
        }

        /// <summary>
        /// Добавляет кнопку «…» справа от поля
        /// </summary>
        protected Button AddFieldButton(TextBox field, EventHandler click)
        {
            var button = new Button { Text = "…", Width = 28 };
            button.Click += click;
            // GetRow finds the row of the given box, so the field must already have been added
            // through AddField.
            FieldsPanel.Controls.Add(button, 2, FieldsPanel.GetRow(field));
            return button;
        }

        /// <summary>
        /// Показывает запись; в режиме просмотра поля только для чтения и кнопки сохранения нет
        /// </summary>
        protected void ShowRecord(object record, bool readOnly)
        {
            // The record is kept for ReadRecord and SaveRecord.
            Record = record;
            foreach (var field in _fields)
            {
                object value = field.Key.GetValue(record);
                // A DateTime, including a nullable one with a value, shows as dd.MM.yyyy. Null
                // shows as an empty string. Numbers use ru-RU, so 1234.5 shows as "1234,5".
                field.Value.Text = value is DateTime date ? date.ToString("dd.MM.yyyy", Russian) : Convert.ToString(value, Russian);
                field.Value.ReadOnly = readOnly;
            }
            SaveButton.Visible = !readOnly;
            CloseButton.Text = readOnly ? "Закрыть" : "Отмена";
            // Only the "…" buttons in FieldsPanel are affected; the buttons in ButtonsPanel keep
            // their state.
            foreach (Control control in FieldsPanel.Controls)
            {
                if (control is Button)
                    control.Enabled = !readOnly;
            }
        }

        /// <summary>
        /// Переносит введённые значения в запись. Если значение не разобрать, запись не меняется,
        /// пользователю показывается, какое поле заполнено неверно, и возвращается false.
        /// </summary>
        protected bool ReadRecord()
        {
            var values = new List<object>();
            foreach (var field in _fields)
            {
                // Text that is only whitespace becomes empty and is then read as null.
                string text = field.Value.Text.Trim();
                try
                {
                    values.Add(Parse(text, field.Key.PropertyType));
                }
                catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex.InnerException is FormatException)
                {
                    // Reached for FormatException, NotSupportedException, or a wrapper whose inner
                    // exception is a FormatException. Any other exception propagates. The caption
                    // is taken from column 0 of the bad field's row.
                    string caption = FieldsPanel.GetControlFromPosition(0, FieldsPanel.GetRow(field.Value)).Text;
                    MessageBox.Show(this, string.Format("Неверное значение поля «{0}»: {1}", caption, text), Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    field.Value.Focus();
                    // Returns before any property has been set, so the record keeps all its old
                    // values.
                    return false;
                }
            }
            // Every field has parsed by now, so values are assigned in the same order as _fields.
            for (int i = 0; i < _fields.Count; i++)
                _fields[i].Key.SetValue(Record, values[i]);
            return true;
        }

        private static object Parse(string text, Type type)
        {
            if (type == typeof(string))
                return text.Length == 0 ? null : text;
            if (text.Length == 0)
                return null;
            Type valueType = Nullable.GetUnderlyingType(type) ?? type;
            if (valueType == typeof(DateTime))
                return DateTime.ParseExact(text, new[] { "dd.MM.yyyy", "d.M.yyyy" }, Russian, DateTimeStyles.None);
            // Dots become commas for ru-RU parsing, so "1500.75" becomes "1500,75" and yields
            // 1500.75.
            return TypeDescriptor.GetConverter(valueType).ConvertFromString(null, Russian, text.Replace('.', ','));
        }

        /// <summary>
        /// «Сохранить»: переносит значения в запись и сохраняет её (SaveRecord); форма закрывается,
        /// если сохранение удалось
        /// </summary>
        private void OnSave()
        {
            // Short-circuit: if parsing fails, SaveRecord is not called and the dialog stays open.
            if (ReadRecord() && SaveRecord())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Сохраняет запись в базе: новую (Id = 0) добавляет, прочую обновляет
        /// </summary>
        protected virtual bool SaveRecord()
        {
            // Each save uses its own unit of work, disposed after the changes are written.
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.Update(Record);
                unitOfWork.SaveChanges();
            }
            // A failure in Update or SaveChanges throws instead of returning false, so OnSave
            // never sets OK and the dialog stays open.
            return true;
        }
    }
}
