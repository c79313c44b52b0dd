/*
 * Edit view for deregistration operations that also supplies a form for editing an
 * EPGUAttractionStatement.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionDeregistrationOperationEditView : IEditView
    {
        IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditForm { get; }
    }
}
