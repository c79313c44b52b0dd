using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список для повторителя полей формы: добавленные и убранные в нём записи добавляются в
    /// коллекцию записи-владельца и убираются из неё; сохранённая запись, убранная из списка,
    /// удаляется при сохранении владельца.
    /// </summary>
    public class RepeaterList<T> : ObservableCollection<T> where T : DomainObject
    {
        private readonly ICollection<T> _items;
        private readonly AbstractDAO<T> _dao;

        public RepeaterList(ICollection<T> items, AbstractDAO<T> dao) : base(items)
        {
            _items = items;
            _dao = dao;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (T item in e.OldItems)
                {
                    _items.Remove(item);
                    if (item.Id != 0)
                    {
                        _dao._unitOfWork.DbSet<T>().Remove(item);
                    }
                }
            }
            if (e.NewItems != null)
            {
                foreach (T item in e.NewItems)
                {
                    _items.Add(item);
                }
            }
            base.OnCollectionChanged(e);
        }
    }
}
