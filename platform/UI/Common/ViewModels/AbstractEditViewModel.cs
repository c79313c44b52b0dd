using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель формы редактирования одной записи T. Новая запись создаётся пустой, существующая
    /// загружается заново по Id в единицу работы модели; сохранение проверяет запись и
    /// записывает её в базу данных, после чего форма закрывается с сохранённой записью.
    /// </summary>
    public abstract partial class AbstractEditViewModel<T, TDAO, TView> : AbstractViewModel<T>, IAbstractEditViewModel<T>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
        where TView : IEditView
    {
        /// <summary>
        /// Представление формы
        /// </summary>
        protected TView _view;

        /// <summary>
        /// Режим формы; после первого сохранения новой записи формы, остающиеся открытыми,
        /// переводят его в Edit
        /// </summary>
        protected ExecuteType _executeType;

        private T _model;
        private bool _useExplicitValidation;

        protected AbstractEditViewModel(ExecuteType executeType, T item, TView view) : base(view)
        {
            _view = view;
            _executeType = executeType;
            IsReadOnly = executeType == ExecuteType.View;
            Client = GetDAO<TDAO>();
            LoadData();
            if (executeType == ExecuteType.Add || item == null)
            {
                Model = new T();
            }
            else
            {
                ReloadAndFill(item);
            }
        }

        /// <summary>
        /// DAO редактируемой записи
        /// </summary>
        protected TDAO Client { get; private set; }

        /// <summary>
        /// Режим, в котором открыта форма
        /// </summary>
        public ExecuteType ExecuteType
        {
            get { return _executeType; }
        }

        /// <summary>
        /// Редактируемая запись
        /// </summary>
        public T Model
        {
            get { return _model; }
            set
            {
                _model = value;
                OnPropertyChanged(() => Model);
            }
        }

        /// <summary>
        /// Форма открыта только для просмотра
        /// </summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Показывать ошибки заполнения полей сразу (а не только при сохранении)
        /// </summary>
        public bool UseExplicitValidation
        {
            get { return _useExplicitValidation; }
            set
            {
                _useExplicitValidation = value;
                OnPropertyChanged(() => UseExplicitValidation);
            }
        }

        public event Action<T> ExecutionFinished;
        public event Action ExecutionCancelled;

        #region Команды

        public virtual ICommand SaveCommand
        {
            get { return new RelayCommand(Save, () => !IsReadOnly); }
        }

        public virtual ICommand SaveAndExitCommand
        {
            get { return new RelayCommand(SaveAndExit, () => !IsReadOnly); }
        }

        public virtual ICommand CancelCommand
        {
            get { return new RelayCommand(Cancel); }
        }

        #endregion

        #region Загрузка

        /// <summary>
        /// Загружает списки, из которых выбираются значения полей; вызывается до загрузки записи
        /// </summary>
        protected virtual void LoadData()
        {
        }

        /// <summary>
        /// Загружает запись с Id item в единицу работы модели
        /// </summary>
        protected virtual void ReloadAndFill(T item)
        {
            Model = Client.GetById(item.Id);
        }

        #endregion

        #region Сохранение

        /// <summary>
        /// Сохраняет запись, оставляя форму открытой
        /// </summary>
        protected virtual void Save()
        {
            Save(false);
        }

        /// <summary>
        /// Сохраняет запись и закрывает форму
        /// </summary>
        protected virtual void SaveAndExit()
        {
            Save(true);
        }

        /// <summary>
        /// Проверяет и сохраняет запись; при exit закрывает форму с сохранённой записью.
        /// Возвращает, сохранена ли запись.
        /// </summary>
        protected virtual bool Save(bool exit)
        {
            if (!IsValidate())
            {
                return false;
            }
            try
            {
                SaveChanges();
            }
            catch (ApplicationException ex)
            {
                _view.ShowMessage("Невозможно сохранить запись: " + ex.GetFullMessage(), MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return false;
            }
            if (exit)
            {
                RaiseExecutionFinishedEvent(Model);
            }
            return true;
        }

        /// <summary>
        /// Записывает запись в базу данных: новую добавляет, изменённую обновляет. Отказ базы
        /// данных приходит как ApplicationException.
        /// </summary>
        protected virtual void SaveChanges()
        {
            if (_context.Entry(Model).State == EntityState.Detached)
            {
                _context.DbSet<T>().Add(Model);
            }
            try
            {
                _context.SaveChanges();
            }
            catch (DbUpdateException ex)
            {
                throw new ApplicationException("база данных отклонила изменения.", ex);
            }
        }

        /// <summary>
        /// Проверяет запись по правилам, заданным атрибутами её свойств; найденные ошибки
        /// показываются пользователю
        /// </summary>
        protected virtual bool IsValidate()
        {
            var errors = new List<ValidationResult>();
            if (Validator.TryValidateObject(Model, new ValidationContext(Model), errors, true))
            {
                return true;
            }
            _view.ShowMessage(string.Join(Environment.NewLine, errors.Select(x => x.ErrorMessage)), "Проверка данных",
                MessageBoxButton.OK, MessageBoxImage.Warning);
            return false;
        }

        #endregion

        #region Закрытие формы

        /// <summary>
        /// Закрывает форму без сохранения
        /// </summary>
        protected virtual void Cancel()
        {
            ExecutionCancelled?.Invoke();
        }

        /// <summary>
        /// Закрывает форму и передаёт вызывающему результат (запись или null)
        /// </summary>
        protected void RaiseExecutionFinishedEvent(T result)
        {
            ExecutionFinished?.Invoke(result);
        }

        #endregion
    }
}
