/*
 * Drives the institution grid, which is filtered by inspectorate and by an active-only flag and
 * deactivates records instead of deleting them. The constructor loads all inspectorates for
 * selection and builds the toolbar. It then sets OnlyActive, and only after that marks itself
 * initialised and loads the grid. RefreshCollection(Institution) is the one place that queries
 * data: in main mode it uses the Inspectorate the user picked, otherwise Current.Inspectorate.
 * Changing Inspectorate or OnlyActive reloads the grid.
 */
using System;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class InstitutionDataViewModel : AbstractDataViewModel<Institution, InstitutionDAO, IDataView<Institution>>
    {
        public InstitutionDataViewModel(DataFormExecuteType executeType, IDataView<Institution> view)
            : base(executeType, view)
        {
            // Kept for ShowCheckBox, which is true only when the grid was opened with
            // DataFormExecuteType.View; this is the only assignment.
            _dataFormExecuteType = executeType;

            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            ShowCombobox = Current.IsMain;
            CreateToolBar();

            //Установим фильтры на грид
            OnlyActive = true;
            // Before this line, RefreshCollection(Institution) returns at once, so any refresh
            // reaching it during construction runs no query. The call below does the first load
            // with both filters already set.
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
                // The grid reloads before the change is announced, so anything notified of the new
                // Inspectorate already sees the filtered rows.
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        protected override void CreateToolBar()
        {
            // Clearing first means a repeat call rebuilds one group instead of adding a second.
            Bars.Clear();
            var mainGroup = new BarModel();
            Bars.Add(mainGroup);
            // Add, edit and deactivate appear only while IsEditing; show and refresh are always
            // added. The delete command is relabelled because Delete deactivates.
            if (IsEditing)
            {
                DeleteCommand.Caption = "Деактивация";
                mainGroup.Commands.Add(AddCommand);
                mainGroup.Commands.Add(EditCommand);
                mainGroup.Commands.Add(DeleteCommand);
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
                // If deactivation throws, the refresh is skipped and the message is shown as a
                // warning instead of being rethrown.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception e)
            {
                _view.ShowMessage(e.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected override void RefreshCollection(Institution item)
        {
            if (!_initialized)
            {
                return;
            }

            // Outside main mode, the Inspectorate selection is ignored and Current.Inspectorate is
            // queried with false as the second argument.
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

        /// <summary>
        /// Удаление записи с вопросом
        /// </summary>
        protected override void AskAndDelete()
        {
            // Anything other than a Yes answer leaves the record untouched.
            if (_view.ShowMessage("Вы уверены, что хотите деактивировать запись?", MessageBoxButton.YesNo,
                    MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                try
                {
                    Delete();
                }
                catch (System.ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно деактивировать запись: " + ExceptionHelper.GetFullMessage(ex),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Показывать только активные записи
        /// </summary>
        public bool OnlyActive
        {
            get => _onlyActive;
            set
            {
                // OnlyActive goes straight to Client.Get as its third argument, so each change
                // reloads the grid.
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
