/*
 * Modal fixed-size dialog that asks for a report period: a start date, an end date and an "only
 * active" flag. Execute prepares the controls, shows the dialog and, only when OK is pressed,
 * hands the three values to the callback. Unchecked dates become null.
 */
using System;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Выбор периода отчёта.
    /// </summary>
    public class SelectDateWinForm : Form
    {
        /// <summary>
        /// ShowCheckBox lets the user leave a date unselected, and Execute then passes null for it.
        /// </summary>
        private readonly DateTimePicker _dateFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 120, Top = 12, Width = 150 };
        private readonly DateTimePicker _dateTo = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 120, Top = 42, Width = 150 };
        private readonly Label _labelFrom = new Label { Text = "Дата с", Left = 12, Top = 15, Width = 100 };
        private readonly Label _labelTo = new Label { Text = "Дата по", Left = 12, Top = 45, Width = 100 };
        private readonly CheckBox _onlyActive = new CheckBox { Text = "Только действующие", Left = 12, Top = 75, Width = 258 };
        private readonly Button _ok = new Button { Text = "ОК", DialogResult = DialogResult.OK, Left = 114, Top = 108, Width = 75 };
        private readonly Button _cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Left = 195, Top = 108, Width = 75 };

        /// <summary>
        /// Конструктор.
        /// </summary>
        public SelectDateWinForm()
        {
            Text = "Выбор периода";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(282, 143);
            Controls.AddRange(new Control[] { _labelFrom, _dateFrom, _labelTo, _dateTo, _onlyActive, _ok, _cancel });
            // Enter presses OK and Escape presses Cancel. Both buttons carry a DialogResult, so
            // either one closes the modal dialog with that result.
            AcceptButton = _ok;
            CancelButton = _cancel;
        }

        /// <summary>
        /// Показывает форму и после подтверждения вызывает callback с массивом
        /// { дата с, дата по, только действующие }; невыбранная дата передаётся как null.
        /// </summary>
        /// <param name="onlyEndDate">Запрашивать только дату окончания периода</param>
        /// <param name="onlyActive">Начальное значение флага "Только действующие"</param>
        /// <param name="callback">Действие с выбранными значениями</param>
        public void Execute(bool onlyEndDate, bool onlyActive, Action<object[]> callback)
        {
            // With onlyEndDate set, the start date and its label are hidden, and the start value
            // below is null whatever the picker's check state.
            _labelFrom.Visible = _dateFrom.Visible = !onlyEndDate;
            _onlyActive.Checked = onlyActive;
            // Both dates are reset to today on each call, so values from an earlier call are
            // replaced.
            _dateFrom.Value = _dateTo.Value = DateTime.Today;

            // Cancel, Escape or closing the window returns without calling callback.
            if (ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // .Date sets the time part to midnight, so the time of day does not reach the
            // callback.
            DateTime? dateFrom = !onlyEndDate && _dateFrom.Checked ? _dateFrom.Value.Date : (DateTime?)null;
            DateTime? dateTo = _dateTo.Checked ? _dateTo.Value.Date : (DateTime?)null;
            // Fixed order: index 0 is the start date, 1 is the end date, and 2 is the flag as a
            // bool.
            callback(new object[] { dateFrom, dateTo, _onlyActive.Checked });
        }
    }
}
