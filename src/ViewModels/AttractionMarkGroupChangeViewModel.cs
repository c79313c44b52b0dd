/*
 * Loads the attraction mark group tree from the DAO into a range collection view and tracks which
 * node is current, exposing that node's Id and GroupLevel through properties only this class sets.
 * The constructor subscribes to CurrentChanged before choosing a node, so selecting the
 * lowest-level node fills MarkGroupId and MarkGroupLevel through the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data.Domain.Attraction;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель работы со сменой группы
    /// </summary>
    public class AttractionMarkGroupChangeViewModel : AbstractViewModel
    {
        public AttractionMarkGroupChangeViewModel()
        {
            MarkGroupId = null;

            AttractionMarkGroupCollection =
                new RangeListCollectionView(GetDAO<AttractionMarkGroupDAO>().GetAttractionMarkGroupTree());

            AttractionMarkGroupCollection.CurrentChanged += AttractionMarkGroupCollection_CurrentChanged;

            // The cast yields null if the source is not a List of tree nodes; the constructor then
            // returns with no selection, and both properties stay null.
            var collection = AttractionMarkGroupCollection.SourceCollection as List<AttractionMarkGroupTreeNode>;

            // выбираем элемент с наименьшим уровнем, если такой есть
            if (collection == null)
            {
                return;
            }
            
            // OrderBy is stable, so among nodes that share the lowest level the first in list
            // order is chosen; on an empty list currentItem is null.
            var currentItem = collection.OrderBy(x => x.GroupLevel).FirstOrDefault();

            // The new view's first node is current already; leaving it first raises the event for it.
            AttractionMarkGroupCollection.MoveCurrentToPosition(-1);
            AttractionMarkGroupCollection.MoveCurrentTo(currentItem);
        }

        private void AttractionMarkGroupCollection_CurrentChanged(object sender, EventArgs e)
        {
            var item = AttractionMarkGroupCollection.CurrentItem as AttractionMarkGroupTreeNode;

            // Position -1, set in the constructor, gives a null item; the handler then returns and
            // keeps the previous node's Id and level instead of clearing them.
            if (item == null)
            {
                return;
            }
            MarkGroupId = item.Id;
            MarkGroupLevel = item.GroupLevel;
        }

        /// <summary>
        /// Идентификатор
        /// </summary>
        public long? MarkGroupId { get; private set; }

        /// <summary>
        /// Уровень
        /// </summary>
        public int? MarkGroupLevel { get; private set; }

        public RangeListCollectionView AttractionMarkGroupCollection { get; set; }
    }
}
