/*
 * Shows a person's attractions in a grid. For the selected attraction it shows a set of tabbed
 * detail lists, all fed by one AttractionRegistrationOperationDataViewModel. CreateDataViewModel
 * builds that model with this control as its view, then sets column visibility from the model's
 * flags and defines the columns of every detail list. It then hands each list its nested model and
 * points the two binding sources at the main and temp registration models. The model calls back
 * through the view members below to get edit and selection forms and to read or switch tabs; most
 * form members build a new form on every read. Tab switches are forwarded to the model.
 */
using System;
using System.Linq;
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
            // properties[0] has to be a PersonView: an empty array or an object of another type
            // makes this line throw. Until this assignment runs, _viewModel is null, which the tab
            // handler below allows for.
            _viewModel = new AttractionRegistrationOperationDataViewModel(this, (PersonView)properties[0]);

            // Колонки, которые показываются по настройкам региона.
            colAttractionGrz.Visible = _viewModel.ShowRegNumber;
            // These flags must be applied before the loop that copies visible grid columns into
            // tempList, so that the temp registration list hides the same columns as the main
            // grid.
            colPassportSerieNumber.Visible = _viewModel.ShowPasport;
            colExpiryDate.Visible = _viewModel.ShowExpiryDate;
            // The chained assignment shows or hides both checkup date columns from the single
            // ShowCheckUp flag.
            colCheckupDate.Visible = colNextCheckupDate.Visible = _viewModel.ShowCheckUp;
            // Строки окрашены по легенде панели инструментов.
            RowColor = Options.AttractionRowColor;

            // Операции различаются видом и инспектором, экспертизы — видом и заключением, и во вкладках временной регистрации тоже.
            foreach (var list in new[] { operationList, tempOperationList })
            {
                // Field names are property paths. nameof yields only a single member name, so
                // nested values such as OperationType.Name are written as dotted strings, and
                // renaming those properties will not be caught at compile time.
                list.AddColumn("Дата", nameof(Operation.OperationDate));
                list.AddColumn("Вид операции", "OperationType.Name");
                list.AddColumn("Инспектор", "Inspector.InitialsName");
            }
            foreach (var list in new[] { examinationList, tempExaminationList })
            {
                list.AddColumn("Дата", nameof(Examination.ExaminationDate));
                list.AddColumn("Вид экспертизы", "ExaminationType.Name");
                list.AddColumn("Заключение", "ExaminationOpinion.Name");
            }
            // Ограничения — видом и снятием.
            constraintList.AddColumn("Дата", nameof(AttractionConstraint.ConstraintDate));
            // CarConstraintType.Name and CurrentRemoval.RemovalDate are also paths into related
            // objects, so they are kept as strings, like the operation and examination paths
            // above.
            constraintList.AddColumn("Вид ограничения", "CarConstraintType.Name");
            constraintList.AddColumn("Дата снятия", "CurrentRemoval.RemovalDate");
            // Остальные списки — под подписями полей своих форм.
            checkupList.AddColumn("Дата проведения ТО", nameof(AttractionCheckupOperationView.CheckupDate));
            checkupList.AddColumn("Дата следующего ТО", nameof(AttractionCheckupOperationView.NextCheckupDate));
            checkupList.AddColumn("Серия талона", nameof(AttractionCheckupOperationView.Serie));
            checkupList.AddColumn("Номер талона", nameof(AttractionCheckupOperationView.Number));
            checkupList.AddColumn("Другая инспекция", nameof(AttractionCheckupOperationView.IsOtherInspectorate));
            personalList.AddColumn("ФИО", nameof(AttractionPersonal.Name));
            personalList.AddColumn("Активен", nameof(AttractionPersonal.IsActive));
            otherInspectorateList.AddColumn("Дата проведения ТО", nameof(AttractionCheckupOtherInspectorateView.CheckupDate));
            otherInspectorateList.AddColumn("Марка", nameof(AttractionCheckupOtherInspectorateView.AttractionMark));
            otherInspectorateList.AddColumn("№ свидет. о регистр.", nameof(AttractionCheckupOtherInspectorateView.RegistrationCertificateNumber));
            otherInspectorateList.AddColumn("Результат ТО", nameof(AttractionCheckupOtherInspectorateView.AttractionCheckupResult));
            otherInspectorateList.AddColumn("Дата следующего ТО", nameof(AttractionCheckupOtherInspectorateView.NextCheckupDate));
            otherInspectorateList.AddColumn("Инспектор", nameof(AttractionCheckupOtherInspectorateView.InspectorName));
            // Each main list and its temp registration counterpart get identical columns, so both
            // tabs of a pair show the same entity the same way.
            foreach (var list in new[] { suspensionList, tempSuspensionList })
            {
                list.AddColumn("Дата приостановления", nameof(AttractionSuspension.DateSuspension));
                list.AddColumn("Причина", nameof(AttractionSuspension.Reason));
            }
            foreach (var list in new[] { technicalCheckupList, tempTechnicalCheckupList })
            {
                list.AddColumn("Дата техосмотра", nameof(AttractionTechnicalCheckup.CheckupDate));
                list.AddColumn("Дата окончания", nameof(AttractionTechnicalCheckup.EndCheckupDate));
                list.AddColumn("Организация", nameof(AttractionTechnicalCheckup.IssueOrganization));
                list.AddColumn("Серия и номер", nameof(AttractionTechnicalCheckup.SerieNumber));
            }
            osagoList.AddColumn("Серия", nameof(OsagoAttraction.Serie));
            osagoList.AddColumn("Номер", nameof(OsagoAttraction.Number));
            osagoList.AddColumn("Номер нестандартного полиса", nameof(OsagoAttraction.NotStandardNumber));
            osagoList.AddColumn("Дата начала", nameof(OsagoAttraction.StartDate));
            osagoList.AddColumn("Дата окончания", nameof(OsagoAttraction.EndDate));
            // Временная регистрация — колонками списка аттракционов и окончанием регистрации.
            foreach (var column in GridView.Columns.Where(column => column.Visible))
            {
                // Only the columns visible at this moment are copied, with their caption and field
                // name. For example, with ShowRegNumber false colAttractionGrz is skipped, and
                // with ShowCheckUp false both checkup date columns are left out of tempList.
                tempList.AddColumn(column.Caption, column.FieldName);
            }
            // This column is added after the copied ones, so the registration end date is always
            // the last column of the temp list.
            tempList.AddColumn("Дата окончания регистрации", nameof(AttractionView.DateEndRegistration));

            // Each list is bound to the nested model of the entity its columns describe, after all
            // columns have been defined above.
            checkupList.ViewModel = _viewModel.CheckupRegisteredAttractionOperationDataModel;
            constraintList.ViewModel = _viewModel.AttractionConstraintDataModel;
            personalList.ViewModel = _viewModel.AttractionPersonalDataViewModel;
            operationList.ViewModel = _viewModel.OperationDataModel;
            examinationList.ViewModel = _viewModel.ExaminationDataModel;
            otherInspectorateList.ViewModel = _viewModel.AttractionCheckupOtherInspectorateDataViewModel;
            suspensionList.ViewModel = _viewModel.AttractionSuspensionDataModel;
            technicalCheckupList.ViewModel = _viewModel.AttractionTechnicalCheckupDataModel;
            osagoList.ViewModel = _viewModel.OsagoAttractionDataModel;

            // The temp registration model carries its own nested models, so the temp tab lists
            // bind to its children and not to the models used by the main tabs.
            var tempViewModel = _viewModel.AttractionTempRegistrationOperationDataModel;
            tempList.ViewModel = tempViewModel;
            tempSuspensionList.ViewModel = tempViewModel.AttractionTempSuspensionDataModel;
            tempOperationList.ViewModel = tempViewModel.TempOperationDataModel;
            tempExaminationList.ViewModel = tempViewModel.TempExaminationDataModel;
            tempTechnicalCheckupList.ViewModel = tempViewModel.TempAttractionTechnicalCheckupDataModel;

            // The binding sources are pointed at the models only after every list is bound.
            // Controls bound through viewModelBindingSource read the main model, and those bound
            // through tempViewModelBindingSource read the temp one.
            viewModelBindingSource.DataSource = _viewModel;
            tempViewModelBindingSource.DataSource = tempViewModel;
            // The base class receives the same instance that this control keeps in _viewModel.
            return _viewModel;
        }

        /// <summary>
        /// Смена вкладки: вложенные модели получают выбранный аттракцион заново.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null-conditional call covers a selection change that arrives before
            // CreateDataViewModel has created the model; such a change is ignored.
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

        /// <summary>
        /// Explicit implementations for the view's entity types either delegate to the public form
        /// properties or build a form directly; in both cases each read yields a new form instance.
        /// </summary>
        IExecutableForm<CheckupRegisteredAttractionOperation> IDataView<CheckupRegisteredAttractionOperation>.EditForm => CheckupRegisteredAttractionOperationEditForm;

        IExecutableForm<AttractionConstraint> IDataView<AttractionConstraint>.EditForm => new AttractionConstraintEditWinForm();

        IExecutableForm<AttractionPersonal> IDataView<AttractionPersonal>.EditForm => new AttractionPersonalEditWinForm();

        IExecutableForm<Examination> IDataView<Examination>.EditForm => ExaminationEditForm;

        IExecutableForm<AttractionCheckupOtherInspectorate> IDataView<AttractionCheckupOtherInspectorate>.EditForm => AttractionCheckupOtherInspectorateEditForm;

        IExecutableForm<AttractionSuspension> IDataView<AttractionSuspension>.EditForm => AttractionSuspensionEditForm;

        IExecutableForm<AttractionTechnicalCheckup> IDataView<AttractionTechnicalCheckup>.EditForm => AttractionTechnicalCheckupEditForm;

        IExecutableForm<OsagoAttraction> IDataView<OsagoAttraction>.EditForm => new OsagoAttractionEditWinForm();

        /// <summary>
        /// Every read of these properties constructs a new form, so a caller that reads one twice
        /// gets two separate forms.
        /// </summary>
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
                // The temp tab page is selected first so that the nested tab index is set on the
                // page now shown. As a result, setting this property also moves SelectedTabIndex
                // to the temp page.
                tabControl.SelectedTab = tpTemp;
                tempTabControl.SelectedIndex = value;
            }
        }

        /// <summary>
        /// A new date selection form is created on each read.
        /// </summary>
        public SelectDateWinForm SelectDateWinForm => new SelectDateWinForm();

        #endregion
    }
}
