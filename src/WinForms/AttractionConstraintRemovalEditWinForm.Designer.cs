namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionConstraintRemovalEditWinForm
    {
        private Common.WinControls.DataTextEdit teCarConstraintType;
        private DevExpress.XtraLayout.LayoutControlItem liCarConstraintType;
        private Common.WinControls.CurrentDateEdit deConstraintDate;
        private DevExpress.XtraLayout.LayoutControlItem liConstraintDate;
        private Common.WinControls.CurrentDateEdit deRemovalDate;
        private DevExpress.XtraLayout.LayoutControlItem liRemovalDate;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.teCarConstraintType = new Common.WinControls.DataTextEdit();
            this.liCarConstraintType = new DevExpress.XtraLayout.LayoutControlItem();
            this.deConstraintDate = new Common.WinControls.CurrentDateEdit();
            this.liConstraintDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.deRemovalDate = new Common.WinControls.CurrentDateEdit();
            this.liRemovalDate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCarConstraintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deConstraintDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRemovalDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teCarConstraintType
            // 
            this.teCarConstraintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionConstraint.CarConstraintType.Name", true));
            this.teCarConstraintType.Location = new System.Drawing.Point(137, 12);
            this.teCarConstraintType.Name = "teCarConstraintType";
            this.teCarConstraintType.Properties.ReadOnly = true;
            this.teCarConstraintType.Size = new System.Drawing.Size(300, 20);
            this.teCarConstraintType.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.teCarConstraintType);
            // 
            // deConstraintDate
            // 
            this.deConstraintDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionConstraint.ConstraintDate", true));
            this.deConstraintDate.Location = new System.Drawing.Point(137, 36);
            this.deConstraintDate.Name = "deConstraintDate";
            this.deConstraintDate.Properties.ReadOnly = true;
            this.deConstraintDate.Size = new System.Drawing.Size(300, 20);
            this.deConstraintDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deConstraintDate);
            // 
            // deRemovalDate
            // 
            this.deRemovalDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "RemovalDate", true));
            this.deRemovalDate.Location = new System.Drawing.Point(137, 60);
            this.deRemovalDate.Name = "deRemovalDate";
            this.deRemovalDate.Size = new System.Drawing.Size(300, 20);
            this.deRemovalDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deRemovalDate);
            // 
            // liCarConstraintType
            // 
            this.liCarConstraintType.Control = this.teCarConstraintType;
            this.liCarConstraintType.CustomizationFormText = "Вид ограничения";
            this.liCarConstraintType.Location = new System.Drawing.Point(0, 0);
            this.liCarConstraintType.Name = "liCarConstraintType";
            this.liCarConstraintType.Size = new System.Drawing.Size(437, 24);
            this.liCarConstraintType.Text = "Вид ограничения";
            this.liCarConstraintType.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liConstraintDate
            // 
            this.liConstraintDate.Control = this.deConstraintDate;
            this.liConstraintDate.CustomizationFormText = "Дата наложения";
            this.liConstraintDate.Location = new System.Drawing.Point(0, 24);
            this.liConstraintDate.Name = "liConstraintDate";
            this.liConstraintDate.Size = new System.Drawing.Size(437, 24);
            this.liConstraintDate.Text = "Дата наложения";
            this.liConstraintDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liRemovalDate
            // 
            this.liRemovalDate.Control = this.deRemovalDate;
            this.liRemovalDate.CustomizationFormText = "Дата снятия";
            this.liRemovalDate.Location = new System.Drawing.Point(0, 48);
            this.liRemovalDate.Name = "liRemovalDate";
            this.liRemovalDate.Size = new System.Drawing.Size(437, 24);
            this.liRemovalDate.Text = "Дата снятия";
            this.liRemovalDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liCarConstraintType,
            this.liConstraintDate,
            this.liRemovalDate});
            this.layoutControlGroup1.Size = new System.Drawing.Size(457, 92);
            // 
            // AttractionConstraintRemovalEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 128);
            this.Name = "AttractionConstraintRemovalEditWinForm";
            this.Text = "Снятие ограничения с аттракциона";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teCarConstraintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deConstraintDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRemovalDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
