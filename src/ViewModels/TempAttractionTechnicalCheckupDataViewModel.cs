using System;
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
    /// Модель для данных технических осмотров аттракциона
    /// </summary>
    public class TempAttractionTechnicalCheckupDataViewModel : AbstractDataViewModel<AttractionTechnicalCheckup, AttractionTechnicalCheckupDAO, IAttractionDataView>
    {
        /// <summary>
        /// This is null until the owning screen sets AttractionView. While it is null, Add does
        /// nothing and the list is empty.
        /// </summary>
        private AttractionView _attractionView;

        /// <summary>
        /// Создает экземпляр модели
        /// </summary>
        /// <param name="view">Представление</param>
        public TempAttractionTechnicalCheckupDataViewModel(IAttractionDataView view)
            : base(view)
        {
            //сортировка по дате технического осмотра
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName(x => x.CheckupDate), ListSortDirection.Ascending));
        }

        /// <summary>
        /// Получить необходимое количество параметров для конструктора диалогового окна
        /// </summary>
        protected override object[] EditFormProperties
        {
            // Dialogs receive the attraction id. Reading it with no attraction selected throws.
            get { return new object[] {_attractionView.Attraction_Id}; }

        }

        /// <summary>
        /// Аттракцион, для которого отображаются технические осмотры
        /// </summary>
        public AttractionView AttractionView
        {
            set
            {
                // Only a different attraction triggers a reload, so assigning the same instance
                // again does not query the database.
                if(_attractionView != value)
                {
                    _attractionView = value;

                    //формирование списка для выбранного аттракциона
                    RefreshCollection();
                }
            }
        }

        /// <summary>
        /// Добавление технического осмотра
        /// </summary>
        /// <remarks>Переопределён от AbstractCommandManagersDataViewModel</remarks>
        protected override void Add()
        {
            if (_attractionView != null)
            {
                base.Add();
            }
        }

        /// <summary>
        /// Удаление технического осмотра
        /// </summary>
        /// <remarks>Переопределён от AbstractCommandManagersDataViewModel</remarks>
        protected override void Delete()
        {
            try
            {
                // Deletes and commits at once. A failure is shown as a warning, and the parent is
                // refreshed either way.
                Client.DeleteAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            OnRefreshParent();
        }
        
        #region Реализация AbstractDataViewModel

        /// <summary>
        /// Обновить коллекцию технических осмотров аттракциона
        /// </summary>
        /// <remarks>Переопределён от AbstractDataViewModel</remarks>
        protected override void RefreshCollection(AttractionTechnicalCheckup item)
        {
            if (_attractionView != null)
            {
                // The item is passed so the refreshed collection can keep the given record
                // selected.
                CollectionHelper.Refresh(DataCollection, GetDAO<AttractionTechnicalCheckupDAO>().Get(_attractionView.Attraction_Id.Value), item);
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
