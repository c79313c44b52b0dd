using System;
using System.Collections;
using System.Linq;
using System.Windows.Data;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Представление списка, содержимое которого заменяется целиком при каждой загрузке
    /// (строки — записи <see cref="DomainObject"/>); после замены текущей остаётся та же запись.
    /// </summary>
    public class RangeListCollectionView : ListCollectionView
    {
        public RangeListCollectionView(IList list) : base(list)
        {
        }

        /// <summary>
        /// Строки исходного списка заменены, добавлены или удалены (исходный список сам об этом
        /// не уведомляет)
        /// </summary>
        public event Action ListCollectionChanged;

        /// <summary>
        /// Заменяет строки списка на items. Текущей становится запись с Id записи selectItem,
        /// а без неё — запись с Id прежней текущей строки; если такой нет — первая строка.
        /// </summary>
        public void Refresh(IEnumerable items, object selectItem)
        {
            var keep = selectItem as DomainObject ?? CurrentItem as DomainObject;
            var source = (IList)SourceCollection;
            source.Clear();
            if (items != null)
            {
                foreach (var item in items)
                {
                    source.Add(item);
                }
            }
            Refresh();
            ListCollectionChanged?.Invoke();

            var current = keep == null
                ? null
                : this.OfType<DomainObject>().FirstOrDefault(x => x.GetType() == keep.GetType() && x.Id == keep.Id)
                  ?? this.OfType<DomainObject>().FirstOrDefault(x => x.Id == keep.Id);
            if (current != null)
            {
                MoveCurrentTo(current);
            }
            else
            {
                MoveCurrentToFirst();
            }
        }

        /// <summary>
        /// Заменяет в списке строку с тем же Id, что у item (или добавляет item), и делает её текущей.
        /// </summary>
        public void RefreshItem(DomainObject item)
        {
            var source = (IList)SourceCollection;
            var old = source.OfType<DomainObject>().FirstOrDefault(x => x.Id == item.Id);
            if (old != null)
            {
                source[source.IndexOf(old)] = item;
            }
            else
            {
                source.Add(item);
            }
            Refresh();
            ListCollectionChanged?.Invoke();
            MoveCurrentTo(item);
        }

        /// <summary>
        /// Удаляет все строки
        /// </summary>
        public void Clear()
        {
            ((IList)SourceCollection).Clear();
            Refresh();
            ListCollectionChanged?.Invoke();
        }

        /// <summary>
        /// Строки в том порядке и с тем отбором, что видит пользователь, — для печати
        /// </summary>
        public RangeListCollectionView GetForPrint()
        {
            return new RangeListCollectionView(this.Cast<object>().ToList());
        }
    }
}
