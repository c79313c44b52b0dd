using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель списка: строки TItem (запись или строка представления БД), редактируемые записи
    /// TEntity с тем же Id, DAO списка TDAO и представление TView. Панель инструментов из команд
    /// Добавить, Изменить, Удалить, Просмотр, Обновить; команды доступны по правам пользователя
    /// на таблицу TEntity. Добавление и изменение открывают форму редактирования представления,
    /// после неё список перезагружается, и текущей становится сохранённая запись.
    /// </summary>
    public abstract class AbstractDataViewModel<TItem, TEntity, TDAO, TView> : AbstractViewModel<TItem>
        where TItem : DomainObject
        where TEntity : DomainObject, new()
        where TDAO : AbstractDAO<TItem>
        where TView : IDataView<TEntity>
    {
        protected const string AddCaption = "Добавить";
        protected const string EditCaption = "Изменить";
        protected const string DeleteCaption = "Удалить";
        protected const string ShowCaption = "Просмотр";
        protected const string RefreshCaption = "Обновить";
        protected const string PrintCaption = "Печать";

        /// <summary>
        /// Представление списка
        /// </summary>
        protected TView _view;

        protected bool _isEditing;
        private MyCommand _addCommand;
        private MyCommand _editCommand;
        private MyCommand _deleteCommand;
        private MyCommand _showCommand;
        private MyCommand _refreshCommand;
        private RangeListCollectionView _dataCollection;
        private ObservableCollection<BarModel> _bars;

        /// <summary>
        /// Список для работы (записи можно менять)
        /// </summary>
        protected AbstractDataViewModel(TView view) : this(DataFormExecuteType.Normal, view)
        {
        }

        /// <summary>
        /// Список в режиме executeType: в режиме просмотра записи не меняются
        /// </summary>
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view) : base(view)
        {
            _view = view;
            _isEditing = executeType != DataFormExecuteType.View;
            Client = GetDAO<TDAO>();
            CreateDataCollection();
            RefreshCollection();
        }

        /// <summary>
        /// DAO списка
        /// </summary>
        protected TDAO Client { get; private set; }

        /// <summary>
        /// Панели инструментов списка; строятся при первом обращении, когда модель уже создана
        /// </summary>
        public ObservableCollection<BarModel> Bars
        {
            get
            {
                if (_bars == null)
                {
                    _bars = new ObservableCollection<BarModel>();
                    CreateToolBar();
                }
                return _bars;
            }
        }

        /// <summary>
        /// Строки списка
        /// </summary>
        public RangeListCollectionView DataCollection
        {
            get { return _dataCollection; }
            set
            {
                _dataCollection = value;
                OnPropertyChanged(() => DataCollection);
            }
        }

        /// <summary>
        /// Текущая строка
        /// </summary>
        public virtual TItem SelectedItem
        {
            get { return DataCollection.CurrentItem as TItem; }
            set { DataCollection.MoveCurrentTo(value); }
        }

        /// <summary>
        /// Записи списка можно добавлять, менять и удалять; при смене меняется видимость кнопок
        /// </summary>
        public virtual bool IsEditing
        {
            get { return _isEditing; }
            set
            {
                _isEditing = value;
                OnPropertyChanged(() => IsEditing);
                ChangeToolbarVisibility();
            }
        }

        /// <summary>
        /// Значения, которые передаются модели формы редактирования
        /// </summary>
        protected virtual object[] EditFormProperties
        {
            get { return new object[0]; }
        }

        /// <summary>
        /// Форма редактирования записи
        /// </summary>
        protected IExecutableForm<TEntity> EditForm
        {
            get { return _view.EditForm; }
        }

        #region События

        /// <summary>
        /// Панель инструментов построена заново или изменилась видимость кнопок
        /// </summary>
        public event Action ToolbarCreated;

        /// <summary>
        /// Список перезагружен
        /// </summary>
        public event Action CollectionRefreshed;

        /// <summary>
        /// Данные изменены так, что список-владелец должен перезагрузиться
        /// </summary>
        public event Action RefreshParent;

        protected void OnToolbarCreated()
        {
            ToolbarCreated?.Invoke();
        }

        protected void OnCollectionRefreshed()
        {
            CollectionRefreshed?.Invoke();
        }

        protected void OnRefreshParent()
        {
            RefreshParent?.Invoke();
        }

        #endregion

        #region Команды

        public MyCommand AddCommand
        {
            get { return _addCommand ?? (_addCommand = CreateAddCommand(Add, true)); }
        }

        public MyCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = CreateEditCommand(EditWithCheck, true)); }
        }

        public MyCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = CreateDeleteCommand(AskAndDeleteWithCheck, true)); }
        }

        public MyCommand ShowCommand
        {
            get { return _showCommand ?? (_showCommand = CreateShowCommand(Show, true)); }
        }

        public MyCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = CreateRefreshCommand(RefreshCollection, true)); }
        }

        /// <summary>
        /// Есть ли у пользователя право right ("IN", "UP", "DL" …) на таблицу записей TEntity
        /// </summary>
        protected bool UserHasRights(string right)
        {
            return Current.UserHasRights(_context.GetTableName<TEntity>(), right);
        }

        /// <summary>
        /// Команда добавления; доступна при праве "IN"
        /// </summary>
        protected virtual MyCommand CreateAddCommand(Action action, bool withCaption)
        {
            return CreateCommand(action, UserHasRights("IN"), withCaption ? AddCaption : null, "add2");
        }

        /// <summary>
        /// Команда изменения; доступна при праве "UP"
        /// </summary>
        protected virtual MyCommand CreateEditCommand(Action action, bool withCaption)
        {
            return CreateCommand(action, UserHasRights("UP"), withCaption ? EditCaption : null, "replace2");
        }

        /// <summary>
        /// Команда удаления; доступна при праве "DL"
        /// </summary>
        protected virtual MyCommand CreateDeleteCommand(Action action, bool withCaption)
        {
            return CreateCommand(action, UserHasRights("DL"), withCaption ? DeleteCaption : null, "delete2");
        }

        protected virtual MyCommand CreateShowCommand(Action action, bool withCaption)
        {
            return CreateCommand(action, true, withCaption ? ShowCaption : null, "form_green");
        }

        protected virtual MyCommand CreateRefreshCommand(Action action, bool withCaption)
        {
            return CreateCommand(action, true, withCaption ? RefreshCaption : null, "refresh");
        }

        protected virtual MyCommand CreatePrintCommand(Action action, bool withCaption)
        {
            return CreateCommand(action, true, withCaption ? PrintCaption : null, "printer");
        }

        private static MyCommand CreateCommand(Action action, bool isEnabled, string caption, string icon)
        {
            return new MyCommand(action, isEnabled)
            {
                Caption = caption,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/" + icon + "_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/" + icon + "_16.png")
            };
        }

        /// <summary>
        /// Строит панель: Добавить, Изменить, Удалить (если записи можно менять), Просмотр, Обновить
        /// </summary>
        protected virtual void CreateToolBar()
        {
            Bars.Clear();
            var bar = new BarModel();
            Bars.Add(bar);
            if (IsEditing)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(DeleteCommand);
            }
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
            OnToolbarCreated();
        }

        /// <summary>
        /// Кнопки изменения и удаления видны, только когда записи можно менять
        /// </summary>
        protected virtual void ChangeToolbarVisibility()
        {
            EditCommand.IsVisible = IsEditing;
            DeleteCommand.IsVisible = IsEditing;
        }

        #endregion

        #region Список

        /// <summary>
        /// Создаёт пустой список строк
        /// </summary>
        protected virtual void CreateDataCollection()
        {
            DataCollection = new RangeListCollectionView(new List<TItem>());
        }

        /// <summary>
        /// Перезагружает список, оставляя текущей прежнюю строку. Единица работы списка забывает
        /// прочитанные записи, и список показывает их такими, как они сохранены (в том числе
        /// другими единицами работы, например формой редактирования).
        /// </summary>
        public void RefreshCollection()
        {
            _context.ClearTracking();
            RefreshCollection(null);
        }

        /// <summary>
        /// Перезагружает список и делает текущей строку item (по Id). Без своего отбора в списке
        /// все записи DAO списка.
        /// </summary>
        protected virtual void RefreshCollection(TItem item)
        {
            CollectionHelper.Refresh(DataCollection, Client.GetAll(), item);
        }

        /// <summary>
        /// Перезагружает список после формы редактирования, с сохранёнными ею значениями; текущей
        /// становится строка с Id сохранённой записи
        /// </summary>
        protected virtual void RefreshCollectionById(DomainObject item)
        {
            _context.ClearTracking();
            RefreshCollection(item as TItem);
            if (item != null && !(item is TItem))
            {
                var row = DataCollection.OfType<DomainObject>().FirstOrDefault(x => x.Id == item.Id);
                if (row != null)
                {
                    DataCollection.MoveCurrentTo(row);
                }
            }
        }

        #endregion

        #region Действия

        /// <summary>
        /// Открывает форму создания записи; после неё перезагружаются список и, как после
        /// удаления, список-владелец (его строка показывает изменённое вкладкой)
        /// </summary>
        protected virtual void Add()
        {
            EditForm.Execute(ExecuteType.Add, null, item => { RefreshCollectionById(item); OnRefreshParent(); }, EditFormProperties);
        }

        /// <summary>
        /// Открывает текущую запись для изменения; после неё перезагружаются список и, как после
        /// удаления, список-владелец
        /// </summary>
        protected virtual void Edit()
        {
            if (SelectedItem != null)
            {
                EditForm.Execute(ExecuteType.Edit, GetEditItem(), item => { RefreshCollectionById(item); OnRefreshParent(); }, EditFormProperties);
            }
        }

        /// <summary>
        /// Открывает текущую запись для просмотра
        /// </summary>
        protected virtual void Show()
        {
            if (SelectedItem != null)
            {
                EditForm.Execute(ExecuteType.View, GetEditItem(), null, EditFormProperties);
            }
        }

        /// <summary>
        /// Изменение, если запись принадлежит инспекции пользователя
        /// </summary>
        protected virtual void EditWithCheck()
        {
            if (SelectedItem != null && CheckCanEdit(SelectedItem))
            {
                Edit();
            }
        }

        /// <summary>
        /// Удаление с вопросом, если запись принадлежит инспекции пользователя
        /// </summary>
        protected virtual void AskAndDeleteWithCheck()
        {
            if (SelectedItem != null && CheckCanEdit(SelectedItem))
            {
                AskAndDelete();
            }
        }

        /// <summary>
        /// Спрашивает подтверждение и удаляет текущую запись; отказ базы данных показывается
        /// пользователю
        /// </summary>
        protected virtual void AskAndDelete()
        {
            if (_view.ShowMessage("Вы уверены, что хотите удалить запись?", MessageBoxButton.YesNo,
                    MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }
            try
            {
                Delete();
            }
            catch (ApplicationException ex)
            {
                _view.ShowMessage("Невозможно удалить запись: " + ex.GetFullMessage(), MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Удаляет запись TEntity с Id текущей строки и перезагружает список. Если запись
        /// нельзя удалить (на неё ссылаются другие данные), бросает ApplicationException.
        /// </summary>
        protected virtual void Delete()
        {
            var set = _context.DbSet<TEntity>();
            var entity = set.Find(SelectedItem.Id);
            if (entity != null)
            {
                set.Remove(entity);
                try
                {
                    _context.SaveChanges();
                }
                catch (DbUpdateException ex)
                {
                    _context.Entry(entity).State = EntityState.Unchanged;
                    throw new ApplicationException("запись используется в других данных.", ex);
                }
            }
            RefreshCollection();
        }

        /// <summary>
        /// Стоит ли лицо personId на сторожевом контроле, запрещающем операции по его
        /// аттракционам; если стоит, пользователь получает сообщение
        /// </summary>
        protected bool CheckGuardControlByPerson(long personId)
        {
            var person = _context.DbSet<Person>().Find(personId);
            if (person == null || !person.IsGuardControl)
            {
                return false;
            }
            _view.ShowMessage("Лицо находится на сторожевом контроле. Операции по его аттракционам запрещены.", "Внимание",
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            return true;
        }

        /// <summary>
        /// Запись для формы редактирования: сама строка, если она — запись TEntity, иначе запись
        /// с её Id (форма загрузит её сама)
        /// </summary>
        private TEntity GetEditItem()
        {
            return (object)SelectedItem as TEntity ?? new TEntity { Id = SelectedItem.Id };
        }

        #endregion
    }

    /// <summary>
    /// Модель списка, строки которого — сами редактируемые записи T.
    /// </summary>
    public abstract class AbstractDataViewModel<T, TDAO, TView> : AbstractDataViewModel<T, T, TDAO, TView>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
        where TView : IDataView<T>
    {
        protected AbstractDataViewModel(TView view) : base(view)
        {
        }

        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view) : base(executeType, view)
        {
        }
    }
}
