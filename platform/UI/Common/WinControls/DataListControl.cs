using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Список записей модели представления: панель инструментов из её Bars и таблица её
    /// DataCollection с выбранной строкой SelectedItem; записи меняются только формами редактирования.
    /// </summary>
    public class DataListControl : UserControl
    {
        private object _viewModel;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public DataListControl()
        {
            var barDock = new StandaloneBarDockControl { Dock = DockStyle.Top, Height = 25 };
            Grid = new DataGridControl { Dock = DockStyle.Fill };
            GridView = new DataGridView();
            GridView.OptionsBehavior.Editable = false;
            Grid.MainView = GridView;
            Grid.CellDoubleClick += (sender, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    RowDoubleClick?.Invoke(this, EventArgs.Empty);
                }
            };

            // Строка получает цвет, который RowColor даёт её записи.
            Grid.CellFormatting += (sender, e) =>
            {
                var color = e.RowIndex < 0 || RowColor == null ? null : RowColor(GridView.GetRow(e.RowIndex));
                if (color.HasValue)
                {
                    e.CellStyle.BackColor = color.Value;
                }
            };

            Controls.Add(Grid);
            Controls.Add(barDock);
            BarManager = new DataBarManager { Form = this };
            BarManager.DockControls.Add(barDock);
            BarManager.Bars.Add(new Bar { BarName = "Tools", Text = "Tools", DockStyle = BarDockStyle.Standalone, StandaloneBarDockControl = barDock });
        }

        /// <summary>
        /// Двойной щелчок по строке таблицы.
        /// </summary>
        public event EventHandler RowDoubleClick;

        /// <summary>
        /// Таблица записей.
        /// </summary>
        public DataGridControl Grid { get; private set; }

        /// <summary>
        /// Колонки таблицы; если их не задать, таблица показывает простые свойства записей.
        /// </summary>
        public DataGridView GridView { get; private set; }

        /// <summary>
        /// Цвет строки по её записи; null — обычный цвет.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<object, Color?> RowColor { get; set; }

        /// <summary>
        /// Панель инструментов.
        /// </summary>
        public DataBarManager BarManager { get; private set; }

        /// <summary>
        /// Модель представления списка.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                BarManager.ViewModel = value;
                Grid.ViewModel = value;
            }
        }

        /// <summary>
        /// Задаёт колонки таблицы по простым свойствам записи (строки, числа, даты, флаги), если
        /// колонки не заданы.
        /// </summary>
        public void AddDefaultColumns(Type itemType)
        {
            if (GridView.Columns.Count > 0)
            {
                return;
            }

            var index = 0;
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(itemType))
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (property.Name == "Id" || property.Name.EndsWith("_Id") || !(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
                {
                    continue;
                }

                GridView.Columns.Add(new GridColumn { Caption = property.DisplayName, FieldName = property.Name, Name = property.Name, Visible = true, VisibleIndex = index++ });
            }
        }
    }
}
