/*
 * View contract that extends the attraction data view with a form for editing a single Examination
 * record.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionDataControlView : IAttractionDataView
    {
        IExecutableForm<Examination> ExaminationEditForm { get; }
    }
}
