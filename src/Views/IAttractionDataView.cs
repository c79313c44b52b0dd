/*
 * View contract for the main attraction screen. It exposes data lists for several related record
 * types and one executable edit form per operation kind. It also provides a selector for portal
 * statements that have not been processed yet, tab selection state and a date selection form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;


namespace IS.DaldeNia.UI.Attraction.Views
{
    /// <summary>
    /// Each IDataView&lt;T&gt; base lets a view model bind the list for one record type, so one
    /// view serves many lists.
    /// </summary>
    public interface IAttractionDataView : IOperationDataView<AttractionView>, IDataView<Operation>, IDataView<CheckupRegisteredAttractionOperation>, IDataView<AttractionConstraint>, IDataView<AttractionPersonal>, IDataView<Examination>, IDataView<AttractionCheckupOtherInspectorate>, IDataView<AttractionSuspension>, IDataView<AttractionTechnicalCheckup>, IDataView<OsagoAttraction>
    {
        IExecutableForm<AttractionOperation> AttractionRegistrationOperationEditForm { get; }
        IExecutableForm<AttractionDeregistrationOperation> AttractionDeregistrationOperationEditForm { get; }
        IExecutableForm<AttractionConstraintRemoval> AttractionConstraintRemovalEditForm { get; }
        IExecutableForm<CheckupRegisteredAttractionOperation> CheckupRegisteredAttractionOperationEditForm { get; }
        IExecutableForm<AttractionCheckupOtherInspectorate> AttractionCheckupOtherInspectorateEditForm { get; }
        IExecutableForm<AttractionSuspension> AttractionSuspensionEditForm { get; }
        IExecutableForm<AttractionTechnicalCheckup> AttractionTechnicalCheckupEditForm { get; }
        IExecutableForm<AttractionView> AttractionInfo { get; }
        /// <summary>
        /// Выбор заявления с портала госуслуг, ещё не обработанного.
        /// </summary>
        IExecutableDataForm<EPGUAttractionStatement> EPGUAttractionStatementSelectForm { get; }
        /// <summary>
        /// Two tab indexes are kept separately, and both can be read and written.
        /// </summary>
        int SelectedTabIndex { get; set; }
        int SelectedTempTabIndex { get; set; }

        /// <summary>
        /// Uses a concrete WinForms class rather than an interface, which ties this contract to the
        /// WinForms layer.
        /// </summary>
        Common.WinForms.SelectDateWinForm SelectDateWinForm { get; }
    }
}
