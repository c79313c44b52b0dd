// Stands in for DevExpress (DevExpress.XtraGrid): GridControl on a DataGridView, GridView and GridColumn that set up its columns.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A grid of the rows of DataSource, shown as its MainView describes.
    /// </summary>
    public class GridControl : DataGridView
    {
        private BaseView _mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();

        /// <summary>
        /// The bar manager that gives the context menu; kept only.
        /// </summary>
        public object MenuManager { get; set; }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            (_mainView as GridView)?.BuildColumns();
        }
    }

    /// <summary>
    /// The views of a grid control.
    /// </summary>
    public class BaseViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
            {
                Add(view);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a grid view: the field it shows (a dotted path reaches into related objects) and its caption.
    /// </summary>
    public class GridColumn : Component
    {
        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; } = -1;
    }

    /// <summary>
    /// The columns of a grid view.
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// A view of a grid control.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value)
                {
                    return;
                }
                _gridControl = value;
                OnGridControlChanged();
            }
        }

        /// <summary>
        /// BeginInit does nothing in this stub, unlike DevExpress, where it holds back updates
        /// until EndInit; here EndInit only attaches the view and rebuilds the columns again.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnGridControlChanged();
        }

        protected virtual void OnGridControlChanged()
        {
        }
    }

    /// <summary>
    /// Data of a cell value change: the row, the column and the new value.
    /// </summary>
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// Data of a move of the focused row.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// When group footers are shown.
    /// </summary>
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }

    /// <summary>
    /// Behaviour options of a grid view.
    /// </summary>
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// View options of a grid view.
    /// </summary>
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;

        /// <summary>
        /// ShowAutoFilterRow is only stored: BuildColumns never reads it, so no filter row appears,
        /// unlike DevExpress, which shows an automatic filter row above the data rows when it is
        /// true.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
    }

    /// <summary>
    /// A table view: it gives the grid control one column for each visible GridColumn, in VisibleIndex order,
    /// and tells of the user's edits. Row handles are row indexes.
    /// </summary>
    public class GridView : BaseView
    {
        private int _focusedRowHandle = -1;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        /// <summary>
        /// GroupFooterShowMode is only stored; this stub has no grouping, so it never shows group
        /// footers.
        /// </summary>
        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>
        /// Raised when the user changed a cell.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int FocusedRowHandle
        {
            get { return _focusedRowHandle; }
            set
            {
                if (GridControl != null && value >= 0 && value < GridControl.Rows.Count)
                {
                    GridControl.CurrentCell = GridControl.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                }
            }
        }

        public int RowCount
        {
            get { return GridControl == null ? 0 : GridControl.Rows.Count; }
        }

        /// <summary>
        /// The data object shown in a row.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            return GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count ? GridControl.Rows[rowHandle].DataBoundItem : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(_focusedRowHandle);
        }

        /// <summary>
        /// Writes a value into the field of a column for one row.
        /// </summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            var property = row == null ? null : TypeDescriptor.GetProperties(row).Find(column.FieldName, false);
            if (property == null)
            {
                return;
            }
            property.SetValue(row, value);
            GridControl.InvalidateRow(rowHandle);
        }

        public void RefreshData()
        {
            // RefreshData here only repaints the control, unlike DevExpress, where it reloads the
            // rows from the data source.
            GridControl?.Refresh();
        }

        protected override void OnGridControlChanged()
        {
            var grid = GridControl;
            if (grid == null)
            {
                return;
            }

            grid.CurrentCellDirtyStateChanged -= OnDirtyStateChanged;
            grid.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
            grid.CellValueChanged -= OnCellValueChanged;
            grid.CellValueChanged += OnCellValueChanged;
            grid.CellFormatting -= OnCellFormatting;
            grid.CellFormatting += OnCellFormatting;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CurrentCellChanged += OnCurrentCellChanged;
            BuildColumns();
        }

        /// <summary>
        /// Makes the grid's columns from the visible GridColumns; a column whose field lies in a related object is read-only.
        /// </summary>
        internal void BuildColumns()
        {
            var grid = GridControl;
            if (grid == null)
            {
                return;
            }

            grid.Columns.Clear();
            grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            var properties = grid.DataSource == null ? null : ListBindingHelper.GetListItemProperties(grid.DataSource);
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var nested = column.FieldName != null && column.FieldName.Contains(".");
                var property = nested || properties == null ? null : properties.Find(column.FieldName ?? string.Empty, false);
                var type = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                DataGridViewColumn gridColumn = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.HeaderText = column.Caption;
                gridColumn.Name = column.Name ?? column.FieldName;
                gridColumn.Tag = column;
                gridColumn.DataPropertyName = nested ? string.Empty : column.FieldName;
                gridColumn.ReadOnly = nested || (property != null && property.IsReadOnly);
                grid.Columns.Add(gridColumn);
            }
        }

        private void OnDirtyStateChanged(object sender, EventArgs e)
        {
            if (GridControl.IsCurrentCellDirty && GridControl.CurrentCell is DataGridViewCheckBoxCell)
            {
                GridControl.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var column = e.ColumnIndex < 0 ? null : GridControl.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column != null && e.RowIndex >= 0)
            {
                // CellValueChanging is raised here from the DataGridView's CellValueChanged, so
                // the new value is already in the cell, unlike DevExpress, where CellValueChanging
                // comes while the user is still editing, before the value is posted.
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, GridControl.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = e.ColumnIndex < 0 ? null : GridControl.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || e.RowIndex < 0 || column.FieldName == null || !column.FieldName.Contains("."))
            {
                return;
            }

            object value = GetRow(e.RowIndex);
            foreach (var name in column.FieldName.Split('.'))
            {
                var property = value == null ? null : TypeDescriptor.GetProperties(value).Find(name, false);
                value = property == null ? null : property.GetValue(value);
            }
            e.Value = value;
            e.FormattingApplied = false;
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            var previous = _focusedRowHandle;
            _focusedRowHandle = GridControl.CurrentCell == null ? -1 : GridControl.CurrentCell.RowIndex;
            if (previous != _focusedRowHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, _focusedRowHandle));
            }
        }
    }
}
