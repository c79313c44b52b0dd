/*
 * List view of AttractionOperation records that also offers a suspension edit form and an
 * AttractionView info form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionRegisterDataVIew : IDataView<AttractionOperation>
    {
        IExecutableForm<AttractionSuspension> AttractionSuspensionEditForm { get; }
        IExecutableForm<AttractionView> AttractionInfo { get; }
    }
}
