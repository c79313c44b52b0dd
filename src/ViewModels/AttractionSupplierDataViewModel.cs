/*
 * Lists supplier records for a grid view with add, edit and deactivate actions. The constructor
 * loads all inspectorates and shows the inspectorate combo box only to main-inspectorate users. It
 * then builds the toolbar and turns on the active-only filter, and only after that sets
 * _initialized and refreshes, so earlier refresh calls are ignored. Rows are keyed by the user's
 * own inspectorate or, for main users, by the one chosen in Inspectorate. The inherited delete
 * command is relabelled, and the delete overrides deactivate after a confirmation.
 */
#region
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

#endregion

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель представления работы со справочником производителей аттракционов
    /// </summary>
    public class AttractionSupplierDataViewModel : AbstractDataViewModel<Core.Data.AttractionSupplier, AttractionSupplierDAO,
        IDataView<Core.Data.AttractionSupplier>>
    {
        #region private поля

        /// <summary>
        /// Readonly and set at the end of the constructor; RefreshCollection(item) returns without
        /// querying until then.
        /// </summary>
        private readonly bool _initialized;
        private bool _showCombobox;
        private Platform.Core.Data.Inspectorate _inspectorate;
        private bool _onlyActive;

        #endregion

        #region Свойства

        /// <summary>
        /// Коллекция ТУ
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

        /// <summary>
        /// Тип даннных из представления
        /// </summary>
        private DataFormExecuteType _dataFormExecuteType { get; set; }
        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип даннных из представления</param>
        /// <param name="view">Представление</param>
        public AttractionSupplierDataViewModel(DataFormExecuteType executeType, IDataView<Core.Data.AttractionSupplier> view)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            // The inspectorate combo box is shown exactly when Current.IsMain is true.
            ShowCombobox = Current.IsMain ? true : false;
            CreateToolBar();
            // Goes through the setter, whose refresh is skipped here because _initialized is still
            // false.
            OnlyActive = true;
            _initialized = true;
            RefreshCollection();
        }
        #endregion

        #region Свойства

        public bool ShowCombobox { get { return _showCombobox; } set { _showCombobox = value; OnPropertyChanged(() => ShowCombobox); }}

        /// <summary>
        /// ТУ, по которому идет выборка
        /// </summary>
        public Platform.Core.Data.Inspectorate Inspectorate
        {
            get
            {
                return _inspectorate;
            }
            set
            {
                _inspectorate = value;
                // Reloads rows before notifying bindings of the new inspectorate.
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        /// <summary>
        /// Созадет панель инструментов
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var commands = new BarModel();
            Bars.Add(commands);
            // Add, Delete and Edit depend only on IsEditing, with no region-option check; Show and
            // Refresh are always present.
            if (IsEditing)
            {

                commands.Commands.Add(AddCommand);
                commands.Commands.Add(DeleteCommand);
                commands.Commands.Add(EditCommand);
                // Only the caption changes here; the command's behaviour comes from the base class
                // and the Delete and AskAndDelete overrides below.
                DeleteCommand.Caption = "Деактивация";
                
            }
            commands.Commands.Add(ShowCommand);
            commands.Commands.Add(RefreshCommand);
        }

        /// <summary>
        /// Отвечает за деактивирование записей
        /// </summary>
        protected override void Delete()
        {
            try
            {
                // Deactivates and commits by Id in one call, then reloads. Any exception, not only
                // ApplicationException, is shown with its message and swallowed here, and the list
                // is not refreshed after a failure.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();

            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Обновление коллекции
        /// </summary>
        protected override void RefreshCollection(Core.Data.AttractionSupplier item)
        {
            if (!_initialized)
                return;

            // Non-main users are queried by their own inspectorate with false, and main users by
            // the selected Inspectorate, null until chosen, with true. Unlike the
            // certificate-center query, this Client.Get takes no region-edit flag.
            if (!Current.IsMain)
            {
                DataCollection.Refresh(Client.Get(Current.Inspectorate,false, OnlyActive), item);
            }
            else
            {
                DataCollection.Refresh(Client.Get(Inspectorate, true, OnlyActive), item);
            }
            DataCollection.Refresh();
            OnCollectionRefreshed();
        }

        /// <summary>
        /// Проверяет все записи при деактивации
        /// </summary>
        protected override void AskAndDelete()
        {
            // Nothing happens unless the user answers Yes.
            if (_view.ShowMessage("Вы уверены, что хотите деактивировать запись?", MessageBoxButton.YesNo,
                    MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                try
                {
                    Delete();
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage(string.Concat("Невозможно деактивировать запись: ", ExceptionHelper.GetFullMessage(ex)),
                                      MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
        }
        #endregion

        public bool OnlyActive { get { return _onlyActive; }
            set
            {
                // Notifies first, then reloads with the new filter; during construction the reload
                // is skipped.
                _onlyActive = value;
                OnPropertyChanged(() => OnlyActive);
                RefreshCollection();
            } }

        public bool ShowCheckBox
        {
            get { return _dataFormExecuteType == DataFormExecuteType.Normal; }
        }
    }
}
