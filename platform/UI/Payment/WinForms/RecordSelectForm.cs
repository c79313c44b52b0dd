/*
 * Serves as the base for modal list dialogs. A subclass declares columns in its constructor and
 * supplies LoadRecords, and may override AddRecord. Execute stores the filter and the selection
 * callback, sets the buttons for the mode, loads the grid and blocks on ShowDialog. Choosing a row
 * sets OK, which closes the dialog, and passes the record to the callback. Add runs AddRecord and
 * then reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Простой список записей для выбора: таблица, кнопки «Добавить» (если подкласс умеет
    /// добавлять), «Выбрать» (в режиме выбора) и «Закрыть». properties[0] передаётся подклассу
    /// как параметр отбора.
    /// </summary>
    public abstract class RecordSelectForm<T> : Form, IExecutableDataForm<T> where T : class
    {
        private readonly DataGridView _grid;
        private readonly Button _addButton;
        private readonly Button _selectButton;
        /// <summary>
        /// Set by Execute and read by Select while the dialog is open.
        /// </summary>
        private Action<T> _selected;

        protected RecordSelectForm(string caption, bool canAdd)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(720, 420);
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            // Double-click selects only when the select button is visible; the header row, index
            // -1, is ignored.
            _grid.CellDoubleClick += (sender, e) => { if (_selectButton.Visible && e.RowIndex >= 0) Select(); };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var closeButton = new Button { Text = "Закрыть", DialogResult = DialogResult.Cancel, AutoSize = true };
            _selectButton = new Button { Text = "Выбрать", AutoSize = true };
            _selectButton.Click += (sender, e) => Select();
            // canAdd fixes visibility for the form's lifetime; Execute only changes Enabled by
            // mode.
            _addButton = new Button { Text = "Добавить", AutoSize = true, Visible = canAdd };
            // Reloading after AddRecord makes a newly entered record appear; LoadRecords runs
            // again in full.
            _addButton.Click += (sender, e) => { AddRecord(); Reload(); };
            buttons.Controls.Add(closeButton);
            buttons.Controls.Add(_selectButton);
            buttons.Controls.Add(_addButton);
            CancelButton = closeButton;
            Controls.Add(_grid);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Параметр отбора, переданный в properties[0]
        /// </summary>
        protected object Filter { get; private set; }

        protected void AddColumn(string caption, string propertyName, string format = null)
        {
            // DataPropertyName binds the column to a property of T; a format such as "N2" shows
            // 1234.5 with two decimals.
            var column = new DataGridViewTextBoxColumn { HeaderText = caption, DataPropertyName = propertyName };
            column.DefaultCellStyle.Format = format;
            _grid.Columns.Add(column);
        }

        /// <summary>
        /// Столбец, значение которого вычисляется по записи
        /// </summary>
        protected void AddColumn(string caption, Func<T, object> value)
        {
            var column = new DataGridViewTextBoxColumn { HeaderText = caption };
            _grid.Columns.Add(column);
            // Each computed column adds its own handler. The column index check keeps the handlers
            // from overwriting each other's cells.
            _grid.CellFormatting += (sender, e) =>
            {
                if (e.ColumnIndex == column.Index && e.RowIndex >= 0 && _grid.Rows[e.RowIndex].DataBoundItem is T item)
                {
                    e.Value = value(item);
                    e.FormattingApplied = true;
                }
            };
        }

        /// <summary>
        /// Записи списка
        /// </summary>
        protected abstract List<T> LoadRecords();

        /// <summary>
        /// Ввод новой записи («Добавить»)
        /// </summary>
        protected virtual void AddRecord()
        {
        }

        /// <summary>
        /// Открывает список и ждёт закрытия формы; в режиме выбора selected получает выбранную запись
        /// </summary>
        public void Execute(DataFormExecuteType executeType, Action<T> selected, params object[] properties)
        {
            // The filter is reset on every call, so a call without properties clears the previous
            // one.
            Filter = properties != null && properties.Length > 0 ? properties[0] : null;
            _selected = selected;
            // MultiSelect still returns one record, because the grid allows one selected row and
            // Select passes only the current row.
            _selectButton.Visible = executeType == DataFormExecuteType.Select || executeType == DataFormExecuteType.MultiSelect;
            // In View mode Add is disabled.
            _addButton.Enabled = executeType != DataFormExecuteType.View;
            Reload();
            // The form is not disposed here; callers dispose it after Execute returns.
            ShowDialog();
        }

        private void Reload()
        {
            // A fresh List is bound each time, since a plain List does not notify the grid of
            // changes.
            _grid.DataSource = LoadRecords();
        }

        private void Select()
        {
            // With no current row nothing happens and the dialog stays open.
            if (_grid.CurrentRow?.DataBoundItem is T item)
            {
                // OK is set before the callback runs. The modal form closes after this click
                // handler returns, so the callback runs while the list is still shown.
                DialogResult = DialogResult.OK;
                _selected?.Invoke(item);
            }
        }
    }
}
