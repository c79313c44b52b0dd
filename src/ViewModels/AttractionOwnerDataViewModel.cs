/*
 * Lists attraction owners for a data form, filtered by inspectorate and active status, and turns
 * deletion into deactivation. Main-office users (Current.IsMain) choose an inspectorate from
 * InspectorateList in a combobox; other users always see their own inspectorate's owners. Setting
 * Inspectorate or OnlyActive reloads the list. The _initialized flag blocks reloads until the
 * constructor has finished setup, and the constructor then loads the list once itself.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data.Domain.Attraction;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.DAL.NSI;
using DevExpress.XtraEditors;
using IS.DaldeNia.UI.Common;


namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionOwnerDataViewModel : AbstractDataViewModel<AttractionOwner, AttractionOwnerDAO, IDataView<AttractionOwner>>
    {
        private readonly bool _initialized;
        private DataFormExecuteType _dataFormExecuteType { get; set; }
        private bool _showCombobox;
        private Inspectorate _inspectorate;

        private bool _onlyActive;

        public ListCollectionView InspectorateList { get; set; }

        public AttractionOwnerDataViewModel(DataFormExecuteType executeType, IDataView<AttractionOwner> view)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;

            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            // The combobox is shown only for main-office users, which matches RefreshCollection
            // using the chosen Inspectorate only when IsMain is true.
            ShowCombobox = Current.IsMain;

            CreateToolBar();
            OnlyActive = true;
            // The OnlyActive setter just above calls RefreshCollection, which returns early while
            // _initialized is false, so the explicit call that follows is the only load during
            // construction.
            _initialized = true;
            RefreshCollection();

            // The inherited delete command is relabelled as deactivation to match the Delete
            // override, which deactivates the owner.
            DeleteCommand.Caption = "Деактивация";
        }

        public bool ShowCombobox
        {
            get { return _showCombobox; }
            set
            {
                _showCombobox = value;
                OnPropertyChanged(() => ShowCombobox);
            }
        }

        public Inspectorate Inspectorate
        {
            get
            {
                return _inspectorate;
            }
            set
            {
                _inspectorate = value;
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }
        protected override void Delete()
        {
            try
            {
                // Errors from the deactivation or the reload are caught here and shown as the bare
                // exception message.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        protected override void AskAndDelete()
        {
            // Only a Yes answer continues; any other answer leaves the record untouched.
            var result = _view.ShowMessage("Вы уверены, что хотите деактивировать запись?",
                MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
            
            if (result != MessageBoxResult.Yes)
            {
                return;
            }
            
            try
            {
                Delete();
            }
            catch (ApplicationException ex)
            {
                _view.ShowMessage(
                    string.Format("Невозможно деактивировать запись: {0}",
                        ExceptionHelper.GetFullMessage(ex)), MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
        #region Методы
        protected override void RefreshCollection(AttractionOwner item)
        {
            if (!_initialized)
            {
                return;
            }
            // For main-office users the selected Inspectorate is passed, which is null until one
            // is picked; other users get their own inspectorate, and the second argument is true.
            CollectionHelper.Refresh(
                DataCollection,
                Client.GetQuery(
                    Current.IsMain ? Inspectorate : Current.Inspectorate,
                    !Current.IsMain, OnlyActive
                    ).ToList(),
                item);

            // The view is refreshed after its source is replaced, and only then is
            // OnCollectionRefreshed raised.
            DataCollection.Refresh();
            OnCollectionRefreshed();
        }

        public bool OnlyActive
        {
            get
            {
                return _onlyActive;
            }
            set
            {
                // Change notification is raised before the reload, and during construction the
                // reload is skipped.
                _onlyActive = value;
                OnPropertyChanged(() => OnlyActive);
                RefreshCollection();
            }
        }

        public bool ShowCheckBox
        {
            get
            {
                // The only-active checkbox appears only when the form was opened with
                // DataFormExecuteType.Open.
                return (_dataFormExecuteType == DataFormExecuteType.Open);
            }
        }
        #endregion
    }
}
