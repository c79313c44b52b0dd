using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Форма списка записей типа T: наследник создаёт модель представления списка
    /// (CreateDataViewModel), панель инструментов и таблица привязываются к ней. В режимах выбора
    /// форма модальна, выбранные записи передаются вызывающему.
    /// </summary>
    public class AbstractDataWinForm<T> : AbstractViewWinForm, IDataView<T>, IExecutableDataForm<T> where T : class
    {
        private readonly Button _select = new Button { Text = "Выбрать", Width = 90 };
        private readonly Button _cancel = new Button { Text = "Отмена", Width = 90, DialogResult = DialogResult.Cancel };
        private readonly FlowLayoutPanel _selectPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
        private DataFormExecuteType _executeType;
        private Action<T> _selected;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public AbstractDataWinForm()
        {
            Width = 800;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;
            DataList = new DataListControl { Dock = DockStyle.Fill };
            _selectPanel.Controls.AddRange(new Control[] { _cancel, _select });
            Controls.Add(DataList);
            Controls.Add(_selectPanel);
            CancelButton = _cancel;
            _select.Click += (sender, e) => SelectAndClose();
            DataList.RowDoubleClick += (sender, e) => OnRowDoubleClick();
        }

        /// <summary>
        /// Список: панель инструментов и таблица, колонки которой задаёт наследник.
        /// </summary>
        protected DataListControl DataList { get; private set; }

        /// <summary>
        /// Модель представления списка.
        /// </summary>
        protected object ViewModel
        {
            get { return DataList.ViewModel; }
        }

        /// <summary>
        /// Форма редактирования записи; без неё записи только показываются в списке.
        /// </summary>
        public virtual IExecutableForm<T> EditForm
        {
            get { return null; }
        }

        /// <summary>
        /// Открывает список в режиме executeType: в режимах выбора — модально, и selected
        /// вызывается для каждой выбранной записи; иначе — обычным окном.
        /// </summary>
        public void Execute(DataFormExecuteType executeType, Action<T> selected, params object[] properties)
        {
            _executeType = executeType;
            _selected = selected;
            var selecting = IsSelecting;
            _selectPanel.Visible = selecting;
            DataList.Grid.MultiSelect = executeType == DataFormExecuteType.MultiSelect;
            DataList.AddDefaultColumns(typeof(T));
            DataList.ViewModel = CreateDataViewModel(executeType, properties);
            RefreshBindingsOnChange(ViewModel);
            if (selecting)
            {
                ShowDialog();
            }
            else
            {
                Show();
            }
        }

        /// <summary>
        /// Создаёт модель представления списка для режима executeType.
        /// </summary>
        protected virtual object CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            throw new NotSupportedException(GetType().Name + " не создаёт модель представления");
        }

        private bool IsSelecting
        {
            get { return _executeType == DataFormExecuteType.Select || _executeType == DataFormExecuteType.MultiSelect; }
        }

        /// <summary>
        /// Двойной щелчок выбирает запись в режимах выбора, а в остальных открывает её на
        /// просмотр командой ShowCommand модели.
        /// </summary>
        private void OnRowDoubleClick()
        {
            if (IsSelecting)
            {
                SelectAndClose();
                return;
            }

            ViewModelProperties.Execute(ViewModel, "ShowCommand");
        }

        private void SelectAndClose()
        {
            var items = DataList.Grid.SelectedItems;
            if (items.Count == 0)
            {
                return;
            }

            foreach (var item in items)
            {
                _selected?.Invoke(GetSelectedItem(item));
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Запись, которую даёт выбранная строка таблицы.
        /// </summary>
        protected virtual T GetSelectedItem(object row)
        {
            return row as T;
        }

        /// <summary>
        /// Закрытая форма освобождает модель представления, если та этого требует.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            (ViewModel as IDisposable)?.Dispose();
        }
    }
}
