/*
 * Drives the qualification grid, filtered by inspectorate and by an active-only flag, where
 * removing a row deactivates it. Setup order matters: the inspectorate list, combobox flag and
 * toolbar come first. OnlyActive is set while refreshes are still suppressed, and then a single
 * explicit refresh loads the data. Every query goes through RefreshCollection(Qualification),
 * which picks the inspectorate filter from the user's selection in main mode or from
 * Current.Inspectorate otherwise.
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
    public class QualificationDataViewModel : AbstractDataViewModel<Qualification, QualificationDAO, IDataView<Qualification>>
    {
        public QualificationDataViewModel(DataFormExecuteType executeType, IDataView<Qualification> view)
            : base(executeType, view)
        {
            // Read only by ShowCheckBox; the value is fixed once the constructor has run.
            _dataFormExecuteType = executeType;

            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            // The combobox is shown under the same condition, Current.IsMain, in which
            // RefreshCollection reads the Inspectorate property.
            ShowCombobox = Current.IsMain;
            CreateToolBar();

            //Установим фильтры на грид
            OnlyActive = true;
            // The readonly flag may only be set in the constructor; until it is,
            // RefreshCollection(Qualification) does nothing, so the OnlyActive assignment above
            // causes no query.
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
                // The refresh runs before PropertyChanged, so listeners see rows already filtered
                // by the new value.
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        protected override void CreateToolBar()
        {
            // Repeat calls rebuild the toolbar from scratch rather than appending another group.
            Bars.Clear();
            var mainGroup = new BarModel();
            Bars.Add(mainGroup);
            // In this grid the order is add, deactivate, edit; the caption is changed on the same
            // command object after it has been added.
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
                // A failed deactivation skips the refresh and only shows the exception message as
                // a warning.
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
            // The record is deactivated only on a Yes answer.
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

        protected override void RefreshCollection(Qualification item)
        {
            if (!_initialized)
            {
                return;
            }

            // Outside main mode the query uses Current.Inspectorate with false, ignoring whatever
            // the Inspectorate property holds; in main mode the selected Inspectorate is passed
            // with true.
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
        /// Показывать только активные записи
        /// </summary>
        public bool OnlyActive
        {
            get => _onlyActive;
            set
            {
                // Each change reloads the grid with the new value passed to Client.Get as its
                // third argument.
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
