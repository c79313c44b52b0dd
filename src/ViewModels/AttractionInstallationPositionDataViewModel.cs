/*
 * Lists attraction installation positions, filtered by inspectorate and by an active-only flag,
 * and offers deactivation in place of deletion. The constructor fills the inspectorate choice list
 * and shows the inspectorate picker only to the main inspectorate. It then builds the toolbar and
 * only after that allows loading. Changes to Inspectorate or OnlyActive reload the list through
 * the RefreshCollection override, and deactivation asks for confirmation before calling the DAO
 * and reloading.
 */
using System;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Operation;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using Bar = IS.DaldeNia.UI.Common.ViewModels.Controls.BarModel;
using IS.DaldeNia.Platform.Core.Data.Enum;
using System.Linq.Expressions;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.UI.Common;

using System.Windows.Controls;
using IS.DaldeNia.UI.Attraction.Views;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionInstallationPositionDataViewModel : AbstractDataViewModel<AttractionInstallationPosition, AttractionInstallationPositionDAO, IDataView<AttractionInstallationPosition>>
    {
        /// <summary>
        /// Коллекция доступных инспекций
        /// </summary>
        public ListCollectionView InspectorateList { get; set; } 

        public AttractionInstallationPositionDataViewModel(DataFormExecuteType executeType, IDataView<AttractionInstallationPosition> view)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            ShowCombobox = Current.IsMain;
            CreateToolBar();

            // _initialized is set only after the list, the picker flag and the toolbar exist, and
            // the RefreshCollection override does nothing while it is false, so the OnlyActive
            // assignment below is the first refresh that can load data.
            _initialized = true;
            OnlyActive = true;
            RefreshCollection();        
        }


        private readonly bool _initialized;
        private bool _showCombobox;
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        public bool ShowCombobox
        {
            get { return _showCombobox; }
            set 
            {
                _showCombobox = value;
                OnPropertyChanged(() => ShowCombobox);
            }
        }

        private Inspectorate _inspectorate;
        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set
            {
                _inspectorate = value;
                // Every assignment reloads the list, even when the same inspectorate is set again,
                // but only the main-inspectorate branch of RefreshCollection reads this value.
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        protected override void CreateToolBar()
        {
            // Clearing first keeps repeated calls from stacking duplicate toolbars.
            Bars.Clear();
            var mainToolbar = new BarModel();
            Bars.Add(mainToolbar);

            // The delete command deactivates the record (see Delete), so its caption says so.
            DeleteCommand.Caption = "Деактивация";

            // Outside editing mode only Show is offered; Add, Delete, Edit and Refresh are added
            // together and only when editing.
            if (IsEditing)
            {
                mainToolbar.Commands.Add(AddCommand);
                mainToolbar.Commands.Add(DeleteCommand);
                mainToolbar.Commands.Add(EditCommand);
                mainToolbar.Commands.Add(RefreshCommand);
            }
            mainToolbar.Commands.Add(ShowCommand);
        }

        protected override void RefreshCollection(AttractionInstallationPosition item)
        {
            if (_initialized)
            {
                // A non-main inspectorate always sees its own positions, taken from the session,
                // and ignores the picker, passing false as the second DAO argument. The main
                // inspectorate passes the picked Inspectorate and true.
                if (!Current.IsMain)
                {
                    CollectionHelper.Refresh(DataCollection, Client.Get(Current.Inspectorate, false, OnlyActive), item);
                }
                else
                {
                    CollectionHelper.Refresh(DataCollection, Client.Get(Inspectorate, true, OnlyActive), item);
                }
           
                DataCollection.Refresh();
                OnCollectionRefreshed();
            }
        }

        protected override void Delete()
        {
            try
            {
                // If SelectedItem is null, reading its Id throws, and the catch below shows that
                // exception's message.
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
            // Nothing happens unless the user answers Yes.
            if (_view.ShowMessage("Вы уверены, что хотите деактивировать запись?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                try
                {
                    Delete();
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно деактивировать запись: " + ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        private bool _onlyActive;
        public bool OnlyActive
        {
            get { return _onlyActive; }
            set
            {
                _onlyActive = value;
                OnPropertyChanged(() => OnlyActive);
                RefreshCollection();
            }
        }

        public bool ShowCheckBox
        {
            get
            {
                // Row checkboxes are shown only when the form was opened in MultiSelect mode.
                return _dataFormExecuteType == DataFormExecuteType.MultiSelect;
            }
        }
    }
}
