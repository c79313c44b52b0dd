namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionTechnicalCheckupEditWinForm
    {
        private System.ComponentModel.IContainer components = null;
        private UI.Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private UI.Common.WinControls.CurrentDateEdit deCheckupDate;
        private DevExpress.XtraLayout.LayoutControlItem liDateCheckup;
        private UI.Common.WinControls.CurrentDateEdit deCheckupEndDate;
        private DevExpress.XtraLayout.LayoutControlItem liDateEndCheckup;
        private Common.WinControls.DataTextEdit teSerieNumber;
        private Common.WinControls.DataTextEdit teOrganization;
        private DevExpress.XtraLayout.LayoutControlItem liOrganization;
        private DevExpress.XtraLayout.LayoutControlItem liSerieNumber;
        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;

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
            this.components = new System.ComponentModel.Container();
            this.editFormButtonsControl1 = new UI.Common.WinControls.EditFormButtonsControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teSerieNumber = new Common.WinControls.DataTextEdit();
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.teOrganization = new Common.WinControls.DataTextEdit();
            this.deCheckupEndDate = new UI.Common.WinControls.CurrentDateEdit();
            this.deCheckupDate = new UI.Common.WinControls.CurrentDateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liDateCheckup = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateEndCheckup = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOrganization = new DevExpress.XtraLayout.LayoutControlItem();
            this.liSerieNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSerieNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateCheckup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndCheckup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSerieNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 118);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(451, 36);
            this.editFormButtonsControl1.TabIndex = 15;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teSerieNumber);
            this.layoutControl1.Controls.Add(this.teOrganization);
            this.layoutControl1.Controls.Add(this.deCheckupEndDate);
            this.layoutControl1.Controls.Add(this.deCheckupDate);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(451, 118);
            this.layoutControl1.TabIndex = 16;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teSerieNumber
            // 
            this.teSerieNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.teSerieNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SerieNumber", true));
            this.teSerieNumber.Location = new System.Drawing.Point(103, 60);
            this.teSerieNumber.Name = "teSerieNumber";
            this.teSerieNumber.Size = new System.Drawing.Size(336, 20);
            this.teSerieNumber.StyleController = this.layoutControl1;
            this.teSerieNumber.TabIndex = 18;
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionTechnicalCheckup);
            // 
            // teOrganization
            // 
            this.teOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.teOrganization.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "IssueOrganization", true));
            this.teOrganization.Location = new System.Drawing.Point(103, 84);
            this.teOrganization.Name = "teOrganization";
            this.teOrganization.Size = new System.Drawing.Size(336, 20);
            this.teOrganization.StyleController = this.layoutControl1;
            this.teOrganization.TabIndex = 17;
            // 
            // deCheckupEndDate
            // 
            this.deCheckupEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EndCheckupDate", true));
            this.deCheckupEndDate.EditValue = null;
            this.deCheckupEndDate.Location = new System.Drawing.Point(103, 36);
            this.deCheckupEndDate.Name = "deCheckupEndDate";
            this.deCheckupEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deCheckupEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCheckupEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deCheckupEndDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deCheckupEndDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deCheckupEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deCheckupEndDate.Size = new System.Drawing.Size(336, 20);
            this.deCheckupEndDate.StyleController = this.layoutControl1;
            this.deCheckupEndDate.TabIndex = 17;
			// 
            // deCheckupDate
            // 
            this.deCheckupDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CheckupDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deCheckupDate.EditValue = null;
            this.deCheckupDate.Location = new System.Drawing.Point(103, 12);
            this.deCheckupDate.Name = "deCheckupDate";
            this.deCheckupDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deCheckupDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCheckupDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deCheckupDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deCheckupDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deCheckupDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deCheckupDate.Size = new System.Drawing.Size(336, 20);
            this.deCheckupDate.StyleController = this.layoutControl1;
            this.deCheckupDate.TabIndex = 17;
            
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liDateCheckup,
            this.liDateEndCheckup,
            this.liOrganization,
            this.liSerieNumber});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(451, 118);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // liDateCheckup
            // 
            this.liDateCheckup.Control = this.deCheckupDate;
            this.liDateCheckup.CustomizationFormText = "Дата техосмотра";
            this.liDateCheckup.Location = new System.Drawing.Point(0, 0);
            this.liDateCheckup.Name = "liDateCheckup";
            this.liDateCheckup.Size = new System.Drawing.Size(431, 24);
            this.liDateCheckup.Text = "Дата техосмотра";
            this.liDateCheckup.TextSize = new System.Drawing.Size(88, 13);
            // 
            // liDateEndCheckup
            // 
            this.liDateEndCheckup.Control = this.deCheckupEndDate;
            this.liDateEndCheckup.CustomizationFormText = "Дата окончания";
            this.liDateEndCheckup.Location = new System.Drawing.Point(0, 24);
            this.liDateEndCheckup.Name = "liDateEndCheckup";
            this.liDateEndCheckup.Size = new System.Drawing.Size(431, 24);
            this.liDateEndCheckup.Text = "Дата окончания";
            this.liDateEndCheckup.TextSize = new System.Drawing.Size(88, 13);
            // 
            // liOrganization
            // 
            this.liOrganization.Control = this.teOrganization;
            this.liOrganization.CustomizationFormText = "Организация";
            this.liOrganization.Location = new System.Drawing.Point(0, 72);
            this.liOrganization.MaxSize = new System.Drawing.Size(0, 24);
            this.liOrganization.MinSize = new System.Drawing.Size(146, 24);
            this.liOrganization.Name = "liOrganization";
            this.liOrganization.Size = new System.Drawing.Size(431, 26);
            this.liOrganization.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liOrganization.Text = "Организация";
            this.liOrganization.TextSize = new System.Drawing.Size(88, 13);
            // 
            // liSerieNumber
            // 
            this.liSerieNumber.Control = this.teSerieNumber;
            this.liSerieNumber.CustomizationFormText = "Серия и номер ";
            this.liSerieNumber.Location = new System.Drawing.Point(0, 48);
            this.liSerieNumber.Name = "liSerieNumber";
            this.liSerieNumber.Size = new System.Drawing.Size(431, 24);
            this.liSerieNumber.Text = "Серия и номер ";
            this.liSerieNumber.TextSize = new System.Drawing.Size(88, 13);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Attraction.ViewModels.AttractionTechnicalCheckupEditViewModel);
            // 
            // AttractionTechnicalCheckupEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 154);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Name = "AttractionTechnicalCheckupEditWinForm";
            this.Text = "Техническое освидетельствование аттракциона";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teSerieNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateCheckup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndCheckup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSerieNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
