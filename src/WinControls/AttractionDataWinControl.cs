using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Attraction.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.EPGU.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinControls
{
    /// <summary>
    /// Аттракционы лица: список аттракционов на учёте и вкладки со сведениями о выбранном
    /// аттракционе (операции, техосмотры, ограничения, экспертизы, приостановки, технические
    /// освидетельствования, ОСАГО), персоналом, ТО для других инспекций и временной регистрацией.
    /// </summary>
    public partial class AttractionDataWinControl : FakeAttractionDataWinControl, IAttractionDataControlView
    {
        /// <summary>
        /// Модель представления
        /// </summary>
        private AttractionRegistrationOperationDataViewModel _viewModel;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionDataWinControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создаёт модель представления для лица properties[0] (PersonView) и связывает с её
        /// вложенными моделями списки вкладок.
        /// </summary>
        protected override object CreateDataViewModel(object[] properties)
        {
            _viewModel = new AttractionRegistrationOperationDataViewModel(this, (PersonView)properties[0]);

            // Колонки, которые показываются по настройкам региона.
            colAttractionGrz.Visible = _viewModel.ShowRegNumber;
            colPassportSerieNumber.Visible = _viewModel.ShowPasport;
            colExpiryDate.Visible = _viewModel.ShowExpiryDate;
            colCheckupDate.Visible = colNextCheckupDate.Visible = _viewModel.ShowCheckUp;
            // Строки окрашены по легенде панели инструментов.
            RowColor = Options.AttractionRowColor;

            // Операции различаются видом и инспектором, экспертизы — видом и заключением.
            operationList.AddColumn("Дата", nameof(Operation.OperationDate));
            operationList.AddColumn("Вид операции", "OperationType.Name");
            operationList.AddColumn("Инспектор", "Inspector.InitialsName");
            examinationList.AddColumn("Дата", nameof(Examination.ExaminationDate));
            examinationList.AddColumn("Вид экспертизы", "ExaminationType.Name");
            examinationList.AddColumn("Заключение", "ExaminationOpinion.Name");
            // Ограничения — видом и снятием.
            constraintList.AddColumn("Дата", nameof(AttractionConstraint.ConstraintDate));
            constraintList.AddColumn("Вид ограничения", "CarConstraintType.Name");
            constraintList.AddColumn("Дата снятия", "CurrentRemoval.RemovalDate");

            ShowList(checkupList, _viewModel.CheckupRegisteredAttractionOperationDataModel, typeof(AttractionCheckupOperationView));
            ShowList(constraintList, _viewModel.AttractionConstraintDataModel, typeof(AttractionConstraint));
            ShowList(personalList, _viewModel.AttractionPersonalDataViewModel, typeof(AttractionPersonal));
            ShowList(operationList, _viewModel.OperationDataModel, typeof(Operation));
            ShowList(examinationList, _viewModel.ExaminationDataModel, typeof(Examination));
            ShowList(otherInspectorateList, _viewModel.AttractionCheckupOtherInspectorateDataViewModel, typeof(AttractionCheckupOtherInspectorateView));
            ShowList(suspensionList, _viewModel.AttractionSuspensionDataModel, typeof(AttractionSuspension));
            ShowList(technicalCheckupList, _viewModel.AttractionTechnicalCheckupDataModel, typeof(AttractionTechnicalCheckup));
            ShowList(osagoList, _viewModel.OsagoAttractionDataModel, typeof(OsagoAttraction));

            var tempViewModel = _viewModel.AttractionTempRegistrationOperationDataModel;
            ShowList(tempList, tempViewModel, typeof(AttractionView));
            ShowList(tempSuspensionList, tempViewModel.AttractionTempSuspensionDataModel, typeof(AttractionSuspension));
            ShowList(tempOperationList, tempViewModel.TempOperationDataModel, typeof(Operation));
            ShowList(tempExaminationList, tempViewModel.TempExaminationDataModel, typeof(Examination));
            ShowList(tempTechnicalCheckupList, tempViewModel.TempAttractionTechnicalCheckupDataModel, typeof(AttractionTechnicalCheckup));

            viewModelBindingSource.DataSource = _viewModel;
            tempViewModelBindingSource.DataSource = tempViewModel;
            return _viewModel;
        }

        /// <summary>
        /// Показывает в списке вкладки записи вложенной модели представления.
        /// </summary>
        private static void ShowList(DataListControl list, object viewModel, Type itemType)
        {
            list.AddDefaultColumns(itemType);
            list.ViewModel = viewModel;
        }

        /// <summary>
        /// Смена вкладки: вложенные модели получают выбранный аттракцион заново.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            _viewModel?.SelectedTabIndexChanged();
        }

        #region IAttractionDataView

        /// <summary>
        /// Карточка аттракциона открывает выбранную строку списка.
        /// </summary>
        public override IExecutableForm<AttractionView> EditForm => AttractionInfo;

        /// <summary>
        /// Операции открываются формами своего вида (регистрации или снятия с учёта).
        /// </summary>
        IExecutableForm<Operation> IDataView<Operation>.EditForm => null;

        IExecutableForm<CheckupRegisteredAttractionOperation> IDataView<CheckupRegisteredAttractionOperation>.EditForm => CheckupRegisteredAttractionOperationEditForm;

        IExecutableForm<AttractionConstraint> IDataView<AttractionConstraint>.EditForm => new AttractionConstraintEditWinForm();

        IExecutableForm<AttractionPersonal> IDataView<AttractionPersonal>.EditForm => new AttractionPersonalEditWinForm();

        IExecutableForm<Examination> IDataView<Examination>.EditForm => ExaminationEditForm;

        IExecutableForm<AttractionCheckupOtherInspectorate> IDataView<AttractionCheckupOtherInspectorate>.EditForm => AttractionCheckupOtherInspectorateEditForm;

        IExecutableForm<AttractionSuspension> IDataView<AttractionSuspension>.EditForm => AttractionSuspensionEditForm;

        IExecutableForm<AttractionTechnicalCheckup> IDataView<AttractionTechnicalCheckup>.EditForm => AttractionTechnicalCheckupEditForm;

        IExecutableForm<OsagoAttraction> IDataView<OsagoAttraction>.EditForm => new OsagoAttractionEditWinForm();

        public IExecutableForm<Examination> ExaminationEditForm => new ExaminationEditWinForm();

        public IExecutableForm<AttractionOperation> AttractionRegistrationOperationEditForm => new AttractionRegistrationOperationEditWinForm();

        public IExecutableForm<AttractionDeregistrationOperation> AttractionDeregistrationOperationEditForm => new AttractionDeregistrationOperationEditWinForm();

        public IExecutableForm<AttractionConstraintRemoval> AttractionConstraintRemovalEditForm => new AttractionConstraintRemovalEditWinForm();

        public IExecutableForm<CheckupRegisteredAttractionOperation> CheckupRegisteredAttractionOperationEditForm => new CheckupRegisteredAttractionOperationEditWinForm();

        public IExecutableForm<AttractionCheckupOtherInspectorate> AttractionCheckupOtherInspectorateEditForm => new AttractionCheckupOtherInspectorateEditWinForm();

        public IExecutableForm<AttractionSuspension> AttractionSuspensionEditForm => new AttractionSuspensionEditWinForm();

        public IExecutableForm<AttractionTechnicalCheckup> AttractionTechnicalCheckupEditForm => new AttractionTechnicalCheckupEditWinForm();

        public IExecutableForm<AttractionView> AttractionInfo => new AttractionInfoWinForm();

        public IExecutableDataForm<EPGUAttractionStatement> EPGUAttractionStatementSelectForm => new EPGUAttractionStatementSelectWinForm();

        /// <summary>
        /// Выбранная вкладка сведений об аттракционе
        /// </summary>
        public int SelectedTabIndex
        {
            get { return tabControl.SelectedIndex; }
            set { tabControl.SelectedIndex = value; }
        }

        /// <summary>
        /// Выбранная вкладка временной регистрации
        /// </summary>
        public int SelectedTempTabIndex
        {
            get { return tempTabControl.SelectedIndex; }
            set
            {
                tabControl.SelectedTab = tpTemp;
                tempTabControl.SelectedIndex = value;
            }
        }

        public SelectDateWinForm SelectDateWinForm => new SelectDateWinForm();

        #endregion
    }
}
