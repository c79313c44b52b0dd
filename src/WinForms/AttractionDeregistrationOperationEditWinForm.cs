/*
 * Edits an attraction deregistration operation: date, reason, note, a button that opens the linked
 * portal statement, and a payment panel. The constructor builds the fields; CreateEditViewModel
 * then keeps the view model and binds the panel's four payment commands to it. The form also acts
 * as the view model's view, handing it fresh forms for the portal statement, payment documents,
 * charges and paid actions.
 */
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Attraction.WinControls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.EPGU.WinForms;
using IS.DaldeNia.UI.Payment.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Снятие аттракциона с учёта (при создании properties: лицо PersonView, Id аттракциона и, при
    /// обработке заявления с портала, Id заявления); заявление с портала открывается отсюда же.
    /// </summary>
    public class AttractionDeregistrationOperationEditWinForm : DictionaryEditWinForm<AttractionDeregistrationOperation>, IAttractionDeregistrationOperationEditView, IEditOperationView
    {
        private readonly OperationPaymentControl paymentControl = new OperationPaymentControl();
        /// <summary>
        /// Set in CreateEditViewModel; the statement button and the payment panel rely on it after
        /// that.
        /// </summary>
        private AttractionDeregistrationOperationEditViewModel _viewModel;

        /// <summary>
        /// The base passes the form itself as the view, and the cast needs it to implement
        /// IAttractionDeregistrationOperationEditView, which this class does.
        /// </summary>
        public AttractionDeregistrationOperationEditWinForm()
            : base("Снятие аттракциона с учёта", (executeType, item, properties, view) => new AttractionDeregistrationOperationEditViewModel(executeType, item, properties, (IAttractionDeregistrationOperationEditView)view))
        {
            AddDateField("Дата операции", "OperationDate");
            AddLookUpField("Основание снятия с учёта", "AttractionDeregistrationReason", "AttractionDeregistrationReasonCollection");
            AddTextField("Примечание", "Note", false);
            var btnStatement = new SimpleButton { Text = "Открыть" };
            btnStatement.Click += (sender, e) => _viewModel.OpenStatement();
            // The button's Enabled follows HasEPGUStatement, so it can only be pressed when the
            // operation has a portal statement.
            AddField("Заявление с портала", btnStatement, "Enabled", "HasEPGUStatement", true);
            Controls.Add(paymentControl);
            // Moving the panel to index 1 of the control collection sets its docking order
            // relative to the other controls.
            Controls.SetChildIndex(paymentControl, 1);
            // The form grows by the panel's height so adding the panel does not shrink the space
            // for the fields.
            Height += paymentControl.Height;
        }

        /// <summary>
        /// Заявление с портала госуслуг; его поля выбираются из справочников и реестров модуля.
        /// </summary>
        public IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditForm => new EPGUAttractionStatementEditWinForm(
            () => new AttractionMarkDataWinForm(), () => new AttractionSupplierDataWinForm(), () => new TenantDataWinForm(),
            () => new AttractionInstallationPositionDataWinForm(), () => new AttractionRegisterDataWinForm(), () => new AttractionDeregistrationOperationDataWinForm());

        /// <summary>
        /// Each payment form is created anew per access; explicit implementation keeps these
        /// properties off the form's public members.
        /// </summary>
        IExecutableForm<PersonPaymentView> IEditOperationView.AddPaymentDocumentForm => new PaymentDocumentEditWinForm();

        IExecutableDataForm<PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm => new PaymentDocumentDataSelectWinForm();

        IExecutableDataForm<PaidAction> IEditOperationView.ShowPaidActionsForm => new PaidActionOperationDataForm();

        IExecutableDataForm<GISGMPChargeView> IEditOperationView.SelectedChargeDataForm => new SelectedChargeDataWinForm();

        protected override IAbstractEditViewModel<AttractionDeregistrationOperation> CreateEditViewModel(ExecuteType executeType, AttractionDeregistrationOperation item, object[] properties)
        {
            // The base builds the view model through the constructor's factory; the cast keeps the
            // concrete type needed for OpenStatement and the payment commands.
            _viewModel = (AttractionDeregistrationOperationEditViewModel)base.CreateEditViewModel(executeType, item, properties);
            paymentControl.Bind(_viewModel.AddPaymentDocumentCommand, _viewModel.SelectPaymentDocumentCommand, _viewModel.SelectChargeCommand, _viewModel.ShowPaidActionsCommand);
            return _viewModel;
        }
    }
}
