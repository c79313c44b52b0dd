/*
 * A fixed-size dialog that gathers report parameters: one date or a date range, and optionally an
 * inspectorate. The constructor builds a two-column table in which each AddRow call fills one row.
 * Callers read StartDate, EndDate and InspectorateId after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Окно параметров отчёта: дата (или период) и, если отчёт её принимает, инспекция.
    /// </summary>
    public class ReportParametersWinForm : Form
    {
        private readonly DateTimePicker _startDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 120 };
        /// <summary>
        /// This picker serves as the single date and as the end of a period.
        /// </summary>
        private readonly DateTimePicker _endDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 120 };
        /// <summary>
        /// DropDownList allows only items from the list, so the user cannot type free text.
        /// </summary>
        private readonly ComboBox _inspectorate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };

        /// <param name="title">Заголовок окна — название отчёта.</param>
        /// <param name="period">Отчёт за период (две даты); иначе — на одну дату.</param>
        /// <param name="inspectorates">Инспекции для выбора; null — отчёт без инспекции.</param>
        public ReportParametersWinForm(string title, bool period, IEnumerable<Inspectorate> inspectorates)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            // GrowAndShrink sizes the dialog to fit the table, whichever rows were added.
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var panel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            // When period is false, the start picker is never shown, and StartDate returns that
            // picker's initial value, the current date.
            if (period)
                AddRow(panel, "С", _startDate);
            AddRow(panel, period ? "По" : "На дату", _endDate);
            if (inspectorates != null)
            {
                // The first item is a plain string. `as Inspectorate` on it gives null, so "all
                // inspectorates" maps to InspectorateId null.
                _inspectorate.Items.Add("Все инспекции");
                _inspectorate.Items.AddRange(inspectorates.Cast<object>().ToArray());
                // DisplayMember applies to the Inspectorate items. The leading string has no Name
                // property and shows as itself.
                _inspectorate.DisplayMember = "Name";
                _inspectorate.SelectedIndex = 0;
                AddRow(panel, "Инспекция", _inspectorate);
            }

            // With ShowDialog, a button's DialogResult closes the dialog and returns that value.
            var ok = new Button { Text = "Сформировать", DialogResult = DialogResult.OK, AutoSize = true };
            var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, AutoSize = true };
            var buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            panel.Controls.Add(buttons);
            // The button row spans both columns, so it takes a full row under the fields.
            panel.SetColumnSpan(buttons, 2);
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(panel);
        }

        /// <summary>
        /// .Date drops the time of day, so a picker value of 15:30 on some day becomes midnight of
        /// that day.
        /// </summary>
        public DateTime StartDate => _startDate.Value.Date;

        public DateTime EndDate => _endDate.Value.Date;

        /// <summary>
        /// Выбранная инспекция; null — все инспекции.
        /// </summary>
        public long? InspectorateId => (_inspectorate.SelectedItem as Inspectorate)?.Id;

        private static void AddRow(TableLayoutPanel panel, string caption, Control control)
        {
            // With two columns, the label and the control fill one row left to right.
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(control);
        }
    }
}
