namespace IS.DaldeNia.UI.Attraction.WinControls
{
    partial class AttractionDataWinControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private System.Windows.Forms.BindingSource tempViewModelBindingSource;
        private System.Windows.Forms.FlowLayoutPanel optionsPanel;
        private DevExpress.XtraEditors.CheckEdit ceIsArchive;
        private DevExpress.XtraEditors.CheckEdit ceIsNotLoadInformation;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpTemp;
        private System.Windows.Forms.FlowLayoutPanel tempOptionsPanel;
        private DevExpress.XtraEditors.CheckEdit ceTempIsArchive;
        private DevExpress.XtraEditors.CheckEdit ceTempIsNotLoadInformation;
        private Common.WinControls.DataListControl tempList;
        private System.Windows.Forms.Splitter splitter2;
        private DevExpress.XtraTab.XtraTabControl tempTabControl;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuedDrat;
        private DevExpress.XtraGrid.Columns.GridColumn colAttractionGrz;
        private DevExpress.XtraGrid.Columns.GridColumn colAttractionMarkGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colAttractionMark;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueYear;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPassportSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colExpiryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckupDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNextCheckupDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallationPositionName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeregistrationDate;
        private DevExpress.XtraTab.XtraTabPage tpCheckups;
        private Common.WinControls.DataListControl checkupList;
        private DevExpress.XtraTab.XtraTabPage tpConstraints;
        private Common.WinControls.DataListControl constraintList;
        private DevExpress.XtraTab.XtraTabPage tpPersonal;
        private Common.WinControls.DataListControl personalList;
        private DevExpress.XtraTab.XtraTabPage tpOperations;
        private Common.WinControls.DataListControl operationList;
        private DevExpress.XtraTab.XtraTabPage tpExaminations;
        private Common.WinControls.DataListControl examinationList;
        private DevExpress.XtraTab.XtraTabPage tpOtherInspectorate;
        private Common.WinControls.DataListControl otherInspectorateList;
        private DevExpress.XtraTab.XtraTabPage tpSuspensions;
        private Common.WinControls.DataListControl suspensionList;
        private DevExpress.XtraTab.XtraTabPage tpTechnicalCheckups;
        private Common.WinControls.DataListControl technicalCheckupList;
        private DevExpress.XtraTab.XtraTabPage tpOsago;
        private Common.WinControls.DataListControl osagoList;
        private DevExpress.XtraTab.XtraTabPage tpTempSuspensions;
        private Common.WinControls.DataListControl tempSuspensionList;
        private DevExpress.XtraTab.XtraTabPage tpTempOperations;
        private Common.WinControls.DataListControl tempOperationList;
        private DevExpress.XtraTab.XtraTabPage tpTempExaminations;
        private Common.WinControls.DataListControl tempExaminationList;
        private DevExpress.XtraTab.XtraTabPage tpTempTechnicalCheckups;
        private Common.WinControls.DataListControl tempTechnicalCheckupList;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tempViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.optionsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ceIsArchive = new DevExpress.XtraEditors.CheckEdit();
            this.ceIsNotLoadInformation = new DevExpress.XtraEditors.CheckEdit();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpTemp = new DevExpress.XtraTab.XtraTabPage();
            this.tempOptionsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ceTempIsArchive = new DevExpress.XtraEditors.CheckEdit();
            this.ceTempIsNotLoadInformation = new DevExpress.XtraEditors.CheckEdit();
            this.tempList = new Common.WinControls.DataListControl();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tempTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.colIssuedDrat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttractionGrz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttractionMarkGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttractionMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassportSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckupDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextCheckupDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallationPositionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeregistrationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpCheckups = new DevExpress.XtraTab.XtraTabPage();
            this.checkupList = new Common.WinControls.DataListControl();
            this.tpConstraints = new DevExpress.XtraTab.XtraTabPage();
            this.constraintList = new Common.WinControls.DataListControl();
            this.tpPersonal = new DevExpress.XtraTab.XtraTabPage();
            this.personalList = new Common.WinControls.DataListControl();
            this.tpOperations = new DevExpress.XtraTab.XtraTabPage();
            this.operationList = new Common.WinControls.DataListControl();
            this.tpExaminations = new DevExpress.XtraTab.XtraTabPage();
            this.examinationList = new Common.WinControls.DataListControl();
            this.tpOtherInspectorate = new DevExpress.XtraTab.XtraTabPage();
            this.otherInspectorateList = new Common.WinControls.DataListControl();
            this.tpSuspensions = new DevExpress.XtraTab.XtraTabPage();
            this.suspensionList = new Common.WinControls.DataListControl();
            this.tpTechnicalCheckups = new DevExpress.XtraTab.XtraTabPage();
            this.technicalCheckupList = new Common.WinControls.DataListControl();
            this.tpOsago = new DevExpress.XtraTab.XtraTabPage();
            this.osagoList = new Common.WinControls.DataListControl();
            this.tpTempSuspensions = new DevExpress.XtraTab.XtraTabPage();
            this.tempSuspensionList = new Common.WinControls.DataListControl();
            this.tpTempOperations = new DevExpress.XtraTab.XtraTabPage();
            this.tempOperationList = new Common.WinControls.DataListControl();
            this.tpTempExaminations = new DevExpress.XtraTab.XtraTabPage();
            this.tempExaminationList = new Common.WinControls.DataListControl();
            this.tpTempTechnicalCheckups = new DevExpress.XtraTab.XtraTabPage();
            this.tempTechnicalCheckupList = new Common.WinControls.DataListControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempTabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tempTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Attraction.ViewModels.AttractionRegistrationOperationDataViewModel);
            // 
            // tempViewModelBindingSource
            // 
            this.tempViewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Attraction.ViewModels.AttractionTempRegistrationOperationDataViewModel);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Controls.Add(this.ceIsArchive);
            this.optionsPanel.Controls.Add(this.ceIsNotLoadInformation);
            this.optionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(800, 26);
            // 
            // ceIsArchive
            // 
            this.ceIsArchive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsArchive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsArchive.Name = "ceIsArchive";
            this.ceIsArchive.Properties.Caption = "Архив";
            this.ceIsArchive.Size = new System.Drawing.Size(120, 19);
            // 
            // ceIsNotLoadInformation
            // 
            this.ceIsNotLoadInformation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "IsNotLoadInformation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsNotLoadInformation.Name = "ceIsNotLoadInformation";
            this.ceIsNotLoadInformation.Properties.Caption = "Не загружать сведения по аттракциону";
            this.ceIsNotLoadInformation.Size = new System.Drawing.Size(260, 19);
            // 
            // colIssuedDrat
            // 
            this.colIssuedDrat.Caption = "Свидетельство о регистрации";
            this.colIssuedDrat.FieldName = "IssuedDrat";
            this.colIssuedDrat.Name = "colIssuedDrat";
            this.colIssuedDrat.Visible = true;
            this.colIssuedDrat.VisibleIndex = 0;
            // 
            // colAttractionGrz
            // 
            this.colAttractionGrz.Caption = "Регистрационный номер";
            this.colAttractionGrz.FieldName = "AttractionGrz";
            this.colAttractionGrz.Name = "colAttractionGrz";
            this.colAttractionGrz.Visible = true;
            this.colAttractionGrz.VisibleIndex = 1;
            // 
            // colAttractionMarkGroup
            // 
            this.colAttractionMarkGroup.Caption = "Тип";
            this.colAttractionMarkGroup.FieldName = "AttractionMarkGroup";
            this.colAttractionMarkGroup.Name = "colAttractionMarkGroup";
            this.colAttractionMarkGroup.Visible = true;
            this.colAttractionMarkGroup.VisibleIndex = 2;
            // 
            // colAttractionMark
            // 
            this.colAttractionMark.Caption = "Марка";
            this.colAttractionMark.FieldName = "AttractionMark";
            this.colAttractionMark.Name = "colAttractionMark";
            this.colAttractionMark.Visible = true;
            this.colAttractionMark.VisibleIndex = 3;
            // 
            // colWorkNumber
            // 
            this.colWorkNumber.Caption = "Заводской номер";
            this.colWorkNumber.FieldName = "WorkNumber";
            this.colWorkNumber.Name = "colWorkNumber";
            this.colWorkNumber.Visible = true;
            this.colWorkNumber.VisibleIndex = 4;
            // 
            // colIssueYear
            // 
            this.colIssueYear.Caption = "Год выпуска";
            this.colIssueYear.FieldName = "IssueYear";
            this.colIssueYear.Name = "colIssueYear";
            this.colIssueYear.Visible = true;
            this.colIssueYear.VisibleIndex = 5;
            // 
            // colRegistrationDate
            // 
            this.colRegistrationDate.Caption = "Дата регистрации";
            this.colRegistrationDate.FieldName = "RegistrationDate";
            this.colRegistrationDate.Name = "colRegistrationDate";
            this.colRegistrationDate.Visible = true;
            this.colRegistrationDate.VisibleIndex = 6;
            // 
            // colPassportSerieNumber
            // 
            this.colPassportSerieNumber.Caption = "Паспорт";
            this.colPassportSerieNumber.FieldName = "PassportSerieNumber";
            this.colPassportSerieNumber.Name = "colPassportSerieNumber";
            this.colPassportSerieNumber.Visible = true;
            this.colPassportSerieNumber.VisibleIndex = 7;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.Caption = "Срок службы до";
            this.colExpiryDate.FieldName = "ExpiryDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.VisibleIndex = 8;
            // 
            // colCheckupDate
            // 
            this.colCheckupDate.Caption = "Дата ТО";
            this.colCheckupDate.FieldName = "CheckupDate";
            this.colCheckupDate.Name = "colCheckupDate";
            this.colCheckupDate.Visible = true;
            this.colCheckupDate.VisibleIndex = 9;
            // 
            // colNextCheckupDate
            // 
            this.colNextCheckupDate.Caption = "Дата следующего ТО";
            this.colNextCheckupDate.FieldName = "NextCheckupDate";
            this.colNextCheckupDate.Name = "colNextCheckupDate";
            this.colNextCheckupDate.Visible = true;
            this.colNextCheckupDate.VisibleIndex = 10;
            // 
            // colInstallationPositionName
            // 
            this.colInstallationPositionName.Caption = "Место установки";
            this.colInstallationPositionName.FieldName = "InstallationPositionName";
            this.colInstallationPositionName.Name = "colInstallationPositionName";
            this.colInstallationPositionName.Visible = true;
            this.colInstallationPositionName.VisibleIndex = 11;
            // 
            // colDeregistrationDate
            // 
            this.colDeregistrationDate.Caption = "Дата снятия с учёта";
            this.colDeregistrationDate.FieldName = "DeregistrationDate";
            this.colDeregistrationDate.Name = "colDeregistrationDate";
            this.colDeregistrationDate.Visible = true;
            this.colDeregistrationDate.VisibleIndex = 12;
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIssuedDrat,
            this.colAttractionGrz,
            this.colAttractionMarkGroup,
            this.colAttractionMark,
            this.colWorkNumber,
            this.colIssueYear,
            this.colRegistrationDate,
            this.colPassportSerieNumber,
            this.colExpiryDate,
            this.colCheckupDate,
            this.colNextCheckupDate,
            this.colInstallationPositionName,
            this.colDeregistrationDate});
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Name = "splitter1";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(800, 280);
            this.tabControl.TabPages.Add(this.tpCheckups);
            this.tabControl.TabPages.Add(this.tpConstraints);
            this.tabControl.TabPages.Add(this.tpPersonal);
            this.tabControl.TabPages.Add(this.tpOperations);
            this.tabControl.TabPages.Add(this.tpExaminations);
            this.tabControl.TabPages.Add(this.tpOtherInspectorate);
            this.tabControl.TabPages.Add(this.tpSuspensions);
            this.tabControl.TabPages.Add(this.tpTechnicalCheckups);
            this.tabControl.TabPages.Add(this.tpOsago);
            this.tabControl.TabPages.Add(this.tpTemp);
            // 
            // tpCheckups
            // 
            this.tpCheckups.Controls.Add(this.checkupList);
            this.tpCheckups.Name = "tpCheckups";
            this.tpCheckups.Text = "Техосмотры";
            // 
            // checkupList
            // 
            this.checkupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkupList.Name = "checkupList";
            // 
            // tpConstraints
            // 
            this.tpConstraints.Controls.Add(this.constraintList);
            this.tpConstraints.Name = "tpConstraints";
            this.tpConstraints.Text = "Ограничения";
            // 
            // constraintList
            // 
            this.constraintList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.constraintList.Name = "constraintList";
            // 
            // tpPersonal
            // 
            this.tpPersonal.Controls.Add(this.personalList);
            this.tpPersonal.Name = "tpPersonal";
            this.tpPersonal.Text = "Персонал";
            // 
            // personalList
            // 
            this.personalList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personalList.Name = "personalList";
            // 
            // tpOperations
            // 
            this.tpOperations.Controls.Add(this.operationList);
            this.tpOperations.Name = "tpOperations";
            this.tpOperations.Text = "Операции";
            // 
            // operationList
            // 
            this.operationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.operationList.Name = "operationList";
            // 
            // tpExaminations
            // 
            this.tpExaminations.Controls.Add(this.examinationList);
            this.tpExaminations.Name = "tpExaminations";
            this.tpExaminations.Text = "Экспертизы";
            // 
            // examinationList
            // 
            this.examinationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationList.Name = "examinationList";
            // 
            // tpOtherInspectorate
            // 
            this.tpOtherInspectorate.Controls.Add(this.otherInspectorateList);
            this.tpOtherInspectorate.Name = "tpOtherInspectorate";
            this.tpOtherInspectorate.Text = "ТО для друг. инсп.";
            // 
            // otherInspectorateList
            // 
            this.otherInspectorateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherInspectorateList.Name = "otherInspectorateList";
            // 
            // tpSuspensions
            // 
            this.tpSuspensions.Controls.Add(this.suspensionList);
            this.tpSuspensions.Name = "tpSuspensions";
            this.tpSuspensions.Text = "Приостановки";
            // 
            // suspensionList
            // 
            this.suspensionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suspensionList.Name = "suspensionList";
            // 
            // tpTechnicalCheckups
            // 
            this.tpTechnicalCheckups.Controls.Add(this.technicalCheckupList);
            this.tpTechnicalCheckups.Name = "tpTechnicalCheckups";
            this.tpTechnicalCheckups.Text = "Тех. освидетельствования";
            // 
            // technicalCheckupList
            // 
            this.technicalCheckupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.technicalCheckupList.Name = "technicalCheckupList";
            // 
            // tpOsago
            // 
            this.tpOsago.Controls.Add(this.osagoList);
            this.tpOsago.Name = "tpOsago";
            this.tpOsago.Text = "ОСАГО";
            // 
            // osagoList
            // 
            this.osagoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osagoList.Name = "osagoList";
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tpTemp
            // 
            this.tpTemp.Controls.Add(this.tempList);
            this.tpTemp.Controls.Add(this.splitter2);
            this.tpTemp.Controls.Add(this.tempTabControl);
            this.tpTemp.Controls.Add(this.tempOptionsPanel);
            this.tpTemp.Name = "tpTemp";
            this.tpTemp.Text = "Временная регистрация";
            // 
            // tempList
            // 
            this.tempList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempList.Name = "tempList";
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Name = "splitter2";
            // 
            // tempOptionsPanel
            // 
            this.tempOptionsPanel.Controls.Add(this.ceTempIsArchive);
            this.tempOptionsPanel.Controls.Add(this.ceTempIsNotLoadInformation);
            this.tempOptionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tempOptionsPanel.Name = "tempOptionsPanel";
            this.tempOptionsPanel.Size = new System.Drawing.Size(800, 26);
            // 
            // ceTempIsArchive
            // 
            this.ceTempIsArchive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tempViewModelBindingSource, "IsArchive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceTempIsArchive.Name = "ceTempIsArchive";
            this.ceTempIsArchive.Properties.Caption = "Архив";
            this.ceTempIsArchive.Size = new System.Drawing.Size(120, 19);
            // 
            // ceTempIsNotLoadInformation
            // 
            this.ceTempIsNotLoadInformation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tempViewModelBindingSource, "IsNotLoadInformation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceTempIsNotLoadInformation.Name = "ceTempIsNotLoadInformation";
            this.ceTempIsNotLoadInformation.Properties.Caption = "Не загружать сведения по аттракциону";
            this.ceTempIsNotLoadInformation.Size = new System.Drawing.Size(260, 19);
            // 
            // tempTabControl
            // 
            this.tempTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tempTabControl.Name = "tempTabControl";
            this.tempTabControl.Size = new System.Drawing.Size(800, 120);
            this.tempTabControl.TabPages.Add(this.tpTempSuspensions);
            this.tempTabControl.TabPages.Add(this.tpTempOperations);
            this.tempTabControl.TabPages.Add(this.tpTempExaminations);
            this.tempTabControl.TabPages.Add(this.tpTempTechnicalCheckups);
            // 
            // tpTempSuspensions
            // 
            this.tpTempSuspensions.Controls.Add(this.tempSuspensionList);
            this.tpTempSuspensions.Name = "tpTempSuspensions";
            this.tpTempSuspensions.Text = "Приостановки";
            // 
            // tempSuspensionList
            // 
            this.tempSuspensionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempSuspensionList.Name = "tempSuspensionList";
            // 
            // tpTempOperations
            // 
            this.tpTempOperations.Controls.Add(this.tempOperationList);
            this.tpTempOperations.Name = "tpTempOperations";
            this.tpTempOperations.Text = "Операции";
            // 
            // tempOperationList
            // 
            this.tempOperationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempOperationList.Name = "tempOperationList";
            // 
            // tpTempExaminations
            // 
            this.tpTempExaminations.Controls.Add(this.tempExaminationList);
            this.tpTempExaminations.Name = "tpTempExaminations";
            this.tpTempExaminations.Text = "Экспертизы";
            // 
            // tempExaminationList
            // 
            this.tempExaminationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempExaminationList.Name = "tempExaminationList";
            // 
            // tpTempTechnicalCheckups
            // 
            this.tpTempTechnicalCheckups.Controls.Add(this.tempTechnicalCheckupList);
            this.tpTempTechnicalCheckups.Name = "tpTempTechnicalCheckups";
            this.tpTempTechnicalCheckups.Text = "Тех. освидетельствования";
            // 
            // tempTechnicalCheckupList
            // 
            this.tempTechnicalCheckupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tempTechnicalCheckupList.Name = "tempTechnicalCheckupList";
            // 
            // AttractionDataWinControl
            // 
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.optionsPanel);
            this.Name = "AttractionDataWinControl";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempTabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tempTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
