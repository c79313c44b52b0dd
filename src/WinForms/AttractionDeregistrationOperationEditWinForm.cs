using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.EPGU.WinForms;
using IS.DaldeNia.UI.Payment.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Снятие аттракциона с учёта (properties: лицо PersonView, Id аттракциона и, при обработке
    /// заявления с портала, Id заявления); заявление с портала открывается отсюда же.
    /// </summary>
    public partial class AttractionDeregistrationOperationEditWinForm : AttractionEditWinForm<AttractionDeregistrationOperation>, IAttractionDeregistrationOperationEditView, IEditOperationView
    {
        /// <summary>
        /// Модель представления
        /// </summary>
        private AttractionDeregistrationOperationEditViewModel _viewModel;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionDeregistrationOperationEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Заявление с портала госуслуг; его поля выбираются из справочников и реестров модуля.
        /// </summary>
        public IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditForm => new EPGUAttractionStatementEditWinForm(
            () => new AttractionMarkDataWinForm(), () => new AttractionSupplierDataWinForm(), () => new TenantDataWinForm(),
            () => new AttractionInstallationPositionDataWinForm(), () => new AttractionRegisterDataWinForm(), () => new AttractionDeregistrationOperationDataWinForm());

        protected override IAbstractEditViewModel<AttractionDeregistrationOperation> CreateEditViewModel(ExecuteType executeType, AttractionDeregistrationOperation item, object[] properties)
        {
            _viewModel = new AttractionDeregistrationOperationEditViewModel(executeType, item, properties, this);
            attractionDeregistrationReasonBindingSource.DataSource = _viewModel.AttractionDeregistrationReasonCollection;
            return Bind(_viewModel);
        }

        IExecutableForm<PersonPaymentView> IEditOperationView.AddPaymentDocumentForm => new PaymentDocumentEditWinForm();

        IExecutableDataForm<PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm => new PaymentDocumentDataSelectWinForm();

        IExecutableDataForm<PaidAction> IEditOperationView.ShowPaidActionsForm => new PaidActionOperationDataForm();

        IExecutableDataForm<GISGMPChargeView> IEditOperationView.SelectedChargeDataForm => new SelectedChargeDataWinForm();

        private void btnStatement_Click(object sender, EventArgs e)
        {
            _viewModel.OpenStatement();
        }
    }
}
