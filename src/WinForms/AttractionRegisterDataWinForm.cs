/*
 * Shows the attraction registry, switchable between registered, all and deregistered, over a
 * period and inspectorate, and below it a separate list of attractions whose registration must be
 * suspended. The designer part adds its controls to the base filter strip and binds them to the
 * base viewModelBindingSource. CreateDataViewModel builds one AttractionRegisterViewModel that
 * serves both lists, and each button forwards to one of its commands.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Реестр аттракционов за период по инспекции (состоящие на учёте, все зарегистрированные или
    /// снятые с учёта) и список аттракционов, регистрацию которых необходимо приостановить.
    /// </summary>
    public partial class AttractionRegisterDataWinForm : AttractionPeriodDataWinForm<AttractionOperation>, IAttractionRegisterDataVIew
    {
        /// <summary>
        /// Модель представления
        /// </summary>
        private AttractionRegisterViewModel _viewModel;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionRegisterDataWinForm()
        {
            // Runs after the base constructor, so filterPanel, btnFind and viewModelBindingSource
            // already exist when the designer code uses them.
            InitializeComponent();
        }

        /// <summary>
        /// Операция регистрации открывается формой регистрации.
        /// </summary>
        public override IExecutableForm<AttractionOperation> EditForm => new AttractionRegistrationOperationEditWinForm();

        /// <summary>
        /// Each read creates a new suspension form.
        /// </summary>
        public IExecutableForm<AttractionSuspension> AttractionSuspensionEditForm => new AttractionSuspensionEditWinForm();

        public IExecutableForm<AttractionView> AttractionInfo => new AttractionInfoWinForm();

        protected override object CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The form passes itself as the view so the view model can reach the form properties
            // above.
            _viewModel = new AttractionRegisterViewModel(executeType, this);

            // Колонки, которые показываются по настройкам региона.
            colPassportSerieNumber.Visible = _viewModel.ShowPasport;
            colExpiryDate.Visible = _viewModel.ShowExpiryDate;
            // Column visibility is read once here, when the view model is created.
            colTenantName.Visible = _viewModel.ShowTenant;

            // The suspension lookup uses the same inspectorate list as the main filter.
            inspectorateSuspensionBindingSource.DataSource = _viewModel.InspectorateList;
            suspensionList.BarManager.BarsCollection = _viewModel.BarsSuspensions;
            // The suspension grid gets its rows from the view model's own collection, apart from
            // the main registry.
            suspensionList.Grid.DataCollection = _viewModel.SuspensionCollection;
            // Setting the view model source also brings the designer's bindings to life:
            // SelectType, the deregistration dates and panel visibility, and the suspension
            // inspectorate.
            return Bind(_viewModel, _viewModel.InspectorateList);
        }

        protected override void Find()
        {
            // The main registry is reloaded by the view model's refresh command.
            _viewModel.RefreshCommand.Execute(null);
        }

        private void btnAllInspectorateSuspension_Click(object sender, EventArgs e)
        {
            // Forwards to the view model's command for the "Все инспекции" button.
            _viewModel.AllInspectorateSuspensionCommand.Execute(null);
        }

        private void btnFindSuspension_Click(object sender, EventArgs e)
        {
            // Searches only the suspension list; the main registry is not reloaded.
            _viewModel.FindSuspensionCommand.Execute(null);
        }
    }
}
