namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionRegisterDataWinForm
    {
        private System.Windows.Forms.ComboBox cbSelectType;
        private System.Windows.Forms.FlowLayoutPanel deregistrationPanel;
        private System.Windows.Forms.Label lblDeregistration;
        private Common.WinControls.CurrentDateEdit deStartDateDereg;
        private System.Windows.Forms.Label lblEndDateDereg;
        private Common.WinControls.CurrentDateEdit deEndDateDereg;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraEditors.GroupControl gcSuspension;
        private System.Windows.Forms.FlowLayoutPanel suspensionFilterPanel;
        private System.Windows.Forms.Label lblInspectorateSuspension;
        private Common.WinControls.DataLookUpEdit leInspectorateSuspension;
        private System.Windows.Forms.BindingSource inspectorateSuspensionBindingSource;
        private System.Windows.Forms.Button btnAllInspectorateSuspension;
        private System.Windows.Forms.Button btnFindSuspension;
        private Common.WinControls.DataListControl suspensionList;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colAttractionMark;
        private DevExpress.XtraGrid.Columns.GridColumn colAttractionMarkGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuedDrat;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPassportSerieNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colExpiryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTenantName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeregistrationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate;
        private DevExpress.XtraGrid.Columns.GridColumn colSuspensionPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colSuspensionIssuedDrat;
        private DevExpress.XtraGrid.Columns.GridColumn colSuspensionAttractionMark;
        private DevExpress.XtraGrid.Columns.GridColumn colSuspensionNextCheckupDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSuspensionInspectorate;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbSelectType = new System.Windows.Forms.ComboBox();
            this.deregistrationPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblDeregistration = new System.Windows.Forms.Label();
            this.deStartDateDereg = new Common.WinControls.CurrentDateEdit();
            this.lblEndDateDereg = new System.Windows.Forms.Label();
            this.deEndDateDereg = new Common.WinControls.CurrentDateEdit();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gcSuspension = new DevExpress.XtraEditors.GroupControl();
            this.suspensionFilterPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblInspectorateSuspension = new System.Windows.Forms.Label();
            this.leInspectorateSuspension = new Common.WinControls.DataLookUpEdit();
            this.inspectorateSuspensionBindingSource = new System.Windows.Forms.BindingSource();
            this.btnAllInspectorateSuspension = new System.Windows.Forms.Button();
            this.btnFindSuspension = new System.Windows.Forms.Button();
            this.suspensionList = new Common.WinControls.DataListControl();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttractionMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttractionMarkGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssuedDrat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassportSerieNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenantName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeregistrationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuspensionPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuspensionIssuedDrat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuspensionAttractionMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuspensionNextCheckupDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuspensionInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcSuspension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateSuspensionBindingSource)).BeginInit();
            this.gcSuspension.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSelectType
            // 
            this.cbSelectType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.viewModelBindingSource, "SelectType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSelectType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelectType.Items.AddRange(new object[] {
            "Состоящие на учёте",
            "Все зарегистрированные",
            "Снятые с учёта"});
            this.cbSelectType.Name = "cbSelectType";
            this.cbSelectType.Size = new System.Drawing.Size(170, 21);
            this.filterPanel.Controls.Add(this.cbSelectType);
            this.filterPanel.Controls.SetChildIndex(this.cbSelectType, this.filterPanel.Controls.IndexOf(this.btnFind));
            // 
            // deregistrationPanel
            // 
            this.deregistrationPanel.Controls.Add(this.lblDeregistration);
            this.deregistrationPanel.Controls.Add(this.deStartDateDereg);
            this.deregistrationPanel.Controls.Add(this.lblEndDateDereg);
            this.deregistrationPanel.Controls.Add(this.deEndDateDereg);
            this.deregistrationPanel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "IsDeregistrationVisible", true));
            this.deregistrationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.deregistrationPanel.Name = "deregistrationPanel";
            this.deregistrationPanel.Size = new System.Drawing.Size(900, 30);
            // 
            // lblDeregistration
            // 
            this.lblDeregistration.AutoSize = true;
            this.lblDeregistration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDeregistration.Name = "lblDeregistration";
            this.lblDeregistration.Text = "Снятие с учёта с";
            // 
            // deStartDateDereg
            // 
            this.deStartDateDereg.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDateDereg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deStartDateDereg.Name = "deStartDateDereg";
            this.deStartDateDereg.Size = new System.Drawing.Size(100, 20);
            // 
            // lblEndDateDereg
            // 
            this.lblEndDateDereg.AutoSize = true;
            this.lblEndDateDereg.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblEndDateDereg.Name = "lblEndDateDereg";
            this.lblEndDateDereg.Text = "по";
            // 
            // deEndDateDereg
            // 
            this.deEndDateDereg.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDateDereg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deEndDateDereg.Name = "deEndDateDereg";
            this.deEndDateDereg.Size = new System.Drawing.Size(100, 20);
            // 
            // colPersonName
            // 
            this.colPersonName.Caption = "Владелец";
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 0;
            // 
            // colAttractionMark
            // 
            this.colAttractionMark.Caption = "Марка";
            this.colAttractionMark.FieldName = "AttractionMark";
            this.colAttractionMark.Name = "colAttractionMark";
            this.colAttractionMark.Visible = true;
            this.colAttractionMark.VisibleIndex = 1;
            // 
            // colAttractionMarkGroup
            // 
            this.colAttractionMarkGroup.Caption = "Тип";
            this.colAttractionMarkGroup.FieldName = "AttractionMarkGroup";
            this.colAttractionMarkGroup.Name = "colAttractionMarkGroup";
            this.colAttractionMarkGroup.Visible = true;
            this.colAttractionMarkGroup.VisibleIndex = 2;
            // 
            // colIssuedDrat
            // 
            this.colIssuedDrat.Caption = "Свидетельство о регистрации";
            this.colIssuedDrat.FieldName = "IssuedDrat";
            this.colIssuedDrat.Name = "colIssuedDrat";
            this.colIssuedDrat.Visible = true;
            this.colIssuedDrat.VisibleIndex = 3;
            // 
            // colWorkNumber
            // 
            this.colWorkNumber.Caption = "Заводской номер";
            this.colWorkNumber.FieldName = "WorkNumber";
            this.colWorkNumber.Name = "colWorkNumber";
            this.colWorkNumber.Visible = true;
            this.colWorkNumber.VisibleIndex = 4;
            // 
            // colRegistrationDate
            // 
            this.colRegistrationDate.Caption = "Дата регистрации";
            this.colRegistrationDate.FieldName = "RegistrationDate";
            this.colRegistrationDate.Name = "colRegistrationDate";
            this.colRegistrationDate.Visible = true;
            this.colRegistrationDate.VisibleIndex = 5;
            // 
            // colPassportSerieNumber
            // 
            this.colPassportSerieNumber.Caption = "Паспорт";
            this.colPassportSerieNumber.FieldName = "PassportSerieNumber";
            this.colPassportSerieNumber.Name = "colPassportSerieNumber";
            this.colPassportSerieNumber.Visible = true;
            this.colPassportSerieNumber.VisibleIndex = 6;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.Caption = "Срок службы до";
            this.colExpiryDate.FieldName = "ExpiryDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.VisibleIndex = 7;
            // 
            // colTenantName
            // 
            this.colTenantName.Caption = "Арендатор";
            this.colTenantName.FieldName = "TenantName";
            this.colTenantName.Name = "colTenantName";
            this.colTenantName.Visible = true;
            this.colTenantName.VisibleIndex = 8;
            // 
            // colDeregistrationDate
            // 
            this.colDeregistrationDate.Caption = "Дата снятия с учёта";
            this.colDeregistrationDate.FieldName = "DeregistrationDate";
            this.colDeregistrationDate.Name = "colDeregistrationDate";
            this.colDeregistrationDate.Visible = true;
            this.colDeregistrationDate.VisibleIndex = 9;
            // 
            // colInspectorate
            // 
            this.colInspectorate.Caption = "Инспекция";
            this.colInspectorate.FieldName = "Inspectorate";
            this.colInspectorate.Name = "colInspectorate";
            this.colInspectorate.Visible = true;
            this.colInspectorate.VisibleIndex = 10;
            this.DataList.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersonName,
            this.colAttractionMark,
            this.colAttractionMarkGroup,
            this.colIssuedDrat,
            this.colWorkNumber,
            this.colRegistrationDate,
            this.colPassportSerieNumber,
            this.colExpiryDate,
            this.colTenantName,
            this.colDeregistrationDate,
            this.colInspectorate});
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Name = "splitter1";
            // 
            // gcSuspension
            // 
            this.gcSuspension.Controls.Add(this.suspensionList);
            this.gcSuspension.Controls.Add(this.suspensionFilterPanel);
            this.gcSuspension.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcSuspension.Name = "gcSuspension";
            this.gcSuspension.Size = new System.Drawing.Size(900, 220);
            this.gcSuspension.Text = "Аттракционы, регистрацию которых необходимо приостановить";
            // 
            // suspensionFilterPanel
            // 
            this.suspensionFilterPanel.Controls.Add(this.lblInspectorateSuspension);
            this.suspensionFilterPanel.Controls.Add(this.leInspectorateSuspension);
            this.suspensionFilterPanel.Controls.Add(this.btnAllInspectorateSuspension);
            this.suspensionFilterPanel.Controls.Add(this.btnFindSuspension);
            this.suspensionFilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.suspensionFilterPanel.Name = "suspensionFilterPanel";
            this.suspensionFilterPanel.Size = new System.Drawing.Size(896, 30);
            // 
            // lblInspectorateSuspension
            // 
            this.lblInspectorateSuspension.AutoSize = true;
            this.lblInspectorateSuspension.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblInspectorateSuspension.Name = "lblInspectorateSuspension";
            this.lblInspectorateSuspension.Text = "Инспекция";
            // 
            // leInspectorateSuspension
            // 
            this.leInspectorateSuspension.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "InspectorateSuspension", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.leInspectorateSuspension.Name = "leInspectorateSuspension";
            this.leInspectorateSuspension.Properties.DataSource = this.inspectorateSuspensionBindingSource;
            this.leInspectorateSuspension.Properties.DisplayMember = "Name";
            this.leInspectorateSuspension.Properties.NullText = "";
            this.leInspectorateSuspension.Size = new System.Drawing.Size(220, 20);
            // 
            // btnAllInspectorateSuspension
            // 
            this.btnAllInspectorateSuspension.Name = "btnAllInspectorateSuspension";
            this.btnAllInspectorateSuspension.Size = new System.Drawing.Size(110, 23);
            this.btnAllInspectorateSuspension.Text = "Все инспекции";
            this.btnAllInspectorateSuspension.Click += new System.EventHandler(this.btnAllInspectorateSuspension_Click);
            // 
            // btnFindSuspension
            // 
            this.btnFindSuspension.Name = "btnFindSuspension";
            this.btnFindSuspension.Size = new System.Drawing.Size(80, 23);
            this.btnFindSuspension.Text = "Найти";
            this.btnFindSuspension.Click += new System.EventHandler(this.btnFindSuspension_Click);
            // 
            // suspensionList
            // 
            this.suspensionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suspensionList.Name = "suspensionList";
            // 
            // colSuspensionPersonName
            // 
            this.colSuspensionPersonName.Caption = "Владелец";
            this.colSuspensionPersonName.FieldName = "PersonName";
            this.colSuspensionPersonName.Name = "colSuspensionPersonName";
            this.colSuspensionPersonName.Visible = true;
            this.colSuspensionPersonName.VisibleIndex = 0;
            // 
            // colSuspensionIssuedDrat
            // 
            this.colSuspensionIssuedDrat.Caption = "Свидетельство о регистрации";
            this.colSuspensionIssuedDrat.FieldName = "IssuedDrat";
            this.colSuspensionIssuedDrat.Name = "colSuspensionIssuedDrat";
            this.colSuspensionIssuedDrat.Visible = true;
            this.colSuspensionIssuedDrat.VisibleIndex = 1;
            // 
            // colSuspensionAttractionMark
            // 
            this.colSuspensionAttractionMark.Caption = "Марка";
            this.colSuspensionAttractionMark.FieldName = "AttractionMark";
            this.colSuspensionAttractionMark.Name = "colSuspensionAttractionMark";
            this.colSuspensionAttractionMark.Visible = true;
            this.colSuspensionAttractionMark.VisibleIndex = 2;
            // 
            // colSuspensionNextCheckupDate
            // 
            this.colSuspensionNextCheckupDate.Caption = "Дата следующего ТО";
            this.colSuspensionNextCheckupDate.FieldName = "NextCheckupDate";
            this.colSuspensionNextCheckupDate.Name = "colSuspensionNextCheckupDate";
            this.colSuspensionNextCheckupDate.Visible = true;
            this.colSuspensionNextCheckupDate.VisibleIndex = 3;
            // 
            // colSuspensionInspectorate
            // 
            this.colSuspensionInspectorate.Caption = "Инспекция";
            this.colSuspensionInspectorate.FieldName = "Inspectorate";
            this.colSuspensionInspectorate.Name = "colSuspensionInspectorate";
            this.colSuspensionInspectorate.Visible = true;
            this.colSuspensionInspectorate.VisibleIndex = 4;
            this.suspensionList.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSuspensionPersonName,
            this.colSuspensionIssuedDrat,
            this.colSuspensionAttractionMark,
            this.colSuspensionNextCheckupDate,
            this.colSuspensionInspectorate});
            // 
            // AttractionRegisterDataWinForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.gcSuspension);
            this.Controls.Add(this.deregistrationPanel);
            this.Controls.SetChildIndex(this.deregistrationPanel, this.Controls.IndexOf(this.filterPanel));
            this.Name = "AttractionRegisterDataWinForm";
            this.Text = "Реестр аттракционов";
            ((System.ComponentModel.ISupportInitialize)(this.gcSuspension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inspectorateSuspensionBindingSource)).EndInit();
            this.gcSuspension.ResumeLayout(false);
            this.gcSuspension.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
