/*
 * Lists certificate-center records for a grid view and lets users add, edit and deactivate them.
 * The constructor loads all inspectorates and region option 15, derives AllowRegionEdit, builds
 * the toolbar and turns on the active-only filter. Only then does it set _initialized and refresh,
 * because RefreshCollection ignores calls until that flag is set. Rows are queried by the user's
 * own inspectorate or, for main-inspectorate users, by the one picked in Inspectorate.
 * Deactivation clears IsActive on a freshly loaded copy and saves it, so the record is kept rather
 * than deleted.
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
    /// Модель представления работы с центрами проверки аттракционов
    /// </summary>
    public class AttractionCertificateCenterDataViewModel:AbstractDataViewModel<
        Core.Data.AttractionCertificateCenter,AttractionCertificateCenterDAO,IDataView<Core.Data.AttractionCertificateCenter>>
    {
        #region private поля
        /// <summary>
        /// Readonly and set only at the end of the constructor; until then RefreshCollection(item)
        /// returns at once, so the OnlyActive and Inspectorate setters do not query while setup is
        /// running.
        /// </summary>
        private readonly bool _initialized;
        private Platform.Core.Data.Inspectorate _inspectorate;
        /// <summary>
        /// Cache for DeactivateCommand, filled on first read so the toolbar always gets the same
        /// command object.
        /// </summary>
        private MyCommand _deactivateCommand;
        private bool _onlyActive;
        #endregion

        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип даннных из представления</param>
        /// <param name="view">Представление</param>
        public AttractionCertificateCenterDataViewModel(DataFormExecuteType executeType, IDataView<Core.Data.AttractionCertificateCenter> view)
            : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());

            Option = GetDAO<DAL.Common.RegionOptionDAO>().Get(15L);
            // AllowRegionEdit is true only when the option value is exactly the string "0". These
            // two lines must stay before CreateToolBar, which reads the flag.
            AllowRegionEdit = Option.ValueData == "0";
            CreateToolBar();
            // Goes through the setter for change notification; its refresh does nothing yet
            // because _initialized is still false.
            OnlyActive = true;

            _initialized = true;
            RefreshCollection();
        }
        #endregion

        #region Свойства
        /// <summary>
        /// Тип даннных из представления
        /// </summary>
        private DataFormExecuteType _dataFormExecuteType { get; set; }

        /// <summary>
        /// Разрешение на редактирование строк из других областей
        /// </summary>
        private bool AllowRegionEdit { get; set; }

        /// <summary>
        /// Настройки из словаря
        /// </summary>
        public RegionOption Option { get; set; }

        /// <summary>
        /// Коллекция для группировки ЦПА
        /// </summary>
        public ListCollectionView MarkGroupCollection { get; set; }

        /// <summary>
        /// Коллекция ТУ
        /// </summary>
        public ListCollectionView InspectorateList { get; set; }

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
                // Reloads rows before raising the notification, so bindings learn of the new value
                // after the list already matches it.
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
            // Add, Edit and Deactivate appear only in editing mode and when exactly one of IsMain
            // and AllowRegionEdit is true. Main with AllowRegionEdit false gives true, main with
            // it true gives false, non-main with it true gives true, and non-main with it false
            // gives false. Show and Refresh are added in every case.
            if (IsEditing && (Current.IsMain^AllowRegionEdit))
            {

                commands.Commands.Add(AddCommand);
                commands.Commands.Add(EditCommand);
                commands.Commands.Add(DeactivateCommand);
            }
            commands.Commands.Add(ShowCommand);
            commands.Commands.Add(RefreshCommand);
            OnToolbarCreated();
        }

        /// <summary>
        /// Обновление коллекции
        /// </summary>
        protected override void RefreshCollection(Core.Data.AttractionCertificateCenter item)
        {
            if (!_initialized)
                return;
            // Non-main users are always queried by their own inspectorate, and the Inspectorate
            // property is ignored. Main users are queried by the selected Inspectorate, which
            // stays null until one is picked. !AllowRegionEdit and OnlyActive are passed in both
            // branches.
            if (!Current.IsMain)
            {
                DataCollection.Refresh(Client.Get(Current.Inspectorate, false, !AllowRegionEdit,OnlyActive), item);
            }
            else
            {
                DataCollection.Refresh(Client.Get(Inspectorate, true, !AllowRegionEdit,OnlyActive), item);
            }
            DataCollection.Refresh();
            OnCollectionRefreshed();
        }
        #endregion

        #region Команды
        /// <summary>
        /// Возвращает команду деактивации записи
        /// </summary>
        protected MyCommand DeactivateCommand { 
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = CreateDeactivateCommand(DeactivateWithCheck, true));
            }
        }

        /// <summary>
        /// Создает команду для деактивации
        /// </summary>
        protected virtual MyCommand CreateDeactivateCommand(Action action, bool withCaption)
        {
            // Both variants share the icons and the rights check, and that check is evaluated
            // once, when the command is built; withCaption false only drops the caption.
            if (!withCaption)
                return new MyCommand(action, UserHasRights("UP"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };
            return new MyCommand(action, UserHasRights("UP"))
            {
                Caption = "Деактивировать",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
            };
        }

        /// <summary>
        /// Деактивировать строку
        /// </summary>
        protected virtual void DeactivateWithCheck()
        {
            // Does nothing without a selection, for a row already inactive, when CheckCanEdit
            // rejects the row, or when the user answers anything but Yes.
            if (SelectedItem != null)
            {
                if (!SelectedItem.IsActive)
                    return;
                if (!CheckCanEdit(SelectedItem))
                    return;

                if (_view.ShowMessage(
                   "Вы уверены, что хотите деактивировать запись?",
                   MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                    return;
                var dao = GetDAO<AttractionCertificateCenterDAO>();
                // Reloads the record by Id through the DAO instead of changing SelectedItem, then
                // saves the cleared flag through that DAO's unit of work.
                var item = dao.GetById(SelectedItem.Id);
                item.IsActive = false;
                dao._unitOfWork.SaveChanges();
                RefreshCollection(item);
            }
        }
        #endregion

        #region Доп Св-ва
        public bool ShowCheckBox
        {
            // True only for the Normal execute type.
            get { return _dataFormExecuteType == DataFormExecuteType.Normal; }
        }
        public bool OnlyActive { get { return _onlyActive; }
            set
            {
                // Unlike Inspectorate, this setter notifies before reloading rows with the new
                // filter.
                _onlyActive = value;
                OnPropertyChanged(() => OnlyActive);
                RefreshCollection();
            } }
        #endregion
    }
}
