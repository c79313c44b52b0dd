/*
 * Edit view for attraction personnel that also lists education records and provides a form to edit
 * one.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionPersonalEditView : IEditView, IDataView<AttractionEducation>
    {
        IExecutableForm<AttractionEducation> AttractionEducationEditForm { get; }
    }
}
