namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionConstraintEditWinForm
    {
        private Common.WinControls.CurrentDateEdit deConstraintDate;
        private DevExpress.XtraLayout.LayoutControlItem liConstraintDate;
        private Common.WinControls.DataLookUpEdit leCarConstraintType;
        private DevExpress.XtraLayout.LayoutControlItem liCarConstraintType;
        private System.Windows.Forms.BindingSource carConstraintTypeBindingSource;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.deConstraintDate = new Common.WinControls.CurrentDateEdit();
            this.liConstraintDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.leCarConstraintType = new Common.WinControls.DataLookUpEdit();
            this.liCarConstraintType = new DevExpress.XtraLayout.LayoutControlItem();
            this.carConstraintTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deConstraintDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCarConstraintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carConstraintTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // deConstraintDate
            // 
            this.deConstraintDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "ConstraintDate", true));
            this.deConstraintDate.Location = new System.Drawing.Point(137, 12);
            this.deConstraintDate.Name = "deConstraintDate";
            this.deConstraintDate.Size = new System.Drawing.Size(300, 20);
            this.deConstraintDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deConstraintDate);
            // 
            // leCarConstraintType
            // 
            this.leCarConstraintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CarConstraintType", true));
            this.leCarConstraintType.Location = new System.Drawing.Point(137, 36);
            this.leCarConstraintType.Name = "leCarConstraintType";
            this.leCarConstraintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCarConstraintType.Properties.DataSource = this.carConstraintTypeBindingSource;
            this.leCarConstraintType.Properties.DisplayMember = "Name";
            this.leCarConstraintType.Properties.NullText = "";
            this.leCarConstraintType.Size = new System.Drawing.Size(300, 20);
            this.leCarConstraintType.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.leCarConstraintType);
            // 
            // carConstraintTypeBindingSource
            // 
            this.carConstraintTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.CarConstraintType);
            // 
            // liConstraintDate
            // 
            this.liConstraintDate.Control = this.deConstraintDate;
            this.liConstraintDate.CustomizationFormText = "Дата наложения";
            this.liConstraintDate.Location = new System.Drawing.Point(0, 0);
            this.liConstraintDate.Name = "liConstraintDate";
            this.liConstraintDate.Size = new System.Drawing.Size(437, 24);
            this.liConstraintDate.Text = "Дата наложения";
            this.liConstraintDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liCarConstraintType
            // 
            this.liCarConstraintType.Control = this.leCarConstraintType;
            this.liCarConstraintType.CustomizationFormText = "Вид ограничения";
            this.liCarConstraintType.Location = new System.Drawing.Point(0, 24);
            this.liCarConstraintType.Name = "liCarConstraintType";
            this.liCarConstraintType.Size = new System.Drawing.Size(437, 24);
            this.liCarConstraintType.Text = "Вид ограничения";
            this.liCarConstraintType.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liConstraintDate,
            this.liCarConstraintType});
            this.layoutControlGroup1.Size = new System.Drawing.Size(457, 68);
            // 
            // AttractionConstraintEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 104);
            this.Name = "AttractionConstraintEditWinForm";
            this.Text = "Ограничение регистрационных действий с аттракционом";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deConstraintDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCarConstraintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carConstraintTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
