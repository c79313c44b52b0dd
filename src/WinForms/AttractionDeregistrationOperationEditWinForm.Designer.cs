namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionDeregistrationOperationEditWinForm
    {
        private Common.WinControls.CurrentDateEdit deOperationDate;
        private DevExpress.XtraLayout.LayoutControlItem liOperationDate;
        private Common.WinControls.DataLookUpEdit leAttractionDeregistrationReason;
        private DevExpress.XtraLayout.LayoutControlItem liAttractionDeregistrationReason;
        private DevExpress.XtraEditors.MemoEdit meNote;
        private DevExpress.XtraLayout.LayoutControlItem liNote;
        private System.Windows.Forms.BindingSource attractionDeregistrationReasonBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnStatement;
        private DevExpress.XtraLayout.LayoutControlItem liStatement;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.deOperationDate = new Common.WinControls.CurrentDateEdit();
            this.liOperationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.leAttractionDeregistrationReason = new Common.WinControls.DataLookUpEdit();
            this.liAttractionDeregistrationReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.meNote = new DevExpress.XtraEditors.MemoEdit();
            this.liNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.attractionDeregistrationReasonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnStatement = new DevExpress.XtraEditors.SimpleButton();
            this.liStatement = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deOperationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAttractionDeregistrationReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionDeregistrationReasonBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // deOperationDate
            // 
            this.deOperationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "OperationDate", true));
            this.deOperationDate.Location = new System.Drawing.Point(137, 12);
            this.deOperationDate.Name = "deOperationDate";
            this.deOperationDate.Size = new System.Drawing.Size(300, 20);
            this.deOperationDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deOperationDate);
            // 
            // leAttractionDeregistrationReason
            // 
            this.leAttractionDeregistrationReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "AttractionDeregistrationReason", true));
            this.leAttractionDeregistrationReason.Location = new System.Drawing.Point(137, 36);
            this.leAttractionDeregistrationReason.Name = "leAttractionDeregistrationReason";
            this.leAttractionDeregistrationReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leAttractionDeregistrationReason.Properties.DataSource = this.attractionDeregistrationReasonBindingSource;
            this.leAttractionDeregistrationReason.Properties.DisplayMember = "Name";
            this.leAttractionDeregistrationReason.Properties.NullText = "";
            this.leAttractionDeregistrationReason.Size = new System.Drawing.Size(300, 20);
            this.leAttractionDeregistrationReason.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.leAttractionDeregistrationReason);
            // 
            // meNote
            // 
            this.meNote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Note", true));
            this.meNote.Location = new System.Drawing.Point(137, 60);
            this.meNote.Name = "meNote";
            this.meNote.Size = new System.Drawing.Size(300, 60);
            this.meNote.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.meNote);
            // 
            // attractionDeregistrationReasonBindingSource
            // 
            this.attractionDeregistrationReasonBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionDeregistrationReason);
            // 
            // liOperationDate
            // 
            this.liOperationDate.Control = this.deOperationDate;
            this.liOperationDate.CustomizationFormText = "Дата операции";
            this.liOperationDate.Location = new System.Drawing.Point(0, 0);
            this.liOperationDate.Name = "liOperationDate";
            this.liOperationDate.Size = new System.Drawing.Size(437, 24);
            this.liOperationDate.Text = "Дата операции";
            this.liOperationDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liAttractionDeregistrationReason
            // 
            this.liAttractionDeregistrationReason.Control = this.leAttractionDeregistrationReason;
            this.liAttractionDeregistrationReason.CustomizationFormText = "Основание снятия с учёта";
            this.liAttractionDeregistrationReason.Location = new System.Drawing.Point(0, 24);
            this.liAttractionDeregistrationReason.Name = "liAttractionDeregistrationReason";
            this.liAttractionDeregistrationReason.Size = new System.Drawing.Size(437, 24);
            this.liAttractionDeregistrationReason.Text = "Основание снятия с учёта";
            this.liAttractionDeregistrationReason.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liNote
            // 
            this.liNote.Control = this.meNote;
            this.liNote.CustomizationFormText = "Примечание";
            this.liNote.Location = new System.Drawing.Point(0, 48);
            this.liNote.Name = "liNote";
            this.liNote.Size = new System.Drawing.Size(437, 64);
            this.liNote.Text = "Примечание";
            this.liNote.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liOperationDate,
            this.liAttractionDeregistrationReason,
            this.liNote});
            this.layoutControlGroup1.Size = new System.Drawing.Size(457, 132);
            // 
            // btnStatement
            // 
            this.btnStatement.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "HasEPGUStatement", true));
            this.btnStatement.Location = new System.Drawing.Point(137, 124);
            this.btnStatement.Name = "btnStatement";
            this.btnStatement.Size = new System.Drawing.Size(300, 22);
            this.btnStatement.Text = "Заявление с портала госуслуг";
            this.btnStatement.Click += new System.EventHandler(this.btnStatement_Click);
            this.layoutControl1.Controls.Add(this.btnStatement);
            // 
            // liStatement
            // 
            this.liStatement.Control = this.btnStatement;
            this.liStatement.Location = new System.Drawing.Point(0, 112);
            this.liStatement.Name = "liStatement";
            this.liStatement.Size = new System.Drawing.Size(437, 26);
            this.liStatement.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.liStatement);
            // 
            // AttractionDeregistrationOperationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 194);
            this.Name = "AttractionDeregistrationOperationEditWinForm";
            this.Text = "Снятие аттракциона с учёта";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deOperationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leAttractionDeregistrationReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionDeregistrationReasonBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
