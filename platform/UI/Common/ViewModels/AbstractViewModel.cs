using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Основа моделей представления: своя единица работы с данными, из которой выдаются DAO,
    /// уведомления об изменении свойств и проверка права менять запись другой инспекции.
    /// </summary>
    public abstract class AbstractViewModel : DependencyObject, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Единица работы модели: все DAO из <see cref="GetDAO{T}"/> работают в ней
        /// </summary>
        protected readonly UnitOfWork _context;

        private readonly IView _messageView;
        private readonly Dictionary<Type, object> _daos = new Dictionary<Type, object>();

        protected AbstractViewModel() : this(null)
        {
        }

        /// <summary>
        /// messageView — представление, которому показываются отказы проверок
        /// </summary>
        protected AbstractViewModel(IView messageView)
        {
            _messageView = messageView;
            _context = new UnitOfWork();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// DAO типа T, работающий в единице работы этой модели; один на модель
        /// </summary>
        protected T GetDAO<T>() where T : class
        {
            object dao;
            if (!_daos.TryGetValue(typeof(T), out dao))
            {
                dao = Activator.CreateInstance(typeof(T), _context);
                _daos[typeof(T)] = dao;
            }
            return (T)dao;
        }

        /// <summary>
        /// Уведомляет об изменении свойства, заданного выражением () => Свойство
        /// </summary>
        protected void OnPropertyChanged<TProperty>(Expression<Func<TProperty>> property)
        {
            OnPropertyChanged(GetMemberName(property.Body));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Имя свойства типа TSource, заданного выражением x => x.Свойство
        /// </summary>
        protected static string GetPropertyName<TSource>(Expression<Func<TSource, object>> property)
        {
            return GetMemberName(property.Body);
        }

        protected static string GetMemberName(System.Linq.Expressions.Expression body)
        {
            var unary = body as UnaryExpression;
            if (unary != null)
            {
                body = unary.Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }

        /// <summary>
        /// Записи другой инспекции менять нельзя: для такой записи пользователь получает
        /// сообщение и результат false. Главная инспекция меняет записи всех инспекций; запись без
        /// инспекции (нет свойства Inspectorate_Id или оно пусто) может менять любой.
        /// </summary>
        protected bool CheckCanEdit(DomainObject item)
        {
            var property = item.GetType().GetProperty("Inspectorate_Id");
            var inspectorateId = property == null ? null : property.GetValue(item);
            if (inspectorateId == null || Current.IsMain || Convert.ToInt64(inspectorateId) == Current.Inspectorate_Id)
            {
                return true;
            }
            _messageView?.ShowMessage("Редактирование и удаление записей других инспекций запрещено.", "Внимание",
                MessageBoxButton.OK, MessageBoxImage.Exclamation);
            return false;
        }

        public virtual void Dispose()
        {
            _context.Dispose();
        }
    }

    /// <summary>
    /// Модель представления, показывающая записи типа T.
    /// </summary>
    public abstract class AbstractViewModel<T> : AbstractViewModel where T : DomainObject
    {
        protected AbstractViewModel(IView messageView) : base(messageView)
        {
        }

        /// <summary>
        /// Имя свойства записи T, заданного выражением x => x.Свойство
        /// </summary>
        protected string GetPropertyName<TProperty>(Expression<Func<T, TProperty>> property)
        {
            return GetMemberName(property.Body);
        }
    }
}
