/*
 * Edit view for registration operations. It adds methods to make technical-checkup input
 * read-only, call SetTempGrzSvrVisible, refresh the identity-document mask and edit portal
 * statements.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Attraction.Views
{
    public interface IAttractionRegistrationOperationEditView : IEditOperationView
    {
        void SetTechnicalCheckupReadOnly();
        void SetTempGrzSvrVisible();
        IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditForm { get; }
        void UpdateMaskEmpoweredIdentityDocument();
    }
}
