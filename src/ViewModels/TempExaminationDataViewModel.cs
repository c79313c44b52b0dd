using System.Linq.Expressions;
using System.ComponentModel;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Attraction.Views;
using System.Windows;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель для данных проверок аттракциона
    /// </summary>
    public class TempExaminationDataViewModel : AbstractDataViewModel<Examination, ExaminationDAO, IAttractionDataView>
    {
        /// <summary>
        /// Holds an attraction operation view: its Id is the operation id that examinations are
        /// queried by.
        /// </summary>
        private AttractionView _attractionView;

        /// <summary>
        /// Создает экземпляр модели
        /// </summary>
        /// <param name="view">Представление</param>
        public TempExaminationDataViewModel(IAttractionDataView view)
            : base(view)
        {
            //сортировка по дате проверки
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.ExaminationDate), ListSortDirection.Descending));
        }

        /// <summary>
        /// Получить необходимое количество параметров для конструктора диалогового окна
        /// </summary>
        protected override object[] EditFormProperties
        {
            // Examination dialogs get the view's Id, not Attraction_Id as the checkup list uses.
            // It throws if no attraction is selected.
            get { return new object[] {_attractionView.Id}; }

        }

        /// <summary>
        /// Аттракцион, для которого отображаются проверки
        /// </summary>
        public AttractionView AttractionView
        {
            set
            {
                // Unlike the checkup list, every assignment reloads the list, including one with
                // the same value.
                _attractionView = value;
                //формирование списка для выбранного аттракциона
                RefreshCollection();
            }
        }

        /// <summary>
        /// Добавление проверки
        /// </summary>
        /// <remarks>Переопределён от AbstractCommandManagersDataViewModel</remarks>
        protected override void Add()
        {
            if (_attractionView != null)
            {
                // Add, delete and edit all stop early when the guard check on the ride's owner
                // returns true. Person_Id must be set.
                if (CheckGuardControlByPerson(_attractionView.Person_Id.Value))
                    return;
                base.Add();
            }
        }

        /// <summary>
        /// Удаление проверки
        /// </summary>
        /// <remarks>Переопределён от AbstractCommandManagersDataViewModel</remarks>
        protected override void AskAndDeleteWithCheck()
        {
            if (_attractionView != null)
            {
                if (CheckGuardControlByPerson(_attractionView.Person_Id.Value))
                    return;
                base.AskAndDeleteWithCheck();
            }
        }

        /// <summary>
        /// Редактирование проверки
        /// </summary>
        protected override void EditWithCheck()
        {
            if (_attractionView != null)
            {
                if (CheckGuardControlByPerson(_attractionView.Person_Id.Value))
                    return;
                base.EditWithCheck();
            }
        }

        #region Реализация AbstractDataViewModel

        /// <summary>
        /// Обновить коллекцию проверок аттракциона
        /// </summary>
        /// <remarks>Переопределён от AbstractDataViewModel</remarks>
        protected override void RefreshCollection(Examination item)
        {
            if (_attractionView != null)
            {
                // Null is passed, so no selection is kept after a refresh.
                CollectionHelper.Refresh(DataCollection, GetDAO<ExaminationDAO>().GetExaminationsByAttractionOperationID(_attractionView.Id), null);
            }
            else
            {
                DataCollection.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Создать панель с кнопками
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();

            BarModel bar = new BarModel();
            Bars.Add(bar);

            // Add, delete and edit appear only in editing mode; show and refresh are always
            // available.
            if (IsEditing)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(DeleteCommand);
                bar.Commands.Add(EditCommand);
            }
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);

            ChangeToolbarVisibility();
        }

        /// <summary>
        /// Изменить видимость команд в панели с кнопками
        /// </summary>
        protected override void ChangeToolbarVisibility()
        {
            base.ChangeToolbarVisibility();

            AddCommand.IsVisible = IsEditing;
            OnToolbarCreated();
        }
    }
}
