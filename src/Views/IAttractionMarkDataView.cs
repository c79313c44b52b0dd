/*
 * View contract for the attraction mark list. Besides the record list, it exposes a single-record
 * edit form, a group-change form, the ids of the selected records and a visibility setter.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionMarkDataView : IDataView<AttractionMark>
    {
        IExecutableForm<AttractionMark> AttractionMarkEditForm { get; }
        IAttractionMarkGroupChangeView MarkGroupChangeForm { get; }
        List<long> SelectedIds { get; }
        void SetVisibleChange(bool isVisible);
    }
}
