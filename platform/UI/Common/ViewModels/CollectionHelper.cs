using System.Collections;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Перезагрузка списков моделей представления.
    /// </summary>
    public static class CollectionHelper
    {
        /// <summary>
        /// Заменяет строки списка collection на items, оставляя текущей запись selectItem (по Id),
        /// а без неё — прежнюю текущую запись
        /// </summary>
        public static void Refresh(RangeListCollectionView collection, IEnumerable items, object selectItem = null)
        {
            collection.Refresh(items, selectItem);
        }

        /// <summary>
        /// Заменяет в списке одну запись, найденную по Id
        /// </summary>
        public static void RefreshItem(RangeListCollectionView collection, DomainObject item)
        {
            collection.RefreshItem(item);
        }
    }
}
