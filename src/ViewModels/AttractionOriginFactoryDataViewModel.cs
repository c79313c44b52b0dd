/*
 * Lists attraction origin factories, sorted by name, with an active-only filter. A
 * main-inspectorate user picks the inspectorate to list from InspectorateList; other users see
 * only their own. A region option read in the constructor decides which users get the add, edit
 * and delete buttons and is passed on to every data query. Deletion deactivates the record after a
 * confirmation. Loading waits for the _initialized flag, so the constructor sets up every input
 * first and then loads once.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Common;


namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionOriginFactoryDataViewModel : AbstractDataViewModel<AttractionOriginFactory, AttractionOriginFactoryDAO, IDataView<AttractionOriginFactory>>
    {
        private Inspectorate _inspectorate;
        private readonly bool _initialized;
        
        #region Конструктор
        public AttractionOriginFactoryDataViewModel(DataFormExecuteType executeType, IDataView<AttractionOriginFactory> view, object[] properties) : base(executeType, view)
        {
            // The sort is attached to the view, so it holds after each reload of the data.
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<AttractionOriginFactory>(x => x.Name), ListSortDirection.Ascending));
            this._dataFormExecuteType = executeType;

            Option = GetDAO<RegionOptionDAO>().Get(15);

            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            Option = GetDAO<RegionOptionDAO>().Get(15);
            AllowRegionEdit = Option.ValueData == "0" ? true : false;
            CreateToolBar();
            // Set before _initialized, so any refresh that reaches the override returns early; the
            // explicit call below does the single load.
            OnlyActive = true;
            _initialized = true;
            RefreshCollection();
        }
        #endregion

        #region Методы

        #region Панель
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var bar = new BarModel();
            Bars.Add(bar);
            // Editing buttons appear only when IsMain and AllowRegionEdit differ. For example, a
            // main user with AllowRegionEdit false gets them, a main user with it true does not,
            // and a non-main user with it true does.
            if (IsEditing && Current.IsMain != AllowRegionEdit)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand);
                DeleteCommand.Caption = "Деактивация";
            }
            // View and refresh are offered in every mode.
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
        }
        #endregion

        #region Удалить
        protected override void Delete()
        {
            try
            {
                // Any failure is caught here and shown as a warning; the list is refreshed only
                // after a successful deactivation.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected override void AskAndDelete()
        {
            if (_view.ShowMessage("Вы уверены, что хотите деактивировать запись?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                try
                {
                    Delete();
                }
                catch (System.ApplicationException e)
                {
                    _view.ShowMessage("Невозможно деактивировать запись: " + ExceptionHelper.GetFullMessage(e), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
        }
        #endregion

        #region Обновить
        protected override void RefreshCollection(AttractionOriginFactory item)
        {
            if (!_initialized)
            {
                return;
            }

            // Non-main users are limited to their own inspectorate. Main users see the one chosen
            // in Inspectorate, which is null until a choice is made. The boolean tells the query
            // which case applies.
            if (!Current.IsMain)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(Current.Inspectorate, false, !AllowRegionEdit, OnlyActive), item);
            }
            else
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(Inspectorate, true, !AllowRegionEdit, OnlyActive), item);
            }

            // Reapplies the name sort and filters to the reloaded data.
            DataCollection.Refresh();
        }
        #endregion

        #region SelectedAttractionOriginFactory
        public AttractionOriginFactory CurrentAttractionOriginFactory
        {
            // Setting the factory reloads the list; the value is also what EditFormProperties
            // passes to the edit form.
            set { _currentAttractionOriginFactory = value; RefreshCollection(); }
            private get { return _currentAttractionOriginFactory; }

        }
        #endregion

        #region EditFormProperties
        protected override object[] EditFormProperties
        {
            get
            {
                return new object[] { _currentAttractionOriginFactory };
            }
        }
        #endregion

        public bool OnlyActive
        {
            get { return _onlyActive; }
            set { _onlyActive = value; OnPropertyChanged(() => OnlyActive); RefreshCollection(); }
        }

        #endregion

        #region Свойства

        #region ShowCheckBox
        public bool ShowCheckBox
        {
            // True only when the form is opened to choose a record.
            get { return _dataFormExecuteType == DataFormExecuteType.DataFormExecuteTypeChoose; }
        }
        #endregion

        #region SelectDataFormExecuteType
        private DataFormExecuteType _dataFormExecuteType { get; set; }
        #endregion

        #region AllowRegionEdit
        bool AllowRegionEdit { get; set; }
        #endregion

        #region Sys.Option
        public RegionOption Option { get; set; }
        #endregion

        #region MarkGroupCollection
        public ListCollectionView MarkGroupCollection { get; set; }
        #endregion

        #region InspectorateCollection
        public ListCollectionView InspectorateList { get; set; }
        #endregion

        #region SelectedInspectorate
        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            // The list is reloaded with the new inspectorate before the change is announced to the
            // view.
            set
            {
                _inspectorate = value;
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        private bool _onlyActive;
        private AttractionOriginFactory _currentAttractionOriginFactory;

        #endregion
        #endregion
    }
}
