namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionSuspensionEditWinForm
    {
        private Common.WinControls.CurrentDateEdit deDateSuspension;
        private DevExpress.XtraLayout.LayoutControlItem liDateSuspension;
        private DevExpress.XtraEditors.ComboBoxEdit cbReason;
        private DevExpress.XtraLayout.LayoutControlItem liReason;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.deDateSuspension = new Common.WinControls.CurrentDateEdit();
            this.liDateSuspension = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbReason = new DevExpress.XtraEditors.ComboBoxEdit();
            this.liReason = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDateSuspension.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // deDateSuspension
            // 
            this.deDateSuspension.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "DateSuspension", true));
            this.deDateSuspension.Location = new System.Drawing.Point(137, 12);
            this.deDateSuspension.Name = "deDateSuspension";
            this.deDateSuspension.Size = new System.Drawing.Size(300, 20);
            this.deDateSuspension.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deDateSuspension);
            // 
            // cbReason
            // 
            this.cbReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Reason", true));
            this.cbReason.Location = new System.Drawing.Point(137, 36);
            this.cbReason.Name = "cbReason";
            this.cbReason.Size = new System.Drawing.Size(300, 20);
            this.cbReason.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.cbReason);
            // 
            // liDateSuspension
            // 
            this.liDateSuspension.Control = this.deDateSuspension;
            this.liDateSuspension.CustomizationFormText = "Дата приостановления";
            this.liDateSuspension.Location = new System.Drawing.Point(0, 0);
            this.liDateSuspension.Name = "liDateSuspension";
            this.liDateSuspension.Size = new System.Drawing.Size(437, 24);
            this.liDateSuspension.Text = "Дата приостановления";
            this.liDateSuspension.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liReason
            // 
            this.liReason.Control = this.cbReason;
            this.liReason.CustomizationFormText = "Причина";
            this.liReason.Location = new System.Drawing.Point(0, 24);
            this.liReason.Name = "liReason";
            this.liReason.Size = new System.Drawing.Size(437, 24);
            this.liReason.Text = "Причина";
            this.liReason.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liDateSuspension,
            this.liReason});
            this.layoutControlGroup1.Size = new System.Drawing.Size(457, 68);
            // 
            // AttractionSuspensionEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 104);
            this.Name = "AttractionSuspensionEditWinForm";
            this.Text = "Приостановление регистрации аттракциона";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deDateSuspension.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReason.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
