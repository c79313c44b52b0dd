namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class ExaminationEditWinForm
    {
        private Common.WinControls.CurrentDateEdit deExaminationDate;
        private DevExpress.XtraLayout.LayoutControlItem liExaminationDate;
        private Common.WinControls.DataLookUpEdit leExaminationType;
        private DevExpress.XtraLayout.LayoutControlItem liExaminationType;
        private Common.WinControls.DataLookUpEdit leExaminationOpinion;
        private DevExpress.XtraLayout.LayoutControlItem liExaminationOpinion;
        private System.Windows.Forms.BindingSource examinationTypeBindingSource;
        private System.Windows.Forms.BindingSource examinationOpinionBindingSource;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.deExaminationDate = new Common.WinControls.CurrentDateEdit();
            this.liExaminationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.leExaminationType = new Common.WinControls.DataLookUpEdit();
            this.liExaminationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.leExaminationOpinion = new Common.WinControls.DataLookUpEdit();
            this.liExaminationOpinion = new DevExpress.XtraLayout.LayoutControlItem();
            this.examinationTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.examinationOpinionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deExaminationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leExaminationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leExaminationOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.examinationTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.examinationOpinionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // deExaminationDate
            // 
            this.deExaminationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExaminationDate", true));
            this.deExaminationDate.Location = new System.Drawing.Point(137, 12);
            this.deExaminationDate.Name = "deExaminationDate";
            this.deExaminationDate.Size = new System.Drawing.Size(300, 20);
            this.deExaminationDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deExaminationDate);
            // 
            // leExaminationType
            // 
            this.leExaminationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExaminationType", true));
            this.leExaminationType.Location = new System.Drawing.Point(137, 36);
            this.leExaminationType.Name = "leExaminationType";
            this.leExaminationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leExaminationType.Properties.DataSource = this.examinationTypeBindingSource;
            this.leExaminationType.Properties.DisplayMember = "Name";
            this.leExaminationType.Properties.NullText = "";
            this.leExaminationType.Size = new System.Drawing.Size(300, 20);
            this.leExaminationType.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.leExaminationType);
            // 
            // leExaminationOpinion
            // 
            this.leExaminationOpinion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ExaminationOpinion", true));
            this.leExaminationOpinion.Location = new System.Drawing.Point(137, 60);
            this.leExaminationOpinion.Name = "leExaminationOpinion";
            this.leExaminationOpinion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leExaminationOpinion.Properties.DataSource = this.examinationOpinionBindingSource;
            this.leExaminationOpinion.Properties.DisplayMember = "Name";
            this.leExaminationOpinion.Properties.NullText = "";
            this.leExaminationOpinion.Size = new System.Drawing.Size(300, 20);
            this.leExaminationOpinion.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.leExaminationOpinion);
            // 
            // examinationTypeBindingSource
            // 
            this.examinationTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ExaminationType);
            // 
            // examinationOpinionBindingSource
            // 
            this.examinationOpinionBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.ExaminationOpinion);
            // 
            // liExaminationDate
            // 
            this.liExaminationDate.Control = this.deExaminationDate;
            this.liExaminationDate.CustomizationFormText = "Дата экспертизы";
            this.liExaminationDate.Location = new System.Drawing.Point(0, 0);
            this.liExaminationDate.Name = "liExaminationDate";
            this.liExaminationDate.Size = new System.Drawing.Size(437, 24);
            this.liExaminationDate.Text = "Дата экспертизы";
            this.liExaminationDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liExaminationType
            // 
            this.liExaminationType.Control = this.leExaminationType;
            this.liExaminationType.CustomizationFormText = "Вид экспертизы";
            this.liExaminationType.Location = new System.Drawing.Point(0, 24);
            this.liExaminationType.Name = "liExaminationType";
            this.liExaminationType.Size = new System.Drawing.Size(437, 24);
            this.liExaminationType.Text = "Вид экспертизы";
            this.liExaminationType.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liExaminationOpinion
            // 
            this.liExaminationOpinion.Control = this.leExaminationOpinion;
            this.liExaminationOpinion.CustomizationFormText = "Вывод";
            this.liExaminationOpinion.Location = new System.Drawing.Point(0, 48);
            this.liExaminationOpinion.Name = "liExaminationOpinion";
            this.liExaminationOpinion.Size = new System.Drawing.Size(437, 24);
            this.liExaminationOpinion.Text = "Вывод";
            this.liExaminationOpinion.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liExaminationDate,
            this.liExaminationType,
            this.liExaminationOpinion});
            this.layoutControlGroup1.Size = new System.Drawing.Size(457, 92);
            // 
            // ExaminationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 128);
            this.Name = "ExaminationEditWinForm";
            this.Text = "Экспертиза аттракциона";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deExaminationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leExaminationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leExaminationOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.examinationTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.examinationOpinionBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
