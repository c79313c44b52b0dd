namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class CheckupRegisteredAttractionOperationEditWinForm
    {
        private Common.WinControls.CurrentDateEdit deOperationDate;
        private DevExpress.XtraLayout.LayoutControlItem liOperationDate;
        private Common.WinControls.DataLookUpEdit leAttractionCheckupResult;
        private DevExpress.XtraLayout.LayoutControlItem liAttractionCheckupResult;
        private Common.WinControls.CurrentDateEdit deNextCheckupDate;
        private DevExpress.XtraLayout.LayoutControlItem liNextCheckupDate;
        private Common.WinControls.DataTextEdit teSpecialMarks;
        private DevExpress.XtraLayout.LayoutControlItem liSpecialMarks;
        private DevExpress.XtraEditors.CheckEdit ceIsCheckupPayment;
        private DevExpress.XtraLayout.LayoutControlItem liIsCheckupPayment;
        private System.Windows.Forms.BindingSource attractionCheckupResultBindingSource;
        private System.ComponentModel.IContainer components = null;
        private Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private Common.WinControls.IssuedSpecialDocumentControl issuedSpecialDocumentControl;
        private DevExpress.XtraLayout.LayoutControlItem liIssuedSpecialDocument;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraLayout.LayoutControlItem liPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrintHMAO;
        private DevExpress.XtraLayout.LayoutControlItem liPrintHMAO;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.deOperationDate = new Common.WinControls.CurrentDateEdit();
            this.liOperationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.leAttractionCheckupResult = new Common.WinControls.DataLookUpEdit();
            this.liAttractionCheckupResult = new DevExpress.XtraLayout.LayoutControlItem();
            this.deNextCheckupDate = new Common.WinControls.CurrentDateEdit();
            this.liNextCheckupDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.teSpecialMarks = new Common.WinControls.DataTextEdit();
            this.liSpecialMarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.ceIsCheckupPayment = new DevExpress.XtraEditors.CheckEdit();
            this.liIsCheckupPayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.components = new System.ComponentModel.Container();
            this.attractionCheckupResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new Common.WinControls.EditFormButtonsControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.issuedSpecialDocumentControl = new Common.WinControls.IssuedSpecialDocumentControl();
            this.liIssuedSpecialDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.liPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnPrintHMAO = new DevExpress.XtraEditors.SimpleButton();
            this.liPrintHMAO = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deOperationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAttractionCheckupResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNextCheckupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpecialMarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsCheckupPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionCheckupResultBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // deOperationDate
            // 
            this.deOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "OperationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deOperationDate.Location = new System.Drawing.Point(137, 12);
            this.deOperationDate.Name = "deOperationDate";
            this.deOperationDate.Size = new System.Drawing.Size(300, 20);
            this.deOperationDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deOperationDate);
            // 
            // leAttractionCheckupResult
            // 
            this.leAttractionCheckupResult.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "AttractionCheckupResult", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.leAttractionCheckupResult.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsAttractionCheckupResultEnabled", true));
            this.leAttractionCheckupResult.Location = new System.Drawing.Point(137, 36);
            this.leAttractionCheckupResult.Name = "leAttractionCheckupResult";
            this.leAttractionCheckupResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAttractionCheckupResult.Properties.DataSource = this.attractionCheckupResultBindingSource;
            this.leAttractionCheckupResult.Properties.DisplayMember = "Name";
            this.leAttractionCheckupResult.Properties.NullText = "";
            this.leAttractionCheckupResult.Size = new System.Drawing.Size(300, 20);
            this.leAttractionCheckupResult.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.leAttractionCheckupResult);
            // 
            // deNextCheckupDate
            // 
            this.deNextCheckupDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "NextCheckupDate", true));
            this.deNextCheckupDate.Location = new System.Drawing.Point(137, 60);
            this.deNextCheckupDate.Name = "deNextCheckupDate";
            this.deNextCheckupDate.Properties.ReadOnly = true;
            this.deNextCheckupDate.Size = new System.Drawing.Size(300, 20);
            this.deNextCheckupDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deNextCheckupDate);
            // 
            // teSpecialMarks
            // 
            this.teSpecialMarks.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SpecialMarks", true));
            this.teSpecialMarks.Location = new System.Drawing.Point(137, 84);
            this.teSpecialMarks.Name = "teSpecialMarks";
            this.teSpecialMarks.Size = new System.Drawing.Size(300, 20);
            this.teSpecialMarks.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.teSpecialMarks);
            // 
            // ceIsCheckupPayment
            // 
            this.ceIsCheckupPayment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IsCheckupPayment", true));
            this.ceIsCheckupPayment.Location = new System.Drawing.Point(137, 108);
            this.ceIsCheckupPayment.Name = "ceIsCheckupPayment";
            this.ceIsCheckupPayment.Properties.Caption = "Взимать плату за проведение ТО";
            this.ceIsCheckupPayment.Size = new System.Drawing.Size(300, 20);
            this.ceIsCheckupPayment.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.ceIsCheckupPayment);
            // 
            // attractionCheckupResultBindingSource
            // 
            this.attractionCheckupResultBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionCheckupResult);
            // 
            // liOperationDate
            // 
            this.liOperationDate.Control = this.deOperationDate;
            this.liOperationDate.CustomizationFormText = "Дата проведения ТО";
            this.liOperationDate.Location = new System.Drawing.Point(0, 0);
            this.liOperationDate.Name = "liOperationDate";
            this.liOperationDate.Size = new System.Drawing.Size(437, 24);
            this.liOperationDate.Text = "Дата проведения ТО";
            this.liOperationDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liAttractionCheckupResult
            // 
            this.liAttractionCheckupResult.Control = this.leAttractionCheckupResult;
            this.liAttractionCheckupResult.CustomizationFormText = "Результат ТО";
            this.liAttractionCheckupResult.Location = new System.Drawing.Point(0, 24);
            this.liAttractionCheckupResult.Name = "liAttractionCheckupResult";
            this.liAttractionCheckupResult.Size = new System.Drawing.Size(437, 24);
            this.liAttractionCheckupResult.Text = "Результат ТО";
            this.liAttractionCheckupResult.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liNextCheckupDate
            // 
            this.liNextCheckupDate.Control = this.deNextCheckupDate;
            this.liNextCheckupDate.CustomizationFormText = "Дата следующего ТО";
            this.liNextCheckupDate.Location = new System.Drawing.Point(0, 48);
            this.liNextCheckupDate.Name = "liNextCheckupDate";
            this.liNextCheckupDate.Size = new System.Drawing.Size(437, 24);
            this.liNextCheckupDate.Text = "Дата следующего ТО";
            this.liNextCheckupDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liSpecialMarks
            // 
            this.liSpecialMarks.Control = this.teSpecialMarks;
            this.liSpecialMarks.CustomizationFormText = "Особые отметки";
            this.liSpecialMarks.Location = new System.Drawing.Point(0, 72);
            this.liSpecialMarks.Name = "liSpecialMarks";
            this.liSpecialMarks.Size = new System.Drawing.Size(437, 24);
            this.liSpecialMarks.Text = "Особые отметки";
            this.liSpecialMarks.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liIsCheckupPayment
            // 
            this.liIsCheckupPayment.Control = this.ceIsCheckupPayment;
            this.liIsCheckupPayment.CustomizationFormText = "Взимать плату за проведение ТО";
            this.liIsCheckupPayment.Location = new System.Drawing.Point(0, 96);
            this.liIsCheckupPayment.Name = "liIsCheckupPayment";
            this.liIsCheckupPayment.Size = new System.Drawing.Size(437, 24);
            this.liIsCheckupPayment.Text = "Взимать плату за проведение ТО";
            this.liIsCheckupPayment.TextVisible = false;
            this.liIsCheckupPayment.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liOperationDate,
            this.liAttractionCheckupResult,
            this.liNextCheckupDate,
            this.liSpecialMarks,
            this.liIsCheckupPayment});
            this.layoutControlGroup1.Size = new System.Drawing.Size(457, 140);
            this.ceIsCheckupPayment.EditValueChanged += new System.EventHandler(this.ceIsCheckupPayment_EditValueChanged);
            // 
            // issuedSpecialDocumentControl
            // 
            this.issuedSpecialDocumentControl.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", this.viewModelBindingSource, "CheckupSpecialDocument", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.issuedSpecialDocumentControl.Label = "Талон";
            this.issuedSpecialDocumentControl.Location = new System.Drawing.Point(12, 136);
            this.issuedSpecialDocumentControl.Name = "issuedSpecialDocumentControl";
            this.issuedSpecialDocumentControl.Size = new System.Drawing.Size(425, 56);
            this.layoutControl1.Controls.Add(this.issuedSpecialDocumentControl);
            // 
            // liIssuedSpecialDocument
            // 
            this.liIssuedSpecialDocument.Control = this.issuedSpecialDocumentControl;
            this.liIssuedSpecialDocument.Location = new System.Drawing.Point(0, 124);
            this.liIssuedSpecialDocument.Name = "liIssuedSpecialDocument";
            this.liIssuedSpecialDocument.Size = new System.Drawing.Size(437, 60);
            this.liIssuedSpecialDocument.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.liIssuedSpecialDocument);
            // 
            // btnPrint
            // 
            this.btnPrint.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "AllowPrint", true));
            this.btnPrint.Location = new System.Drawing.Point(12, 196);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(210, 22);
            this.btnPrint.Text = "Печать талона";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.layoutControl1.Controls.Add(this.btnPrint);
            // 
            // liPrint
            // 
            this.liPrint.Control = this.btnPrint;
            this.liPrint.Location = new System.Drawing.Point(0, 184);
            this.liPrint.Name = "liPrint";
            this.liPrint.Size = new System.Drawing.Size(214, 26);
            this.liPrint.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.liPrint);
            // 
            // btnPrintHMAO
            // 
            this.btnPrintHMAO.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "AllowPrint", true));
            this.btnPrintHMAO.Location = new System.Drawing.Point(227, 196);
            this.btnPrintHMAO.Name = "btnPrintHMAO";
            this.btnPrintHMAO.Size = new System.Drawing.Size(210, 22);
            this.btnPrintHMAO.Text = "Печать талона (ХМАО)";
            this.btnPrintHMAO.Click += new System.EventHandler(this.btnPrintHMAO_Click);
            this.layoutControl1.Controls.Add(this.btnPrintHMAO);
            // 
            // liPrintHMAO
            // 
            this.liPrintHMAO.Control = this.btnPrintHMAO;
            this.liPrintHMAO.Location = new System.Drawing.Point(214, 184);
            this.liPrintHMAO.Name = "liPrintHMAO";
            this.liPrintHMAO.Size = new System.Drawing.Size(223, 26);
            this.liPrintHMAO.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.liPrintHMAO);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(457, 36);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CheckupRegisteredAttractionOperation);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Attraction.ViewModels.CheckupRegisteredAttractionOperationEditViewModel);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            // 
            // CheckupRegisteredAttractionOperationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 262);
            this.Name = "CheckupRegisteredAttractionOperationEditWinForm";
            this.Text = "Технический осмотр аттракциона";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deOperationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAttractionCheckupResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNextCheckupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpecialMarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsCheckupPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionCheckupResultBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
