using System.Windows.Forms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Форма регистрации операций
    /// </summary>
    public partial class AttractionRegistrationOperationEditWinForm : FakeAttractionRegistrationOperationEditWinForm
    {
        /// <summary>
        /// Sets up the editors; each binds to the model, view model or attraction source.
        /// </summary>
        private void InitializeComponentPart2()
        {
            teOrganizationCheclup.Size = new System.Drawing.Size(234, 20);
            teOrganizationCheclup.StyleController = layoutControl1;
            teOrganizationCheclup.TabIndex = 42;
            // 
            // deSerieNumCheckup
            // 
            deSerieNumCheckup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            deSerieNumCheckup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "SerieNumberCheckup", true));
            deSerieNumCheckup.Location = new System.Drawing.Point(542, 299);
            deSerieNumCheckup.Name = "deSerieNumCheckup";
            deSerieNumCheckup.Size = new System.Drawing.Size(234, 20);
            deSerieNumCheckup.StyleController = layoutControl1;
            deSerieNumCheckup.TabIndex = 42;
            // 
            // deCheckupDate
            // 
            deCheckupDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "CheckupDate", true));
            deCheckupDate.EditValue = null;
            deCheckupDate.Location = new System.Drawing.Point(512, 347);
            deCheckupDate.Name = "deCheckupDate";
            deCheckupDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deCheckupDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deCheckupDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deCheckupDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            deCheckupDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            deCheckupDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            deCheckupDate.Size = new System.Drawing.Size(86, 20);
            deCheckupDate.StyleController = layoutControl1;
            deCheckupDate.TabIndex = 42;
            // 
            // spSvrAttraction
            // 
            spSvrAttraction.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "AttractionSvr", true));
            spSvrAttraction.Location = new System.Drawing.Point(170, 396);
            spSvrAttraction.Name = "spSvrAttraction";
            spSvrAttraction.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            spSvrAttraction.Properties.CharacterCasing = CharacterCasing.Upper;
            spSvrAttraction.Properties.Mask.EditMask = @"[А-Я]{0,2} [0-9]{0,6}|[0-9]{0,6}";
            spSvrAttraction.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            spSvrAttraction.Properties.Mask.UseMaskAsDisplayFormat = true;
            spSvrAttraction.Size = new System.Drawing.Size(236, 20);
            spSvrAttraction.StyleController = layoutControl1;
            spSvrAttraction.TabIndex = 42;
            // 
            // edGrz
            // 
            edGrz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "AttractionGrz", true));
            edGrz.Location = new System.Drawing.Point(100, 372);
            edGrz.Name = "edGrz";
            edGrz.Properties.Mask.EditMask = @"\d{4} \d{2}";
            edGrz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            edGrz.Properties.Mask.UseMaskAsDisplayFormat = true;
            edGrz.Size = new System.Drawing.Size(306, 20);
            edGrz.StyleController = layoutControl1;
            edGrz.TabIndex = 42;
            edGrz.ToolTip = "Введите ГРЗ для подбора машины";
            // 
            // ceIsNotGosTaxSvr
            // 
            ceIsNotGosTaxSvr.AutoSizeInLayoutControl = true;
            ceIsNotGosTaxSvr.DataBindings.Add(new System.Windows.Forms.Binding("Checked", viewModelBindingSource, "IsCustomSvrActive", true));
            ceIsNotGosTaxSvr.Location = new System.Drawing.Point(8, 721);
            ceIsNotGosTaxSvr.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            ceIsNotGosTaxSvr.Name = "ceIsNotGosTaxSvr";
            ceIsNotGosTaxSvr.Properties.Caption = "Не взимать оплату за выдачу дубликата СВР";
            ceIsNotGosTaxSvr.Size = new System.Drawing.Size(395, 19);
            ceIsNotGosTaxSvr.StyleController = layoutControl1;
            ceIsNotGosTaxSvr.TabIndex = 66;
            // 
            // deDateEndCheckup
            // 
            deDateEndCheckup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "EndCheckupDate", true));
            deDateEndCheckup.EditValue = null;
            deDateEndCheckup.Location = new System.Drawing.Point(690, 347);
            deDateEndCheckup.Name = "deDateEndCheckup";
            deDateEndCheckup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deDateEndCheckup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deDateEndCheckup.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deDateEndCheckup.Properties.Mask.UseMaskAsDisplayFormat = true;
            deDateEndCheckup.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            deDateEndCheckup.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            deDateEndCheckup.Size = new System.Drawing.Size(86, 20);
            deDateEndCheckup.StyleController = layoutControl1;
            deDateEndCheckup.TabIndex = 48;
            deDateEndCheckup.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(deDateEndCheckup_EditValueChanging);
            deDateEndCheckup.Validating += new System.ComponentModel.CancelEventHandler(CheckupDateValidationEventHandler);
            // 
            // currentDateEdit3
            // 
            currentDateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "DateEndPlacement", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            currentDateEdit3.EditValue = null;
            currentDateEdit3.Location = new System.Drawing.Point(162, 518);
            currentDateEdit3.Name = "currentDateEdit3";
            currentDateEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            currentDateEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit3.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            currentDateEdit3.Size = new System.Drawing.Size(85, 20);
            currentDateEdit3.StyleController = layoutControl1;
            currentDateEdit3.TabIndex = 47;
            // 
            // deEndRegistrationDate
            // 
            deEndRegistrationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "DateEndRegistration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            deEndRegistrationDate.EditValue = null;
            deEndRegistrationDate.Location = new System.Drawing.Point(691, 774);
            deEndRegistrationDate.Name = "deEndRegistrationDate";
            deEndRegistrationDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deEndRegistrationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deEndRegistrationDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deEndRegistrationDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEndRegistrationDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            deEndRegistrationDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            deEndRegistrationDate.Size = new System.Drawing.Size(85, 20);
            deEndRegistrationDate.StyleController = layoutControl1;
            deEndRegistrationDate.TabIndex = 46;
            // 
            // issuedSpecialDocumentGrz
            // 
            issuedSpecialDocumentGrz.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            issuedSpecialDocumentGrz.AutoValidate = AutoValidate.Disable;
            issuedSpecialDocumentGrz.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", viewModelBindingSource, "GrzSpecialDocument", true));
            issuedSpecialDocumentGrz.HideDeleteButton = true;
            issuedSpecialDocumentGrz.HidePrintButton = true;
            issuedSpecialDocumentGrz.HideRefreshButton = true;
            issuedSpecialDocumentGrz.HideSerieAndNumberSpecialDocument = false;
            issuedSpecialDocumentGrz.HideSubtype = false;
            issuedSpecialDocumentGrz.Label = "ГРЗ";
            issuedSpecialDocumentGrz.LabelWidth = 24;
            issuedSpecialDocumentGrz.Location = new System.Drawing.Point(394, 664);
            issuedSpecialDocumentGrz.Margin = new Padding(3, 4, 3, 4);
            issuedSpecialDocumentGrz.MinimumSize = new System.Drawing.Size(0, 29);
            issuedSpecialDocumentGrz.Name = "issuedSpecialDocumentGrz";
            issuedSpecialDocumentGrz.ShowSmallDeleteButton = true;
            issuedSpecialDocumentGrz.ShowSmallPrintButton = true;
            issuedSpecialDocumentGrz.Size = new System.Drawing.Size(385, 29);
            issuedSpecialDocumentGrz.TabIndex = 42;
            issuedSpecialDocumentGrz.ViewModel = null;
            // 
            // edPotentialBiomechRisk
            // 
            edPotentialBiomechRisk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "PotentialBiomechanicalRisk_Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            edPotentialBiomechRisk.Location = new System.Drawing.Point(284, 148);
            edPotentialBiomechRisk.MenuManager = barManagerPrint;
            edPotentialBiomechRisk.Name = "edPotentialBiomechRisk";
            edPotentialBiomechRisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            edPotentialBiomechRisk.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CustomTitle", "Степень")});
            edPotentialBiomechRisk.Properties.DataSource = potentialBiomechRiskBindingSource;
            edPotentialBiomechRisk.Properties.NullText = "";
            edPotentialBiomechRisk.Properties.ValueMember = "Id";
            edPotentialBiomechRisk.Size = new System.Drawing.Size(174, 20);
            edPotentialBiomechRisk.StyleController = layoutControl1;
            edPotentialBiomechRisk.TabIndex = 47;
            edPotentialBiomechRisk.GetNotInListValue += new DevExpress.XtraEditors.Controls.GetNotInListValueEventHandler(edPotentialBiomechRisk_GetNotInListValue);
            edPotentialBiomechRisk.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(edPotentialBiomechRisk_CustomDisplayText);
            // 
            // potentialBiomechRiskBindingSource
            // 
            potentialBiomechRiskBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.PotentialBiomechanicalRiskType);
            // 
            // dataTextEdit1
            // 
            dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", attractionBindingSource, "RegistrationNumber", true));
            dataTextEdit1.Location = new System.Drawing.Point(590, 78);
            dataTextEdit1.Name = "dataTextEdit1";
            dataTextEdit1.Size = new System.Drawing.Size(184, 20);
            dataTextEdit1.StyleController = layoutControl1;
            dataTextEdit1.TabIndex = 42;
            // 
            // edManufacturerCountry
            // 
            edManufacturerCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ManufacturerCountry_Id", true));
            edManufacturerCountry.Location = new System.Drawing.Point(157, 126);
            edManufacturerCountry.Name = "edManufacturerCountry";
            edManufacturerCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            edManufacturerCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName", "Наименование", 56, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            edManufacturerCountry.Properties.DataSource = countryBindingSource;
            edManufacturerCountry.Properties.DisplayMember = "FullName";
            edManufacturerCountry.Properties.PopupSizeable = false;
            edManufacturerCountry.Properties.ValueMember = "Id";
            edManufacturerCountry.Size = new System.Drawing.Size(301, 20);
            edManufacturerCountry.StyleController = layoutControl1;
            edManufacturerCountry.TabIndex = 42;
            // 
            // countryBindingSource
            // 
            countryBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Country);
            // 
            // tePassportNumber
            // 
            tePassportNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "PassportNumber", true));
            tePassportNumber.Location = new System.Drawing.Point(578, 199);
            tePassportNumber.Name = "tePassportNumber";
            tePassportNumber.Size = new System.Drawing.Size(195, 20);
            tePassportNumber.StyleController = layoutControl1;
            tePassportNumber.TabIndex = 42;
            // 
            // dePassportIssueDate
            // 
            dePassportIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "PassportIssueDate", true));
            dePassportIssueDate.EditValue = null;
            dePassportIssueDate.Location = new System.Drawing.Point(578, 223);
            dePassportIssueDate.Name = "dePassportIssueDate";
            dePassportIssueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dePassportIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dePassportIssueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dePassportIssueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            dePassportIssueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dePassportIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dePassportIssueDate.Size = new System.Drawing.Size(195, 20);
            dePassportIssueDate.StyleController = layoutControl1;
            dePassportIssueDate.TabIndex = 45;
            // 
            // tePassportSerie
            // 
            tePassportSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "PassportSerie", true));
            tePassportSerie.Location = new System.Drawing.Point(578, 175);
            tePassportSerie.Name = "tePassportSerie";
            tePassportSerie.Size = new System.Drawing.Size(195, 20);
            tePassportSerie.StyleController = layoutControl1;
            tePassportSerie.TabIndex = 42;
            // 
            // deExpiryDate
            // 
            deExpiryDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ExpiryDate", true));
            deExpiryDate.EditValue = null;
            deExpiryDate.Location = new System.Drawing.Point(156, 244);
            deExpiryDate.Name = "deExpiryDate";
            deExpiryDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deExpiryDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deExpiryDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            deExpiryDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            deExpiryDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            deExpiryDate.Size = new System.Drawing.Size(84, 20);
            deExpiryDate.StyleController = layoutControl1;
            deExpiryDate.TabIndex = 45;
            // 
            // teInventoryNumber
            // 
            teInventoryNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "InventoryNumber", true));
            teInventoryNumber.Location = new System.Drawing.Point(577, 102);
            teInventoryNumber.Name = "teInventoryNumber";
            teInventoryNumber.Properties.Mask.EditMask = "\\d*";
            teInventoryNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            teInventoryNumber.Size = new System.Drawing.Size(197, 20);
            teInventoryNumber.StyleController = layoutControl1;
            teInventoryNumber.TabIndex = 42;
            // 
            // textEdit5
            // 
            textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "LeaseContractNumber", true));
            textEdit5.Location = new System.Drawing.Point(637, 637);
            textEdit5.Name = "textEdit5";
            textEdit5.Size = new System.Drawing.Size(139, 20);
            textEdit5.StyleController = layoutControl1;
            textEdit5.TabIndex = 46;
            // 
            // tenantControl1
            // 
            tenantControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "Tenant", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            tenantControl1.Location = new System.Drawing.Point(114, 637);
            tenantControl1.Name = "tenantControl1";
            tenantControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            tenantControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            tenantControl1.Size = new System.Drawing.Size(378, 20);
            tenantControl1.StyleController = layoutControl1;
            tenantControl1.TabIndex = 45;
            tenantControl1.Value = null;
            // 
            // currentDateEdit1
            // 
            currentDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ContractOfSaleDate", true));
            currentDateEdit1.EditValue = null;
            currentDateEdit1.Location = new System.Drawing.Point(321, 324);
            currentDateEdit1.Name = "currentDateEdit1";
            currentDateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            currentDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            currentDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            currentDateEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            currentDateEdit1.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            currentDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            currentDateEdit1.Size = new System.Drawing.Size(85, 20);
            currentDateEdit1.StyleController = layoutControl1;
            currentDateEdit1.TabIndex = 44;
            // 
            // textEdit4
            // 
            textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ContractOfSaleNumber", true));
            textEdit4.Location = new System.Drawing.Point(100, 324);
            textEdit4.Name = "textEdit4";
            textEdit4.Size = new System.Drawing.Size(186, 20);
            textEdit4.StyleController = layoutControl1;
            textEdit4.TabIndex = 43;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AttractionInstallationPositionAddress", true));
            textEdit1.Location = new System.Drawing.Point(114, 470);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(405, 20);
            textEdit1.StyleController = layoutControl1;
            textEdit1.TabIndex = 42;
            // 
            // attractionInstallationPositionControl1
            // 
            attractionInstallationPositionControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "AttractionInstallationPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            attractionInstallationPositionControl1.Location = new System.Drawing.Point(114, 446);
            attractionInstallationPositionControl1.Name = "attractionInstallationPositionControl1";
            attractionInstallationPositionControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            attractionInstallationPositionControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            attractionInstallationPositionControl1.Size = new System.Drawing.Size(405, 20);
            attractionInstallationPositionControl1.StyleController = layoutControl1;
            attractionInstallationPositionControl1.TabIndex = 41;
            attractionInstallationPositionControl1.Value = null;
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "WorkNumber", true));
            textEdit3.Location = new System.Drawing.Point(577, 126);
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(197, 20);
            textEdit3.StyleController = layoutControl1;
            textEdit3.TabIndex = 40;
            // 
            // spinEdit1
            // 
            spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", attractionBindingSource, "IssueYear", true));
            spinEdit1.EditValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            spinEdit1.Location = new System.Drawing.Point(724, 54);
            spinEdit1.Name = "spinEdit1";
            spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEdit1.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            spinEdit1.Properties.MinValue = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            spinEdit1.Size = new System.Drawing.Size(50, 20);
            spinEdit1.StyleController = layoutControl1;
            spinEdit1.TabIndex = 39;
            // 
            // attractionSupplierControl1
            // 
            attractionSupplierControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "AttractionSupplier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            attractionSupplierControl1.Location = new System.Drawing.Point(100, 348);
            attractionSupplierControl1.Name = "attractionSupplierControl1";
            attractionSupplierControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            attractionSupplierControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            attractionSupplierControl1.Size = new System.Drawing.Size(306, 20);
            attractionSupplierControl1.StyleController = layoutControl1;
            attractionSupplierControl1.TabIndex = 38;
            attractionSupplierControl1.Value = null;
            // 
            // dataLookUpEdit2
            // 
            dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", attractionBindingSource, "AttractionMarkOriginFactoryCertificate", true));
            dataLookUpEdit2.Location = new System.Drawing.Point(156, 102);
            dataLookUpEdit2.Name = "dataLookUpEdit2";
            dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fullname", "Fullname")});
            dataLookUpEdit2.Properties.DataSource = attractionMarkOriginFactoryCertificateBindingSource;
            dataLookUpEdit2.Properties.DisplayMember = "Fullname";
            dataLookUpEdit2.Properties.ShowHeader = false;
            dataLookUpEdit2.Size = new System.Drawing.Size(302, 20);
            dataLookUpEdit2.StyleController = layoutControl1;
            dataLookUpEdit2.TabIndex = 37;
            // 
            // attractionMarkOriginFactoryCertificateBindingSource
            // 
            attractionMarkOriginFactoryCertificateBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionMarkOriginFactoryCertificate);
            // 
            // dataLookUpEdit1
            // 
            dataLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AttractionMarkOriginFactory", true));
            dataLookUpEdit1.Location = new System.Drawing.Point(156, 78);
            dataLookUpEdit1.Name = "dataLookUpEdit1";
            dataLookUpEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dataLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dataLookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fullname", "Fullname")});
            dataLookUpEdit1.Properties.DataSource = attractionMarkOriginFactoryBindingSource;
            dataLookUpEdit1.Properties.DisplayMember = "Fullname";
            dataLookUpEdit1.Properties.ShowHeader = false;
            dataLookUpEdit1.Size = new System.Drawing.Size(302, 20);
            dataLookUpEdit1.StyleController = layoutControl1;
            dataLookUpEdit1.TabIndex = 36;
            // 
            // attractionMarkOriginFactoryBindingSource
            // 
            attractionMarkOriginFactoryBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionMarkOriginFactory);
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AttractionMarkGroup", true));
            textEdit2.Enabled = false;
            textEdit2.Location = new System.Drawing.Point(479, 30);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(295, 20);
            textEdit2.StyleController = layoutControl1;
            textEdit2.TabIndex = 35;
            // 
            // attractionMarkControl
            // 
            attractionMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "AttractionMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            attractionMarkControl.Location = new System.Drawing.Point(86, 54);
            attractionMarkControl.Name = "attractionMarkControl";
            attractionMarkControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            attractionMarkControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            attractionMarkControl.Size = new System.Drawing.Size(564, 20);
            attractionMarkControl.StyleController = layoutControl1;
            attractionMarkControl.TabIndex = 34;
            attractionMarkControl.Value = null;
            // 
            // currentDateWithTimeEdit1
            // 
            currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", modelBindingSource, "OperationDate", true));
            currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 7, 0, 0);
            currentDateWithTimeEdit1.Location = new System.Drawing.Point(131, 774);
            currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
            currentDateWithTimeEdit1.Size = new System.Drawing.Size(165, 20);
            currentDateWithTimeEdit1.TabIndex = 33;
            // 
            // issuedSpecialDocumentControl
            // 
            issuedSpecialDocumentControl.AutoValidate = AutoValidate.Disable;
            issuedSpecialDocumentControl.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", viewModelBindingSource, "DratSpecialDocument", true));
            issuedSpecialDocumentControl.HideDeleteButton = false;
            issuedSpecialDocumentControl.HidePrintButton = false;
            issuedSpecialDocumentControl.HideRefreshButton = false;
            issuedSpecialDocumentControl.HideSerieAndNumberSpecialDocument = false;
            issuedSpecialDocumentControl.HideSubtype = false;
            issuedSpecialDocumentControl.Label = " СВР";
            issuedSpecialDocumentControl.LabelWidth = 24;
            issuedSpecialDocumentControl.Location = new System.Drawing.Point(6, 664);
            issuedSpecialDocumentControl.MinimumSize = new System.Drawing.Size(0, 29);
            issuedSpecialDocumentControl.Name = "issuedSpecialDocumentControl";
            issuedSpecialDocumentControl.ShowSmallDeleteButton = true;
            issuedSpecialDocumentControl.ShowSmallPrintButton = true;
            issuedSpecialDocumentControl.Size = new System.Drawing.Size(384, 29);
            issuedSpecialDocumentControl.TabIndex = 32;
            issuedSpecialDocumentControl.ViewModel = null;
            // 
            // memoEdit2
            // 
            memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Note", true));
            memoEdit2.Location = new System.Drawing.Point(130, 801);
            memoEdit2.Name = "memoEdit2";
            memoEdit2.Size = new System.Drawing.Size(649, 56);
            memoEdit2.StyleController = layoutControl1;
            memoEdit2.TabIndex = 27;
            // 
            // contractOfSaleTypeComboBoxEdit
            // 
            contractOfSaleTypeComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ContractOfSaleType", true));
            contractOfSaleTypeComboBoxEdit.Location = new System.Drawing.Point(100, 300);
            contractOfSaleTypeComboBoxEdit.MenuManager = barManagerPrint;
            contractOfSaleTypeComboBoxEdit.Name = "contractOfSaleTypeComboBoxEdit";
            contractOfSaleTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            contractOfSaleTypeComboBoxEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            contractOfSaleTypeComboBoxEdit.Size = new System.Drawing.Size(306, 20);
            contractOfSaleTypeComboBoxEdit.StyleController = layoutControl1;
            contractOfSaleTypeComboBoxEdit.TabIndex = 68;
            // 
            // pictureEdit1
            // 
            pictureEdit1.Location = new System.Drawing.Point(526, 424);
            pictureEdit1.MenuManager = barManagerPrint;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Size = new System.Drawing.Size(253, 172);
            pictureEdit1.StyleController = layoutControl1;
            pictureEdit1.TabIndex = 69;
            pictureEdit1.TabStop = true;
            pictureEdit1.Click += new System.EventHandler(pictureEdit1_Click);
            // 
            // instalPositiondataTextEdit
            // 
            instalPositiondataTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "AttractionInstallationPositionType", true));
            instalPositiondataTextEdit.Location = new System.Drawing.Point(114, 494);
            instalPositiondataTextEdit.MenuManager = barManagerPrint;
            instalPositiondataTextEdit.Name = "instalPositiondataTextEdit";
            instalPositiondataTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            instalPositiondataTextEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            instalPositiondataTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            instalPositiondataTextEdit.Properties.DataSource = attractionPositionTypeBindingSource;
            instalPositiondataTextEdit.Properties.DisplayMember = "Name";
            instalPositiondataTextEdit.Properties.DropDownRows = 3;
            instalPositiondataTextEdit.Properties.NullText = "";
            instalPositiondataTextEdit.Properties.ShowFooter = false;
            instalPositiondataTextEdit.Properties.ShowHeader = false;
            instalPositiondataTextEdit.Properties.ValueMember = "Number";
            instalPositiondataTextEdit.Size = new System.Drawing.Size(405, 20);
            instalPositiondataTextEdit.StyleController = layoutControl1;
            instalPositiondataTextEdit.TabIndex = 74;
            // 
            // attractionPositionTypeBindingSource
            // 
            attractionPositionTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Consts.AttractionPositionType);
            // 
            // placementMetodComboBoxEdit
            // 
            placementMetodComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", attractionBindingSource, "PlacementMethod", true));
            placementMetodComboBoxEdit.Location = new System.Drawing.Point(156, 172);
            placementMetodComboBoxEdit.MenuManager = barManagerPrint;
            placementMetodComboBoxEdit.Name = "placementMetodComboBoxEdit";
            placementMetodComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            placementMetodComboBoxEdit.Properties.CharacterCasing = CharacterCasing.Upper;
            placementMetodComboBoxEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            placementMetodComboBoxEdit.Properties.DataSource = placementMethodBindingSource;
            placementMetodComboBoxEdit.Properties.DisplayMember = "Name";
            placementMetodComboBoxEdit.Properties.NullText = "";
            placementMetodComboBoxEdit.Properties.PopupSizeable = false;
            placementMetodComboBoxEdit.Properties.ShowFooter = false;
            placementMetodComboBoxEdit.Properties.ShowHeader = false;
            placementMetodComboBoxEdit.Properties.ValueMember = "Number";
            placementMetodComboBoxEdit.Size = new System.Drawing.Size(302, 20);
            placementMetodComboBoxEdit.StyleController = layoutControl1;
            placementMetodComboBoxEdit.TabIndex = 73;
            // 
            // placementMethodBindingSource
            // 
            placementMethodBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Consts.AttractionPlacementMethod);
            // 
            // leLegalRelationship
            // 
            leLegalRelationship.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "LegalRelationshipType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            leLegalRelationship.EditValue = "";
            leLegalRelationship.Location = new System.Drawing.Point(116, 605);
            leLegalRelationship.MenuManager = barManagerPrint;
            leLegalRelationship.Name = "leLegalRelationship";
            leLegalRelationship.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            leLegalRelationship.Properties.CharacterCasing = CharacterCasing.Upper;
            leLegalRelationship.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            leLegalRelationship.Properties.DataSource = legalRelationshipTypeBindingSource;
            leLegalRelationship.Properties.DisplayMember = "Name";
            leLegalRelationship.Properties.NullText = "Собственник";
            leLegalRelationship.Properties.PopupSizeable = false;
            leLegalRelationship.Properties.ShowFooter = false;
            leLegalRelationship.Properties.ShowHeader = false;
            leLegalRelationship.Properties.ValueMember = "Name";
            leLegalRelationship.Size = new System.Drawing.Size(120, 20);
            leLegalRelationship.StyleController = layoutControl1;
            leLegalRelationship.TabIndex = 70;
            // 
            // legalRelationshipTypeBindingSource
            // 
            legalRelationshipTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Consts.LegalRelationshipType);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4,
            liIsNotGosTaxSvr,
            layoutControlGroup2,
            lgPresentDoc,
            esSvrDuplicateGosTax,
            lgPlacement,
            liGrzAttraction,
            cgCustomSvr,
            layoutControlItem31,
            layoutControlGroup3,
            layoutControlGroup5,
            layoutControlGroup6,
            lgCheckup,
            layoutControlItem22,
            lcSvrNotes});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlGroup1.Size = new System.Drawing.Size(785, 863);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = issuedSpecialDocumentControl;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(0, 658);
            layoutControlItem4.MaxSize = new System.Drawing.Size(0, 33);
            layoutControlItem4.MinSize = new System.Drawing.Size(24, 33);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(388, 33);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // liIsNotGosTaxSvr
            // 
            liIsNotGosTaxSvr.Control = ceIsNotGosTaxSvr;
        }
    }
}
