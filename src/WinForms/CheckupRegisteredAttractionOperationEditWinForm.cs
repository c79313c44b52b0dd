/*
 * Edit form for a technical inspection of a registered attraction, with payment buttons added
 * below the designer layout. CreateEditViewModel builds the view model, then feeds the result
 * lookup, payment buttons, read-only state and both binding sources from it; the designer bindings
 * only get data after that. The payment check box and the two print buttons call into the stored
 * view model, and the IEditOperationView members supply the payment forms the view model opens.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.WinControls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Payment.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Технический осмотр зарегистрированного аттракциона или выдача дубликата талона
    /// (properties: вид операции, лицо PersonView, Id операции регистрации, аттракцион
    /// AttractionView); талон выдаётся, если осмотр пройден.
    /// </summary>
    public partial class CheckupRegisteredAttractionOperationEditWinForm : FakeCheckupRegisteredAttractionOperationEditWinForm, IEditOperationView
    {
        /// <summary>
        /// Модель представления
        /// </summary>
        private CheckupRegisteredAttractionOperationEditViewModel _viewModel;

        /// <summary>
        /// Кнопки оплаты операции
        /// </summary>
        private readonly OperationPaymentControl paymentControl = new OperationPaymentControl();

        /// <summary>
        /// Конструктор
        /// </summary>
        public CheckupRegisteredAttractionOperationEditWinForm()
        {
            InitializeComponent();
            Controls.Add(paymentControl);
            // Child index 1 places the payment buttons between the layout and the form buttons in
            // the control order; the height grows by their height so the fields keep their room.
            Controls.SetChildIndex(paymentControl, 1);
            Height += paymentControl.Height;
        }

        protected override IAbstractEditViewModel<CheckupRegisteredAttractionOperation> CreateEditViewModel(ExecuteType executeType, CheckupRegisteredAttractionOperation item, object[] properties)
        {
            _viewModel = new CheckupRegisteredAttractionOperationEditViewModel(executeType, item, properties, this);

            layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // Replaces the design-time type with the view model's result collection, so the lookup
            // offers real results.
            attractionCheckupResultBindingSource.DataSource = _viewModel.AttractionCheckupResultCollection;
            paymentControl.Bind(_viewModel.AddPaymentDocumentCommand, _viewModel.SelectPaymentDocumentCommand, _viewModel.SelectChargeCommand, _viewModel.ShowPaidActionsCommand);
            editFormButtonsControl1.ViewModel = _viewModel;
            editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;
            // Until these two sources get data they hold only design-time types; the record then
            // fills the date, marks and payment fields, the view model the rest.
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            return _viewModel;
        }

        /// <summary>
        /// Each access returns a new form instance.
        /// </summary>
        IExecutableForm<PersonPaymentView> IEditOperationView.AddPaymentDocumentForm => new PaymentDocumentEditWinForm();

        IExecutableDataForm<PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm => new PaymentDocumentDataSelectWinForm();

        IExecutableDataForm<PaidAction> IEditOperationView.ShowPaidActionsForm => new PaidActionOperationDataForm();

        IExecutableDataForm<GISGMPChargeView> IEditOperationView.SelectedChargeDataForm => new SelectedChargeDataWinForm();

        /// <summary>
        /// The null check covers events raised before _viewModel is set; the cast gives null when
        /// the box holds no value.
        /// </summary>
        private void ceIsCheckupPayment_EditValueChanged(object sender, EventArgs e)
        {
            // Значение приходит и от привязки к записи, не только от пользователя.
            _viewModel?.AddOrDeleteCheckupPayment((bool?)ceIsCheckupPayment.EditValue);
        }

        /// <summary>
        /// Enabled only while the view model's AllowPrint is true, through the designer binding.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            _viewModel.PrintTO();
        }

        private void btnPrintHMAO_Click(object sender, EventArgs e)
        {
            _viewModel.PrintTO_HMAO();
        }
    }
}
