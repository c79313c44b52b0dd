/*
 * Drives the tenant grid, with rows filtered by inspectorate and by an active-only flag, and
 * removal done by deactivation. The constructor records the execute type and loads all
 * inspectorates. It sets the combobox flag and builds the toolbar, then switches OnlyActive on
 * before marking itself initialised. That order keeps construction to one data load, done by the
 * final RefreshCollection call. Later changes to Inspectorate or OnlyActive, and each
 * deactivation, reload the grid through RefreshCollection(Tenant).
 */
using System;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class TenantDataViewModel : AbstractDataViewModel<Tenant, TenantDAO, IDataView<Tenant>>
    {
        public TenantDataViewModel(DataFormExecuteType executeType, IDataView<Tenant> view)
            : base(executeType, view)
        {
            // ShowCheckBox compares against this value, so the checkbox shows only for grids
            // opened with DataFormExecuteType.View.
            _dataFormExecuteType = executeType;
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            ShowCombobox = Current.IsMain;
            CreateToolBar();

            //Установим фильтры на грид
            OnlyActive = true;
            // Until here the RefreshCollection(Tenant) guard returns early, so the refresh below
            // is the first that queries data.
            _initialized = true;
            RefreshCollection();
        }

        public ListCollectionView InspectorateList { get; set; }
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        private readonly bool _initialized;

        private bool _showCombobox;
        public bool ShowCombobox
        {
            get { return _showCombobox; }
            set
            {
                _showCombobox = value;
                OnPropertyChanged(() => ShowCombobox);
            }
        }

        /// <summary>
        /// Свойство для фильтрации по подразделению
        /// </summary>
        private Inspectorate _inspectorate;
        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set
            {
                _inspectorate = value;
                // The reload happens before the change notification, so bound controls see rows
                // for the new inspectorate.
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        protected override void CreateToolBar()
        {
            // Clearing first keeps a single group when the toolbar is rebuilt.
            Bars.Clear();
            var mainGroup = new BarModel();
            Bars.Add(mainGroup);
            // Editing commands are added only while IsEditing, in the order add, deactivate, edit;
            // show and refresh are always present.
            if (IsEditing)
            {
                mainGroup.Commands.Add(AddCommand);
                mainGroup.Commands.Add(DeleteCommand);
                mainGroup.Commands.Add(EditCommand);
                DeleteCommand.Caption = "Деактивация";
            }
            mainGroup.Commands.Add(ShowCommand);
            mainGroup.Commands.Add(RefreshCommand);
        }

        /// <summary>
        /// Удаление записи
        /// </summary>
        protected override void Delete()
        {
            try
            {
                // On failure the refresh is skipped and the exception message is shown as a
                // warning, not rethrown.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception e)
            {
                _view.ShowMessage(e.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Удаление записи с вопросом
        /// </summary>
        protected override void AskAndDelete()
        {
            // No deactivation happens unless the user answers Yes.
            if (_view.ShowMessage("Вы уверены, что хотите деактивировать запись?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                try
                {
                    Delete();
                }
                catch (System.ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно деактивировать запись: " + ExceptionHelper.GetFullMessage(ex), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        protected override void RefreshCollection(Tenant item)
        {
            if (!_initialized)
            {
                return;
            }

            // Outside main mode the query ignores the Inspectorate property and uses
            // Current.Inspectorate with false; in main mode the user's selection is passed with
            // true.
            if (!Current.IsMain)
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(Current.Inspectorate, false, OnlyActive), item);
            }
            else
            {
                CollectionHelper.Refresh(DataCollection, Client.Get(Inspectorate, true, OnlyActive), item);
            }
            // Refreshing the view after the helper updates the items re-applies its sorting and
            // filtering before listeners are told through OnCollectionRefreshed.
            DataCollection.Refresh();
            OnCollectionRefreshed();
        }

        /// <summary>
        /// Показывать только активные записи
        /// </summary>
        public bool OnlyActive
        {
            get => _onlyActive;
            set
            {
                // The flag is stored before the reload so the query that follows reads the new
                // value.
                _onlyActive = value; 
                OnPropertyChanged(() => OnlyActive);
                RefreshCollection();
            }
        }
        private bool _onlyActive;

        /// <summary>
        /// Показывать CheckBox (при выборке)
        /// </summary>
        public bool ShowCheckBox => _dataFormExecuteType == DataFormExecuteType.View;
    }
}
