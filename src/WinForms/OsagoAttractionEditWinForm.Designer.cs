namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class OsagoAttractionEditWinForm
    {
        private DevExpress.XtraEditors.CheckEdit ceNotStandardPolicy;
        private DevExpress.XtraLayout.LayoutControlItem liNotStandardPolicy;
        private Common.WinControls.DataTextEdit teSerie;
        private DevExpress.XtraLayout.LayoutControlItem liSerie;
        private Common.WinControls.DataTextEdit teOsagoNumber;
        private DevExpress.XtraLayout.LayoutControlItem liOsagoNumber;
        private Common.WinControls.DataTextEdit teNotStandardNumber;
        private DevExpress.XtraLayout.LayoutControlItem liNotStandardNumber;
        private Common.WinControls.CurrentDateEdit deStartDate;
        private DevExpress.XtraLayout.LayoutControlItem liStartDate;
        private Common.WinControls.CurrentDateEdit deEndDate;
        private DevExpress.XtraLayout.LayoutControlItem liEndDate;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ceNotStandardPolicy = new DevExpress.XtraEditors.CheckEdit();
            this.liNotStandardPolicy = new DevExpress.XtraLayout.LayoutControlItem();
            this.teSerie = new Common.WinControls.DataTextEdit();
            this.liSerie = new DevExpress.XtraLayout.LayoutControlItem();
            this.teOsagoNumber = new Common.WinControls.DataTextEdit();
            this.liOsagoNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.teNotStandardNumber = new Common.WinControls.DataTextEdit();
            this.liNotStandardNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.deStartDate = new Common.WinControls.CurrentDateEdit();
            this.liStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.deEndDate = new Common.WinControls.CurrentDateEdit();
            this.liEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceNotStandardPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOsagoNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNotStandardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceNotStandardPolicy
            // 
            this.ceNotStandardPolicy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandardPolicy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceNotStandardPolicy.Location = new System.Drawing.Point(137, 12);
            this.ceNotStandardPolicy.Name = "ceNotStandardPolicy";
            this.ceNotStandardPolicy.Properties.Caption = "Нестандартный полис";
            this.ceNotStandardPolicy.Size = new System.Drawing.Size(300, 20);
            this.ceNotStandardPolicy.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.ceNotStandardPolicy);
            // 
            // teSerie
            // 
            this.teSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "Serie", true));
            this.teSerie.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsStandardPolicy", true));
            this.teSerie.Location = new System.Drawing.Point(137, 36);
            this.teSerie.Name = "teSerie";
            this.teSerie.Size = new System.Drawing.Size(300, 20);
            this.teSerie.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.teSerie);
            // 
            // teOsagoNumber
            // 
            this.teOsagoNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "OsagoNumber", true));
            this.teOsagoNumber.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "IsStandardPolicy", true));
            this.teOsagoNumber.Location = new System.Drawing.Point(137, 60);
            this.teOsagoNumber.Name = "teOsagoNumber";
            this.teOsagoNumber.Size = new System.Drawing.Size(300, 20);
            this.teOsagoNumber.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.teOsagoNumber);
            // 
            // teNotStandardNumber
            // 
            this.teNotStandardNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "NotStandardNumber", true));
            this.teNotStandardNumber.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.viewModelBindingSource, "NotStandardPolicy", true));
            this.teNotStandardNumber.Location = new System.Drawing.Point(137, 84);
            this.teNotStandardNumber.Name = "teNotStandardNumber";
            this.teNotStandardNumber.Size = new System.Drawing.Size(300, 20);
            this.teNotStandardNumber.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.teNotStandardNumber);
            // 
            // deStartDate
            // 
            this.deStartDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "StartDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.deStartDate.Location = new System.Drawing.Point(137, 108);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Size = new System.Drawing.Size(300, 20);
            this.deStartDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deStartDate);
            // 
            // deEndDate
            // 
            this.deEndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "EndDate", true));
            this.deEndDate.Location = new System.Drawing.Point(137, 132);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Size = new System.Drawing.Size(300, 20);
            this.deEndDate.StyleController = this.layoutControl1;
            this.layoutControl1.Controls.Add(this.deEndDate);
            // 
            // liNotStandardPolicy
            // 
            this.liNotStandardPolicy.Control = this.ceNotStandardPolicy;
            this.liNotStandardPolicy.CustomizationFormText = "Нестандартный полис";
            this.liNotStandardPolicy.Location = new System.Drawing.Point(0, 0);
            this.liNotStandardPolicy.Name = "liNotStandardPolicy";
            this.liNotStandardPolicy.Size = new System.Drawing.Size(437, 24);
            this.liNotStandardPolicy.Text = "Нестандартный полис";
            this.liNotStandardPolicy.TextVisible = false;
            this.liNotStandardPolicy.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liSerie
            // 
            this.liSerie.Control = this.teSerie;
            this.liSerie.CustomizationFormText = "Серия";
            this.liSerie.Location = new System.Drawing.Point(0, 24);
            this.liSerie.Name = "liSerie";
            this.liSerie.Size = new System.Drawing.Size(437, 24);
            this.liSerie.Text = "Серия";
            this.liSerie.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liOsagoNumber
            // 
            this.liOsagoNumber.Control = this.teOsagoNumber;
            this.liOsagoNumber.CustomizationFormText = "Номер";
            this.liOsagoNumber.Location = new System.Drawing.Point(0, 48);
            this.liOsagoNumber.Name = "liOsagoNumber";
            this.liOsagoNumber.Size = new System.Drawing.Size(437, 24);
            this.liOsagoNumber.Text = "Номер";
            this.liOsagoNumber.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liNotStandardNumber
            // 
            this.liNotStandardNumber.Control = this.teNotStandardNumber;
            this.liNotStandardNumber.CustomizationFormText = "Номер нестандартного полиса";
            this.liNotStandardNumber.Location = new System.Drawing.Point(0, 72);
            this.liNotStandardNumber.Name = "liNotStandardNumber";
            this.liNotStandardNumber.Size = new System.Drawing.Size(437, 24);
            this.liNotStandardNumber.Text = "Номер нестандартного полиса";
            this.liNotStandardNumber.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liStartDate
            // 
            this.liStartDate.Control = this.deStartDate;
            this.liStartDate.CustomizationFormText = "Дата начала";
            this.liStartDate.Location = new System.Drawing.Point(0, 96);
            this.liStartDate.Name = "liStartDate";
            this.liStartDate.Size = new System.Drawing.Size(437, 24);
            this.liStartDate.Text = "Дата начала";
            this.liStartDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // liEndDate
            // 
            this.liEndDate.Control = this.deEndDate;
            this.liEndDate.CustomizationFormText = "Дата окончания";
            this.liEndDate.Location = new System.Drawing.Point(0, 120);
            this.liEndDate.Name = "liEndDate";
            this.liEndDate.Size = new System.Drawing.Size(437, 24);
            this.liEndDate.Text = "Дата окончания";
            this.liEndDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liNotStandardPolicy,
            this.liSerie,
            this.liOsagoNumber,
            this.liNotStandardNumber,
            this.liStartDate,
            this.liEndDate});
            this.layoutControlGroup1.Size = new System.Drawing.Size(457, 164);
            // 
            // OsagoAttractionEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 200);
            this.Name = "OsagoAttractionEditWinForm";
            this.Text = "Полис ОСАГО аттракциона";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceNotStandardPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOsagoNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNotStandardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
