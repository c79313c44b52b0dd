using System;
using System.ComponentModel;
using System.Windows.Forms;

using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Регистрация аттракциона.
    /// </summary>
    public partial class AttractionRegistrationOperationEditWinForm : FakeAttractionRegistrationOperationEditWinForm, IAttractionRegistrationOperationEditView, IEditView, IView, IEditOperationView
    {
        /// <summary>
        /// Must run last: it ends component initialization and resumes layout, so controls
        /// configured after it won't be covered.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttractionRegistrationOperationEditWinForm));
            this.lgCheckup.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 5F);
            this.lgCheckup.AppearanceTabPage.Header.Options.UseFont = true;
            this.lgCheckup.CustomizationFormText = "Технический осмотр";
            this.lgCheckup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liSerieNumberCheckup,
            this.liOrganizationCheckup,
            this.liDateCheckup,
            this.liDateEndCheckup});
            this.lgCheckup.Location = new System.Drawing.Point(408, 271);
            this.lgCheckup.Name = "lgCheckup";
            this.lgCheckup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgCheckup.Size = new System.Drawing.Size(369, 147);
            this.lgCheckup.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgCheckup.Text = "Техническое освидетельствование";
            // 
            // liSerieNumberCheckup
            // 
            this.liSerieNumberCheckup.Control = this.deSerieNumCheckup;
            this.liSerieNumberCheckup.CustomizationFormText = "Серия и номер акта ТО";
            this.liSerieNumberCheckup.Location = new System.Drawing.Point(0, 0);
            this.liSerieNumberCheckup.Name = "liSerieNumberCheckup";
            this.liSerieNumberCheckup.Size = new System.Drawing.Size(363, 24);
            this.liSerieNumberCheckup.Text = "Серия номер акта ТО";
            this.liSerieNumberCheckup.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liSerieNumberCheckup.TextSize = new System.Drawing.Size(120, 13);
            this.liSerieNumberCheckup.TextToControlDistance = 5;
            // 
            // liOrganizationCheckup
            // 
            this.liOrganizationCheckup.Control = this.teOrganizationCheclup;
            this.liOrganizationCheckup.CustomizationFormText = "Организация";
            this.liOrganizationCheckup.Location = new System.Drawing.Point(0, 24);
            this.liOrganizationCheckup.Name = "liOrganizationCheckup";
            this.liOrganizationCheckup.Size = new System.Drawing.Size(363, 24);
            this.liOrganizationCheckup.Text = "Организация";
            this.liOrganizationCheckup.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liOrganizationCheckup.TextSize = new System.Drawing.Size(120, 13);
            this.liOrganizationCheckup.TextToControlDistance = 5;
            // 
            // liDateCheckup
            // 
            this.liDateCheckup.Control = this.deCheckupDate;
            this.liDateCheckup.CustomizationFormText = "Дата проведения ТО";
            this.liDateCheckup.Location = new System.Drawing.Point(0, 48);
            this.liDateCheckup.Name = "liDateCheckup";
            this.liDateCheckup.Size = new System.Drawing.Size(185, 74);
            this.liDateCheckup.Text = "Дата проведения";
            this.liDateCheckup.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDateCheckup.TextSize = new System.Drawing.Size(90, 13);
            this.liDateCheckup.TextToControlDistance = 5;
            // 
            // liDateEndCheckup
            // 
            this.liDateEndCheckup.Control = this.deDateEndCheckup;
            this.liDateEndCheckup.CustomizationFormText = "Дата окончания ТО";
            this.liDateEndCheckup.Location = new System.Drawing.Point(185, 48);
            this.liDateEndCheckup.Name = "liDateEndCheckup";
            this.liDateEndCheckup.Size = new System.Drawing.Size(178, 74);
            this.liDateEndCheckup.Text = "Дата окончания";
            this.liDateEndCheckup.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDateEndCheckup.TextSize = new System.Drawing.Size(83, 13);
            this.liDateEndCheckup.TextToControlDistance = 5;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.pictureEdit1;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(520, 418);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(257, 176);
            this.layoutControlItem22.Text = "layoutControlItem22";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // lcSvrNotes
            // 
            this.lcSvrNotes.Control = this.edSvrNotes;
            this.lcSvrNotes.CustomizationFormText = "Примечание СВР";
            this.lcSvrNotes.Location = new System.Drawing.Point(0, 738);
            this.lcSvrNotes.Name = "lcSvrNotes";
            this.lcSvrNotes.Size = new System.Drawing.Size(777, 24);
            this.lcSvrNotes.Text = "Примечание в СВР";
            this.lcSvrNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcSvrNotes.TextSize = new System.Drawing.Size(95, 20);
            this.lcSvrNotes.TextToControlDistance = 5;
            // 
            // attractionMarkBindingSource
            // 
            this.attractionMarkBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionMark);
            // 
            // attractionInstallationPositionBindingSource
            // 
            this.attractionInstallationPositionBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionInstallationPosition);
            // 
            // editFormButtonsControl1
            // 
            this.editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editFormButtonsControl1.Location = new System.Drawing.Point(0, 747);
            this.editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            this.editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            this.editFormButtonsControl1.Name = "editFormButtonsControl1";
            this.editFormButtonsControl1.Size = new System.Drawing.Size(802, 36);
            this.editFormButtonsControl1.TabIndex = 34;
            // 
            // attractionSupplierBindingSource
            // 
            this.attractionSupplierBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionSupplier);
            // 
            // tenantBindingSource
            // 
            this.tenantBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Tenant);
            // 
            // dropDownButtonPrint
            // 
            this.dropDownButtonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButtonPrint.DropDownControl = this.printPopupMenu;
            this.dropDownButtonPrint.Location = new System.Drawing.Point(543, 754);
            this.dropDownButtonPrint.Name = "dropDownButtonPrint";
            this.dropDownButtonPrint.ShowArrowButton = false;
            this.dropDownButtonPrint.Size = new System.Drawing.Size(90, 23);
            this.dropDownButtonPrint.TabIndex = 37;
            this.dropDownButtonPrint.Text = "Печать";
            // 
            // printPopupMenu
            // 
            this.printPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintA4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintA4v2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSVR),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStatement),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBlank)});
            this.printPopupMenu.Manager = this.barManagerPrint;
            this.printPopupMenu.Name = "printPopupMenu";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "HasEPGUStatement", true));
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(514, 754);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(23, 23);
            this.simpleButton1.TabIndex = 42;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 316);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(777, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "LabelsimpleLabelItem1";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 299);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(777, 17);
            this.simpleLabelItem1.Text = "LabelsimpleLabelItem1";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 319);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(777, 10);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tcMain
            // 
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabPage = this.xtraTabPage1;
            this.tcMain.Size = new System.Drawing.Size(802, 747);
            this.tcMain.TabIndex = 47;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(796, 719);
            this.xtraTabPage1.Text = "Информация об аттракционе";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grEmpoweredPerson);
            this.xtraTabPage2.Controls.Add(this.groupControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(796, 719);
            this.xtraTabPage2.Text = "Прочие предъявленные";
            // 
            // grEmpoweredPerson
            // 
            this.grEmpoweredPerson.Controls.Add(this.layoutControl3);
            this.grEmpoweredPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.grEmpoweredPerson.Location = new System.Drawing.Point(0, 190);
            this.grEmpoweredPerson.Margin = new System.Windows.Forms.Padding(1);
            this.grEmpoweredPerson.Name = "grEmpoweredPerson";
            this.grEmpoweredPerson.Padding = new System.Windows.Forms.Padding(10);
            this.grEmpoweredPerson.Size = new System.Drawing.Size(796, 190);
            this.grEmpoweredPerson.TabIndex = 13;
            this.grEmpoweredPerson.Text = "Доверенное лицо";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.meDocument);
            this.layoutControl3.Controls.Add(this.deliIssueDate);
            this.layoutControl3.Controls.Add(this.acEmpowDocIssuedBy);
            this.layoutControl3.Controls.Add(this.teEmpoweredDocNumber);
            this.layoutControl3.Controls.Add(this.deEmpoweredDocType);
            this.layoutControl3.Controls.Add(this.acEmpoweredMiddlename);
            this.layoutControl3.Controls.Add(this.acEmpoweredFirstName);
            this.layoutControl3.Controls.Add(this.acEmpoweredSurname);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(12, 31);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1058, 245, 250, 350);
            this.layoutControl3.Root = this.lgEmpoweredPerson;
            this.layoutControl3.Size = new System.Drawing.Size(772, 147);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl2";
            // 
            // meDocument
            // 
            this.meDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredAuthorityDocument", true));
            this.meDocument.EditValue = "";
            this.meDocument.Location = new System.Drawing.Point(3, 85);
            this.meDocument.MinimumSize = new System.Drawing.Size(0, 36);
            this.meDocument.Name = "meDocument";
            this.meDocument.Size = new System.Drawing.Size(766, 59);
            this.meDocument.StyleController = this.layoutControl3;
            this.meDocument.TabIndex = 20;
            // 
            // deliIssueDate
            // 
            this.deliIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssueDate", true));
            this.deliIssueDate.EditValue = null;
            this.deliIssueDate.Location = new System.Drawing.Point(679, 43);
            this.deliIssueDate.Name = "deliIssueDate";
            this.deliIssueDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deliIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deliIssueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deliIssueDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deliIssueDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.deliIssueDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deliIssueDate.Size = new System.Drawing.Size(90, 20);
            this.deliIssueDate.StyleController = this.layoutControl3;
            this.deliIssueDate.TabIndex = 33;
            // 
            // acEmpowDocIssuedBy
            // 
            this.acEmpowDocIssuedBy.AutoCompleteTypeCode = "IssuedIdentityDocument";
            this.acEmpowDocIssuedBy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentIssued", true));
            this.acEmpowDocIssuedBy.Location = new System.Drawing.Point(350, 43);
            this.acEmpowDocIssuedBy.Name = "acEmpowDocIssuedBy";
            this.acEmpowDocIssuedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acEmpowDocIssuedBy.Properties.Sorted = true;
            this.acEmpowDocIssuedBy.Size = new System.Drawing.Size(325, 20);
            this.acEmpowDocIssuedBy.StyleController = this.layoutControl3;
            this.acEmpowDocIssuedBy.TabIndex = 36;
            // 
            // teEmpoweredDocNumber
            // 
            this.teEmpoweredDocNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentNumber", true));
            this.teEmpoweredDocNumber.Location = new System.Drawing.Point(206, 43);
            this.teEmpoweredDocNumber.Name = "teEmpoweredDocNumber";
            this.teEmpoweredDocNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.teEmpoweredDocNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEmpoweredDocNumber.Size = new System.Drawing.Size(140, 20);
            this.teEmpoweredDocNumber.StyleController = this.layoutControl3;
            this.teEmpoweredDocNumber.TabIndex = 31;
            // 
            // deEmpoweredDocType
            // 
            this.deEmpoweredDocType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredIdentityDocumentType", true));
            this.deEmpoweredDocType.Location = new System.Drawing.Point(3, 43);
            this.deEmpoweredDocType.Name = "deEmpoweredDocType";
            this.deEmpoweredDocType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deEmpoweredDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEmpoweredDocType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.deEmpoweredDocType.Properties.DataSource = this.identityDocumentTypeBindingSource;
            this.deEmpoweredDocType.Properties.DisplayMember = "Name";
            this.deEmpoweredDocType.Properties.ShowHeader = false;
            this.deEmpoweredDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.deEmpoweredDocType.Size = new System.Drawing.Size(199, 20);
            this.deEmpoweredDocType.StyleController = this.layoutControl3;
            this.deEmpoweredDocType.TabIndex = 35;
            // 
            // identityDocumentTypeBindingSource
            // 
            this.identityDocumentTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.IdentityDocumentType);
            // 
            // acEmpoweredMiddlename
            // 
            this.acEmpoweredMiddlename.AutoCompleteTypeCode = "Middlename";
            this.acEmpoweredMiddlename.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredMiddlename", true));
            this.acEmpoweredMiddlename.Location = new System.Drawing.Point(540, 3);
            this.acEmpoweredMiddlename.Name = "acEmpoweredMiddlename";
            this.acEmpoweredMiddlename.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acEmpoweredMiddlename.Properties.Sorted = true;
            this.acEmpoweredMiddlename.Size = new System.Drawing.Size(229, 20);
            this.acEmpoweredMiddlename.StyleController = this.layoutControl3;
            this.acEmpoweredMiddlename.TabIndex = 35;
            // 
            // acEmpoweredFirstName
            // 
            this.acEmpoweredFirstName.AutoCompleteTypeCode = "Name";
            this.acEmpoweredFirstName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredFirstname", true));
            this.acEmpoweredFirstName.Location = new System.Drawing.Point(285, 3);
            this.acEmpoweredFirstName.Name = "acEmpoweredFirstName";
            this.acEmpoweredFirstName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acEmpoweredFirstName.Properties.Sorted = true;
            this.acEmpoweredFirstName.Size = new System.Drawing.Size(196, 20);
            this.acEmpoweredFirstName.StyleController = this.layoutControl3;
            this.acEmpoweredFirstName.TabIndex = 28;
            // 
            // acEmpoweredSurname
            // 
            this.acEmpoweredSurname.AutoCompleteTypeCode = "Surname";
            this.acEmpoweredSurname.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "EmpoweredSurname", true));
            this.acEmpoweredSurname.Location = new System.Drawing.Point(58, 3);
            this.acEmpoweredSurname.Name = "acEmpoweredSurname";
            this.acEmpoweredSurname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acEmpoweredSurname.Properties.Sorted = true;
            this.acEmpoweredSurname.Size = new System.Drawing.Size(196, 20);
            this.acEmpoweredSurname.StyleController = this.layoutControl3;
            this.acEmpoweredSurname.TabIndex = 27;
            // 
            // lgEmpoweredPerson
            // 
            this.lgEmpoweredPerson.CustomizationFormText = "layoutControlGroup2";
            this.lgEmpoweredPerson.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lgEmpoweredPerson.GroupBordersVisible = false;
            this.lgEmpoweredPerson.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.liEmpoweredSurname,
            this.liEmpoweredFirstName,
            this.liEmpoweredMiddlename,
            this.liEmpoweredDocType,
            this.liEmpoweredDocNumber,
            this.liEmpowDocIssuedBy,
            this.liIssueDate,
            this.liDocument});
            this.lgEmpoweredPerson.Location = new System.Drawing.Point(0, 0);
            this.lgEmpoweredPerson.Name = "lgEmpoweredPerson";
            this.lgEmpoweredPerson.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgEmpoweredPerson.Size = new System.Drawing.Size(772, 147);
            this.lgEmpoweredPerson.Text = "lgEmpoweredPerson";
            this.lgEmpoweredPerson.TextVisible = false;
            // 
            // liEmpoweredSurname
            // 
            this.liEmpoweredSurname.Control = this.acEmpoweredSurname;
            this.liEmpoweredSurname.CustomizationFormText = "layoutControlItem81";
            this.liEmpoweredSurname.Location = new System.Drawing.Point(0, 0);
            this.liEmpoweredSurname.Name = "liEmpoweredSurname";
            this.liEmpoweredSurname.Size = new System.Drawing.Size(255, 24);
            this.liEmpoweredSurname.Text = "Фамилия";
            this.liEmpoweredSurname.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liEmpoweredSurname.TextSize = new System.Drawing.Size(50, 13);
            this.liEmpoweredSurname.TextToControlDistance = 5;
            // 
            // liEmpoweredFirstName
            // 
            this.liEmpoweredFirstName.Control = this.acEmpoweredFirstName;
            this.liEmpoweredFirstName.CustomizationFormText = "layoutControlItem82";
            this.liEmpoweredFirstName.Location = new System.Drawing.Point(255, 0);
            this.liEmpoweredFirstName.Name = "liEmpoweredFirstName";
            this.liEmpoweredFirstName.Size = new System.Drawing.Size(227, 24);
            this.liEmpoweredFirstName.Text = "Имя";
            this.liEmpoweredFirstName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liEmpoweredFirstName.TextSize = new System.Drawing.Size(22, 13);
            this.liEmpoweredFirstName.TextToControlDistance = 5;
            // 
            // liEmpoweredMiddlename
            // 
            this.liEmpoweredMiddlename.Control = this.acEmpoweredMiddlename;
            this.liEmpoweredMiddlename.CustomizationFormText = "Отчество";
            this.liEmpoweredMiddlename.Location = new System.Drawing.Point(482, 0);
            this.liEmpoweredMiddlename.Name = "liEmpoweredMiddlename";
            this.liEmpoweredMiddlename.Size = new System.Drawing.Size(288, 24);
            this.liEmpoweredMiddlename.Text = "Отчество";
            this.liEmpoweredMiddlename.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liEmpoweredMiddlename.TextSize = new System.Drawing.Size(50, 13);
            this.liEmpoweredMiddlename.TextToControlDistance = 5;
            // 
            // liEmpoweredDocType
            // 
            this.liEmpoweredDocType.Control = this.deEmpoweredDocType;
            this.liEmpoweredDocType.CustomizationFormText = "Документ";
            this.liEmpoweredDocType.Location = new System.Drawing.Point(0, 24);
            this.liEmpoweredDocType.Name = "liEmpoweredDocType";
            this.liEmpoweredDocType.Size = new System.Drawing.Size(203, 40);
            this.liEmpoweredDocType.Text = "Документ";
            this.liEmpoweredDocType.TextLocation = DevExpress.Utils.Locations.Top;
            this.liEmpoweredDocType.TextSize = new System.Drawing.Size(68, 13);
            // 
            // liEmpoweredDocNumber
            // 
            this.liEmpoweredDocNumber.Control = this.teEmpoweredDocNumber;
            this.liEmpoweredDocNumber.CustomizationFormText = "Номер";
            this.liEmpoweredDocNumber.Location = new System.Drawing.Point(203, 24);
            this.liEmpoweredDocNumber.Name = "liEmpoweredDocNumber";
            this.liEmpoweredDocNumber.Size = new System.Drawing.Size(144, 40);
            this.liEmpoweredDocNumber.Text = "Номер";
            this.liEmpoweredDocNumber.TextLocation = DevExpress.Utils.Locations.Top;
            this.liEmpoweredDocNumber.TextSize = new System.Drawing.Size(68, 13);
            // 
            // liEmpowDocIssuedBy
            // 
            this.liEmpowDocIssuedBy.Control = this.acEmpowDocIssuedBy;
            this.liEmpowDocIssuedBy.CustomizationFormText = "Кем выдан";
            this.liEmpowDocIssuedBy.Location = new System.Drawing.Point(347, 24);
            this.liEmpowDocIssuedBy.Name = "liEmpowDocIssuedBy";
            this.liEmpowDocIssuedBy.Size = new System.Drawing.Size(329, 40);
            this.liEmpowDocIssuedBy.Text = "Кем выдан";
            this.liEmpowDocIssuedBy.TextLocation = DevExpress.Utils.Locations.Top;
            this.liEmpowDocIssuedBy.TextSize = new System.Drawing.Size(68, 13);
            // 
            // liIssueDate
            // 
            this.liIssueDate.Control = this.deliIssueDate;
            this.liIssueDate.CustomizationFormText = "Дата выдачи";
            this.liIssueDate.Location = new System.Drawing.Point(676, 24);
            this.liIssueDate.Name = "liIssueDate";
            this.liIssueDate.Size = new System.Drawing.Size(94, 40);
            this.liIssueDate.Text = "Дата выдачи";
            this.liIssueDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.liIssueDate.TextSize = new System.Drawing.Size(68, 13);
            // 
            // liDocument
            // 
            this.liDocument.Control = this.meDocument;
            this.liDocument.CustomizationFormText = "layoutControlItem92";
            this.liDocument.Location = new System.Drawing.Point(0, 64);
            this.liDocument.Name = "liDocument";
            this.liDocument.Size = new System.Drawing.Size(770, 81);
            this.liDocument.Text = "Документ, подтверждающий полномочия";
            this.liDocument.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDocument.TextLocation = DevExpress.Utils.Locations.Top;
            this.liDocument.TextSize = new System.Drawing.Size(214, 13);
            this.liDocument.TextToControlDistance = 5;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.elementHost3);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Padding = new System.Windows.Forms.Padding(10);
            this.groupControl3.Size = new System.Drawing.Size(796, 190);
            this.groupControl3.TabIndex = 11;
            this.groupControl3.Text = "Прочие";
            // 
            // elementHost3
            // 
            this.elementHost3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.elementHost3.Location = new System.Drawing.Point(12, 31);
            this.elementHost3.Name = "elementHost3";
            this.elementHost3.Size = new System.Drawing.Size(772, 147);
            this.elementHost3.TabIndex = 8;
            this.elementHost3.Text = "elementHost3";
            this.elementHost3.Child = this.submittedDocumentItemsControl1;
            // 
            // AttractionRegistrationOperationEditWinForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 783);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.dropDownButtonPrint);
            this.Controls.Add(this.editFormButtonsControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AttractionRegistrationOperationEditWinForm";
            this.Text = "Регистрация аттракциона";
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edTimeUnitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeUnitTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSvrNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPassportEmpowered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPassportDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesignatedRes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.longitudeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.latitudeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentMarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.designatedLifeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomSvrSerieNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomSvrActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganizationCheclup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSerieNumCheckup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spSvrAttraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNotGosTaxSvr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndCheckup.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndCheckup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndRegistrationDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndRegistrationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPotentialBiomechRisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.potentialBiomechRiskBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edManufacturerCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInventoryNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenantControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionInstallationPositionControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionSupplierControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkOriginFactoryCertificateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkOriginFactoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractOfSaleTypeComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.instalPositiondataTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionPositionTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placementMetodComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placementMethodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leLegalRelationship.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.legalRelationshipTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsNotGosTaxSvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInventoryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBiomechanicalRisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPassport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсPassportEmpowered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpiryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdesignatedRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTimeUnitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgPresentDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liGrzPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSvrPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esSvrDuplicateGosTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgPlacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddressPlacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndPlacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liGrzAttraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgCustomSvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCustomSvrActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCustomSvrSerieNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esCustomSvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLegalRelationship)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgCheckup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSerieNumberCheckup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOrganizationCheckup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateCheckup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndCheckup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSvrNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionInstallationPositionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionSupplierBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenantBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grEmpoweredPerson)).EndInit();
            this.grEmpoweredPerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliIssueDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpowDocIssuedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEmpoweredDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpoweredMiddlename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpoweredFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpoweredSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgEmpoweredPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredMiddlename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredDocNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpowDocIssuedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIssueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
