/*
 * Binds a list view model to the grid and keeps the selection in step in both directions. The
 * ViewModel setter reads the model's DataCollection view, which the grid shows as a copied list in
 * the view's order, and then focuses the model's SelectedItem. A user's row change moves the
 * view's current item and writes SelectedItem back to the model. Model-side changes to
 * SelectedItem, to the view's current item or to the view's contents refocus or rebuild the grid.
 * The _synchronizing flag is raised around every change the control makes itself, so the events
 * those changes cause are ignored instead of starting another round.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Таблица записей модели представления списка: показывает её DataCollection и держит
    /// выбранную строку в паре с её SelectedItem (и с текущей записью DataCollection).
    /// </summary>
    public class DataGridControl : GridControl
    {
        /// <summary>
        /// Changed only through the DataCollection setter, so handlers stay attached to exactly one
        /// view at a time.
        /// </summary>
        private ICollectionView _dataCollection;
        private object _viewModel;
        /// <summary>
        /// True while the control itself sets the data source, the focused row or the model's
        /// selection; handlers that see it do nothing, so one change does not bounce back.
        /// </summary>
        private bool _synchronizing;

        /// <summary>
        /// Выбранная строка изменилась.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// Записи таблицы: показываются строки представления в его порядке, обновляемые вместе с ним.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICollectionView DataCollection
        {
            get { return _dataCollection; }
            set
            {
                // The old view is unsubscribed first, otherwise its events would keep rebuilding
                // this grid after it is replaced.
                if (_dataCollection != null)
                {
                    ((INotifyCollectionChanged)_dataCollection).CollectionChanged -= OnDataCollectionChanged;
                    _dataCollection.CurrentChanged -= OnDataCollectionCurrentChanged;
                }
                _dataCollection = value;
                // With a null view the rows already shown are left as they are; only the
                // subscriptions are dropped.
                if (value == null)
                {
                    return;
                }

                ((INotifyCollectionChanged)value).CollectionChanged += OnDataCollectionChanged;
                value.CurrentChanged += OnDataCollectionCurrentChanged;
                ShowDataCollection();
            }
        }

        /// <summary>
        /// Модель представления списка со свойствами DataCollection и SelectedItem.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ViewModel
        {
            get { return _viewModel; }
            set
            {
                // The result is stored before DataCollection is read, because GetViewModelValue
                // reads _viewModel.
                _viewModel = ViewModelProperties.Resubscribe(_viewModel, value, OnViewModelPropertyChanged);
                if (value == null)
                {
                    DataCollection = null;
                    return;
                }

                // Rows are built first so that FocusItem can find the SelectedItem row; in the
                // other order the lookup would give -1 and nothing would be focused.
                DataCollection = (ICollectionView)GetViewModelValue("DataCollection");
                FocusItem(GetViewModelValue("SelectedItem"));
            }
        }

        /// <summary>
        /// Запись выбранной строки.
        /// </summary>
        [Browsable(false)]
        public object SelectedItem
        {
            get { return CurrentRow?.DataBoundItem; }
        }

        /// <summary>
        /// Записи всех выделенных строк.
        /// </summary>
        [Browsable(false)]
        public IList SelectedItems
        {
            get { return SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.DataBoundItem).ToList(); }
        }

        /// <summary>
        /// Выбор строки пользователем переносится в DataCollection и в SelectedItem модели.
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (_synchronizing)
            {
                return;
            }

            var item = SelectedItem;
            _synchronizing = true;
            try
            {
                _dataCollection?.MoveCurrentTo(item);
                // SelectedItem is found by name and is set only when it is writable and the item
                // fits its type: a null item clears it, and an item of another type is skipped.
                var property = _viewModel == null ? null : TypeDescriptor.GetProperties(_viewModel)["SelectedItem"];
                if (property != null && !property.IsReadOnly && (item == null || property.PropertyType.IsInstanceOfType(item)))
                {
                    property.SetValue(_viewModel, item);
                }
            }
            finally
            {
                // Cleared in finally so that a failing setter cannot leave the grid ignoring every
                // later event.
                _synchronizing = false;
            }
            // Reached only for changes the control did not make itself, since those return early.
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        private object GetViewModelValue(string name)
        {
            return ViewModelProperties.GetValue(_viewModel, name);
        }

        private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "DataCollection")
            {
                DataCollection = (ICollectionView)GetViewModelValue("DataCollection");
            }
            else if (e.PropertyName == "SelectedItem" && !_synchronizing)
            {
                // Skipped while synchronizing, because that change came from OnCurrentCellChanged
                // writing the model.
                FocusItem(GetViewModelValue("SelectedItem"));
            }
        }

        private void OnDataCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ShowDataCollection();
        }

        /// <summary>
        /// Текущая запись представления, выбранная моделью (например, сохранённая запись после
        /// перезагрузки списка), становится выбранной строкой.
        /// </summary>
        private void OnDataCollectionCurrentChanged(object sender, EventArgs e)
        {
            if (!_synchronizing)
            {
                FocusItem(_dataCollection.CurrentItem);
            }
        }

        /// <summary>
        /// Показывает строки DataCollection заново в порядке и с отбором представления (его
        /// SortDescriptions) в списке того же типа, что исходный, и выбирает текущую запись
        /// представления.
        /// </summary>
        private void ShowDataCollection()
        {
            // Needs a source collection type with a parameterless constructor that implements
            // IList; for example, a List<Person> source gives a new empty List<Person>, filled in
            // the view's order.
            var rows = (IList)Activator.CreateInstance(_dataCollection.SourceCollection.GetType());
            foreach (var item in _dataCollection)
            {
                rows.Add(item);
            }
            _synchronizing = true;
            try
            {
                // The old binding is cleared before the new list is set.
                DataSource = null;
                DataSource = rows;
            }
            finally
            {
                _synchronizing = false;
            }
            // Focus follows the view's current item, so a rebuilt list keeps the model's
            // selection.
            FocusItem(_dataCollection.CurrentItem);
        }

        private void FocusItem(object item)
        {
            // Rows are matched with Equals on the bound item; for example, an item in the third
            // row gives index 2, while a null or unmatched item gives -1.
            var index = item == null ? -1 : Rows.Cast<System.Windows.Forms.DataGridViewRow>().ToList().FindIndex(r => Equals(r.DataBoundItem, item));
            // The focus is also left unchanged when the main view is not a GridView.
            if (index < 0 || !(MainView is GridView view))
            {
                return;
            }

            _synchronizing = true;
            try
            {
                // The row index is used directly as the row handle.
                view.FocusedRowHandle = index;
            }
            finally
            {
                _synchronizing = false;
            }
        }
    }
}
