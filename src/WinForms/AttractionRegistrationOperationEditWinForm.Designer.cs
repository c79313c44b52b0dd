using System.Windows.Forms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionRegistrationOperationEditWinForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.viewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.edTimeUnitType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.attractionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barManagerPrint = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintA4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrintA4v2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSVR = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStatement = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBlank = new DevExpress.XtraBars.BarButtonItem();
            this.timeUnitTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.edSvrNotes = new DevExpress.XtraEditors.MemoEdit();
            this.dtPassportEmpowered = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.cbPassportDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtDesignatedRes = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.longitudeTextEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.latitudeTextEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.parentMarkTextEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.ownerControl2 = new IS.DaldeNia.UI.Attraction.Controls.AttractionOwnerControl();
            this.designatedLifeTextEdit = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.teCustomSvrSerieNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.cbCustomSvrActive = new DevExpress.XtraEditors.CheckEdit();
            this.teOrganizationCheclup = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.deSerieNumCheckup = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.deCheckupDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.spSvrAttraction = new IS.DaldeNia.UI.Common.WinControls.SpecialDocumentForSearchEdit();
            this.edGrz = new IS.DaldeNia.UI.Common.WinControls.GrzEdit();
            this.ceIsNotGosTaxSvr = new DevExpress.XtraEditors.CheckEdit();
            this.deDateEndCheckup = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.currentDateEdit3 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.deEndRegistrationDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.issuedSpecialDocumentGrz = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            this.edPotentialBiomechRisk = new DevExpress.XtraEditors.LookUpEdit();
            this.potentialBiomechRiskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTextEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.edManufacturerCountry = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.countryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tePassportNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.dePassportIssueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.tePassportSerie = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.deExpiryDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.teInventoryNumber = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit5 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.tenantControl1 = new IS.DaldeNia.UI.Attraction.Controls.TenantControl();
            this.currentDateEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.textEdit4 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.textEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.attractionInstallationPositionControl1 = new IS.DaldeNia.UI.Attraction.WinControls.AttractionInstallationPositionControl();
            this.textEdit3 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.attractionSupplierControl1 = new IS.DaldeNia.UI.Attraction.Controls.AttractionSupplierControl();
            this.dataLookUpEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.attractionMarkOriginFactoryCertificateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataLookUpEdit1 = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.attractionMarkOriginFactoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit2 = new IS.DaldeNia.UI.Common.WinControls.DataTextEdit();
            this.attractionMarkControl = new IS.DaldeNia.UI.Attraction.WinControls.AttractionMarkControl();
            this.currentDateWithTimeEdit1 = new IS.DaldeNia.UI.Common.WinControls.CurrentDateWithTimeEdit();
            this.issuedSpecialDocumentControl = new IS.DaldeNia.UI.Common.WinControls.IssuedSpecialDocumentControl();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.contractOfSaleTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.instalPositiondataTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.attractionPositionTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.placementMetodComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.placementMethodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leLegalRelationship = new DevExpress.XtraEditors.LookUpEdit();
            this.legalRelationshipTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIsNotGosTaxSvr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInventoryNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liBiomechanicalRisk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPassport = new DevExpress.XtraLayout.LayoutControlItem();
            this.lсPassportEmpowered = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExpiryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcdesignatedRes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcTimeUnitType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgPresentDoc = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liGrzPresent = new DevExpress.XtraLayout.LayoutControlItem();
            this.liSvrPresent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.esSvrDuplicateGosTax = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgPlacement = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAddressPlacement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liDateEndPlacement = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liGrzAttraction = new DevExpress.XtraLayout.LayoutControlItem();
            this.cgCustomSvr = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcCustomSvrActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCustomSvrSerieNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.esCustomSvr = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.liDateEndRegistration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciLegalRelationship = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ownerLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgCheckup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liSerieNumberCheckup = new DevExpress.XtraLayout.LayoutControlItem();
            this.liOrganizationCheckup = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateCheckup = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDateEndCheckup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcSvrNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.attractionMarkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.attractionInstallationPositionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.editFormButtonsControl1 = new IS.DaldeNia.UI.Common.WinControls.EditFormButtonsControl();
            this.attractionSupplierBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tenantBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dropDownButtonPrint = new DevExpress.XtraEditors.DropDownButton();
            this.printPopupMenu = new DevExpress.XtraBars.PopupMenu(this.barManagerPrint);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tcMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grEmpoweredPerson = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.meDocument = new DevExpress.XtraEditors.MemoEdit();
            this.deliIssueDate = new IS.DaldeNia.UI.Common.WinControls.CurrentDateEdit();
            this.acEmpowDocIssuedBy = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.teEmpoweredDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.deEmpoweredDocType = new IS.DaldeNia.UI.Common.WinControls.DataLookUpEdit();
            this.identityDocumentTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.acEmpoweredMiddlename = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.acEmpoweredFirstName = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.acEmpoweredSurname = new IS.DaldeNia.UI.Common.WinControls.AutoCompleteEdit();
            this.lgEmpoweredPerson = new DevExpress.XtraLayout.LayoutControlGroup();
            this.liEmpoweredSurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.liEmpoweredFirstName = new DevExpress.XtraLayout.LayoutControlItem();
            this.liEmpoweredMiddlename = new DevExpress.XtraLayout.LayoutControlItem();
            this.liEmpoweredDocType = new DevExpress.XtraLayout.LayoutControlItem();
            this.liEmpoweredDocNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.liEmpowDocIssuedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.liIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.liDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.elementHost3 = new System.Windows.Forms.Integration.ElementHost();
            this.submittedDocumentItemsControl1 = new IS.DaldeNia.UI.Common.Controls.SubmittedDocumentItemsControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTimeUnitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeUnitTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edSvrNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPassportEmpowered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPassportDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDesignatedRes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.longitudeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.latitudeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentMarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.designatedLifeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCustomSvrSerieNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomSvrActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrganizationCheclup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSerieNumCheckup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCheckupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spSvrAttraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edGrz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNotGosTaxSvr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndCheckup.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateEndCheckup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndRegistrationDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndRegistrationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPotentialBiomechRisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.potentialBiomechRiskBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edManufacturerCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassportIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassportSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInventoryNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenantControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionInstallationPositionControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionSupplierControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkOriginFactoryCertificateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkOriginFactoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractOfSaleTypeComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.instalPositiondataTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionPositionTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placementMetodComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placementMethodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leLegalRelationship.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.legalRelationshipTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIsNotGosTaxSvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInventoryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liBiomechanicalRisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPassport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lсPassportEmpowered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpiryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcdesignatedRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTimeUnitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgPresentDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liGrzPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSvrPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esSvrDuplicateGosTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgPlacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAddressPlacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndPlacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liGrzAttraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgCustomSvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCustomSvrActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCustomSvrSerieNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esCustomSvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLegalRelationship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownerLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgCheckup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liSerieNumberCheckup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liOrganizationCheckup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateCheckup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDateEndCheckup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcSvrNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionMarkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionInstallationPositionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attractionSupplierBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tenantBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grEmpoweredPerson)).BeginInit();
            this.grEmpoweredPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliIssueDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpowDocIssuedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmpoweredDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEmpoweredDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identityDocumentTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpoweredMiddlename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpoweredFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acEmpoweredSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgEmpoweredPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredMiddlename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpoweredDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liEmpowDocIssuedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liIssueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(IS.DaldeNia.UI.Attraction.ViewModels.AttractionRegistrationOperationEditViewModel);
            // 
            // modelBindingSource
            // 
            this.modelBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.AttractionOperation);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.edTimeUnitType);
            this.layoutControl1.Controls.Add(this.edSvrNotes);
            this.layoutControl1.Controls.Add(this.dtPassportEmpowered);
            this.layoutControl1.Controls.Add(this.cbPassportDocType);
            this.layoutControl1.Controls.Add(this.dtDesignatedRes);
            this.layoutControl1.Controls.Add(this.longitudeTextEdit);
            this.layoutControl1.Controls.Add(this.latitudeTextEdit);
            this.layoutControl1.Controls.Add(this.parentMarkTextEdit);
            this.layoutControl1.Controls.Add(this.ownerControl2);
            this.layoutControl1.Controls.Add(this.designatedLifeTextEdit);
            this.layoutControl1.Controls.Add(this.teCustomSvrSerieNumber);
            this.layoutControl1.Controls.Add(this.cbCustomSvrActive);
            this.layoutControl1.Controls.Add(this.teOrganizationCheclup);
            this.layoutControl1.Controls.Add(this.deSerieNumCheckup);
            this.layoutControl1.Controls.Add(this.deCheckupDate);
            this.layoutControl1.Controls.Add(this.spSvrAttraction);
            this.layoutControl1.Controls.Add(this.edGrz);
            this.layoutControl1.Controls.Add(this.ceIsNotGosTaxSvr);
            this.layoutControl1.Controls.Add(this.deDateEndCheckup);
            this.layoutControl1.Controls.Add(this.currentDateEdit3);
            this.layoutControl1.Controls.Add(this.deEndRegistrationDate);
            this.layoutControl1.Controls.Add(this.issuedSpecialDocumentGrz);
            this.layoutControl1.Controls.Add(this.edPotentialBiomechRisk);
            this.layoutControl1.Controls.Add(this.dataTextEdit1);
            this.layoutControl1.Controls.Add(this.edManufacturerCountry);
            this.layoutControl1.Controls.Add(this.tePassportNumber);
            this.layoutControl1.Controls.Add(this.dePassportIssueDate);
            this.layoutControl1.Controls.Add(this.tePassportSerie);
            this.layoutControl1.Controls.Add(this.deExpiryDate);
            this.layoutControl1.Controls.Add(this.teInventoryNumber);
            this.layoutControl1.Controls.Add(this.textEdit5);
            this.layoutControl1.Controls.Add(this.tenantControl1);
            this.layoutControl1.Controls.Add(this.currentDateEdit1);
            this.layoutControl1.Controls.Add(this.textEdit4);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.attractionInstallationPositionControl1);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.spinEdit1);
            this.layoutControl1.Controls.Add(this.attractionSupplierControl1);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit2);
            this.layoutControl1.Controls.Add(this.dataLookUpEdit1);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.attractionMarkControl);
            this.layoutControl1.Controls.Add(this.currentDateWithTimeEdit1);
            this.layoutControl1.Controls.Add(this.issuedSpecialDocumentControl);
            this.layoutControl1.Controls.Add(this.memoEdit2);
            this.layoutControl1.Controls.Add(this.contractOfSaleTypeComboBoxEdit);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.instalPositiondataTextEdit);
            this.layoutControl1.Controls.Add(this.placementMetodComboBoxEdit);
            this.layoutControl1.Controls.Add(this.leLegalRelationship);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(923, 294, 298, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(796, 719);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // edTimeUnitType
            // 
            this.edTimeUnitType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.attractionBindingSource, "DesignatedLifeTimeUnitType_Id", true));
            this.edTimeUnitType.Location = new System.Drawing.Point(372, 196);
            this.edTimeUnitType.MenuManager = this.barManagerPrint;
            this.edTimeUnitType.Name = "edTimeUnitType";
            this.edTimeUnitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edTimeUnitType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Ед.", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 5, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far)});
            this.edTimeUnitType.Properties.DataSource = this.timeUnitTypeBindingSource;
            this.edTimeUnitType.Properties.DisplayMember = "Name";
            this.edTimeUnitType.Properties.DropDownRows = 5;
            this.edTimeUnitType.Properties.ShowHeader = false;
            this.edTimeUnitType.Properties.ValueMember = "Id";
            this.edTimeUnitType.Size = new System.Drawing.Size(86, 20);
            this.edTimeUnitType.StyleController = this.layoutControl1;
            this.edTimeUnitType.TabIndex = 77;
            // 
            // attractionBindingSource
            // 
            this.attractionBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.Attraction);
            // 
            // barManagerPrint
            // 
            this.barManagerPrint.DockControls.Add(this.barDockControlTop);
            this.barManagerPrint.DockControls.Add(this.barDockControlBottom);
            this.barManagerPrint.DockControls.Add(this.barDockControlLeft);
            this.barManagerPrint.DockControls.Add(this.barDockControlRight);
            this.barManagerPrint.Form = this;
            this.barManagerPrint.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemPrint,
            this.barButtonItemPrintA4,
            this.barButtonItemPrintA4v2,
            this.barButtonItemSVR,
            this.barButtonItemStatement,
            this.barButtonItemBlank});
            this.barManagerPrint.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(802, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 783);
            this.barDockControlBottom.Size = new System.Drawing.Size(802, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 783);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(802, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 783);
            // 
            // barButtonItemPrint
            // 
            this.barButtonItemPrint.Caption = "СВР на бланке";
            this.barButtonItemPrint.Id = 0;
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // 
            // barButtonItemPrintA4
            // 
            this.barButtonItemPrintA4.Caption = "СВР на А4";
            this.barButtonItemPrintA4.Id = 1;
            this.barButtonItemPrintA4.Name = "barButtonItemPrintA4";
            this.barButtonItemPrintA4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintA4_ItemClick);
            // 
            // barButtonItemPrintA4v2
            // 
            this.barButtonItemPrintA4v2.Caption = "СВР на А4 (вариант 2)";
            this.barButtonItemPrintA4v2.Id = 2;
            this.barButtonItemPrintA4v2.Name = "barButtonItemPrintA4v2";
            this.barButtonItemPrintA4v2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintA4v2_ItemClick);
            // 
            // barButtonItemSVR
            // 
            this.barButtonItemSVR.Caption = "СВР на бланке 2018";
            this.barButtonItemSVR.Id = 3;
            this.barButtonItemSVR.Name = "barButtonItemSVR";
            this.barButtonItemSVR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSVR_ItemClick);
            // 
            // barButtonItemStatement
            // 
            this.barButtonItemStatement.Caption = "Печать заявления";
            this.barButtonItemStatement.Id = 4;
            this.barButtonItemStatement.Name = "barButtonItemStatement";
            this.barButtonItemStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStatement_ItemClick);
            // 
            // barButtonItemBlank
            // 
            this.barButtonItemBlank.Caption = "СВР на бланке 2019";
            this.barButtonItemBlank.Id = 5;
            this.barButtonItemBlank.Name = "barButtonItemBlank";
            this.barButtonItemBlank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBlank_ItemClick);
            // 
            // timeUnitTypeBindingSource
            // 
            this.timeUnitTypeBindingSource.DataSource = typeof(IS.DaldeNia.Core.Data.DesignatedLifeTimeUnitType);
            // 
            // edSvrNotes
            // 
            this.edSvrNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "SvrNotes", true));
            this.edSvrNotes.Location = new System.Drawing.Point(106, 744);
            this.edSvrNotes.MinimumSize = new System.Drawing.Size(0, 20);
            this.edSvrNotes.Name = "edSvrNotes";
            this.edSvrNotes.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edSvrNotes.Size = new System.Drawing.Size(673, 20);
            this.edSvrNotes.StyleController = this.layoutControl1;
            this.edSvrNotes.TabIndex = 47;
            // 
            // dtPassportEmpowered
            // 
            this.dtPassportEmpowered.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportEmpowered", true));
            this.dtPassportEmpowered.Location = new System.Drawing.Point(553, 247);
            this.dtPassportEmpowered.Name = "dtPassportEmpowered";
            this.dtPassportEmpowered.Size = new System.Drawing.Size(220, 20);
            this.dtPassportEmpowered.StyleController = this.layoutControl1;
            this.dtPassportEmpowered.TabIndex = 47;
            // 
            // cbPassportDocType
            // 
            this.cbPassportDocType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "PassportDocumentType", true));
            this.cbPassportDocType.Location = new System.Drawing.Point(578, 151);
            this.cbPassportDocType.MenuManager = this.barManagerPrint;
            this.cbPassportDocType.Name = "cbPassportDocType";
            this.cbPassportDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPassportDocType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbPassportDocType.Size = new System.Drawing.Size(195, 20);
            this.cbPassportDocType.StyleController = this.layoutControl1;
            this.cbPassportDocType.TabIndex = 69;
            // 
            // dtDesignatedRes
            // 
            this.dtDesignatedRes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.attractionBindingSource, "DesignatedResource", true));
            this.dtDesignatedRes.EditValue = "";
            this.dtDesignatedRes.Location = new System.Drawing.Point(284, 220);
            this.dtDesignatedRes.MenuManager = this.barManagerPrint;
            this.dtDesignatedRes.Name = "dtDesignatedRes";
            this.dtDesignatedRes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtDesignatedRes.Properties.Mask.EditMask = "d";
            this.dtDesignatedRes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dtDesignatedRes.Size = new System.Drawing.Size(174, 20);
            this.dtDesignatedRes.StyleController = this.layoutControl1;
            this.dtDesignatedRes.TabIndex = 68;
            // 
            // longitudeTextEdit
            // 
            this.longitudeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Longitude", true));
            this.longitudeTextEdit.Location = new System.Drawing.Point(361, 567);
            this.longitudeTextEdit.MenuManager = this.barManagerPrint;
            this.longitudeTextEdit.Name = "longitudeTextEdit";
            this.longitudeTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.longitudeTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.longitudeTextEdit.Size = new System.Drawing.Size(152, 20);
            this.longitudeTextEdit.StyleController = this.layoutControl1;
            this.longitudeTextEdit.TabIndex = 76;
            this.longitudeTextEdit.EditValueChanged += new System.EventHandler(this.longitudeTextEdit_EditValueChanged);
            // 
            // latitudeTextEdit
            // 
            this.latitudeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "Latitude", true));
            this.latitudeTextEdit.Location = new System.Drawing.Point(70, 567);
            this.latitudeTextEdit.MenuManager = this.barManagerPrint;
            this.latitudeTextEdit.Name = "latitudeTextEdit";
            this.latitudeTextEdit.Size = new System.Drawing.Size(152, 20);
            this.latitudeTextEdit.StyleController = this.layoutControl1;
            this.latitudeTextEdit.TabIndex = 75;
            this.latitudeTextEdit.EditValueChanged += new System.EventHandler(this.latitudeTextEdit_EditValueChanged);
            // 
            // parentMarkTextEdit
            // 
            this.parentMarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "AttractionType", true));
            this.parentMarkTextEdit.Enabled = false;
            this.parentMarkTextEdit.Location = new System.Drawing.Point(41, 30);
            this.parentMarkTextEdit.MenuManager = this.barManagerPrint;
            this.parentMarkTextEdit.Name = "parentMarkTextEdit";
            this.parentMarkTextEdit.Size = new System.Drawing.Size(404, 20);
            this.parentMarkTextEdit.StyleController = this.layoutControl1;
            this.parentMarkTextEdit.TabIndex = 72;
            // 
            // ownerControl2
            // 
            this.ownerControl2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.viewModelBindingSource, "AttractionOwner", true));
            this.ownerControl2.Location = new System.Drawing.Point(353, 605);
            this.ownerControl2.Name = "ownerControl2";
            this.ownerControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ownerControl2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ownerControl2.Size = new System.Drawing.Size(421, 20);
            this.ownerControl2.StyleController = this.layoutControl1;
            this.ownerControl2.TabIndex = 71;
            this.ownerControl2.Value = null;
            // 
            // designatedLifeTextEdit
            // 
            this.designatedLifeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.attractionBindingSource, "DesignatedLifeInDays", true));
            this.designatedLifeTextEdit.EditValue = "";
            this.designatedLifeTextEdit.Location = new System.Drawing.Point(156, 196);
            this.designatedLifeTextEdit.MenuManager = this.barManagerPrint;
            this.designatedLifeTextEdit.Name = "designatedLifeTextEdit";
            this.designatedLifeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.designatedLifeTextEdit.Properties.Mask.EditMask = "d";
            this.designatedLifeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.designatedLifeTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.designatedLifeTextEdit.Size = new System.Drawing.Size(127, 20);
            this.designatedLifeTextEdit.StyleController = this.layoutControl1;
            this.designatedLifeTextEdit.TabIndex = 67;
            // 
            // teCustomSvrSerieNumber
            // 
            this.teCustomSvrSerieNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.teCustomSvrSerieNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.modelBindingSource, "CustomSvrSerieNumber", true));
            this.teCustomSvrSerieNumber.Location = new System.Drawing.Point(133, 697);
            this.teCustomSvrSerieNumber.Name = "teCustomSvrSerieNumber";
            this.teCustomSvrSerieNumber.Properties.MaxLength = 1000;
            this.teCustomSvrSerieNumber.Size = new System.Drawing.Size(257, 20);
            this.teCustomSvrSerieNumber.StyleController = this.layoutControl1;
            this.teCustomSvrSerieNumber.TabIndex = 47;
            // 
            // cbCustomSvrActive
            // 
            this.cbCustomSvrActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbCustomSvrActive.AutoSizeInLayoutControl = true;
            this.cbCustomSvrActive.Location = new System.Drawing.Point(8, 697);
            this.cbCustomSvrActive.Name = "cbCustomSvrActive";
            this.cbCustomSvrActive.Properties.Caption = "";
            this.cbCustomSvrActive.Properties.FullFocusRect = true;
            this.cbCustomSvrActive.Size = new System.Drawing.Size(23, 19);
            this.cbCustomSvrActive.StyleController = this.layoutControl1;
            this.cbCustomSvrActive.TabIndex = 47;
            this.cbCustomSvrActive.CheckedChanged += new System.EventHandler(this.CbCustomSvrActive_CheckedChanged);
            // 
            // teOrganizationCheclup
            // 
            this.teOrganizationCheclup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.teOrganizationCheclup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.viewModelBindingSource, "CheckupOrganization", true));
            this.teOrganizationCheclup.Location = new System.Drawing.Point(542, 323);
            this.teOrganizationCheclup.Name = "teOrganizationCheclup";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion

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
            ceIsNotGosTaxSvr.DataBindings.Add(new System.Windows.Forms.Binding("Checked", viewModelBindingSource, "IsNotGetPaidDuplicateSvr", true));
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

        /// <summary>
        /// Visibility of liIsNotGosTaxSvr and the owner item follows bound OperationType_Id and
        /// ShowOwner values.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // liIsNotGosTaxSvr
            // 
            this.liIsNotGosTaxSvr.CustomizationFormText = "layoutControlItem22";
            this.liIsNotGosTaxSvr.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.modelBindingSource, "OperationType_Id", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.liIsNotGosTaxSvr.Location = new System.Drawing.Point(0, 715);
            this.liIsNotGosTaxSvr.MaxSize = new System.Drawing.Size(401, 23);
            this.liIsNotGosTaxSvr.MinSize = new System.Drawing.Size(401, 23);
            this.liIsNotGosTaxSvr.Name = "liIsNotGosTaxSvr";
            this.liIsNotGosTaxSvr.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
            this.liIsNotGosTaxSvr.Size = new System.Drawing.Size(401, 23);
            this.liIsNotGosTaxSvr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liIsNotGosTaxSvr.Text = "liIsNotGosTaxSvr";
            this.liIsNotGosTaxSvr.TextSize = new System.Drawing.Size(0, 0);
            this.liIsNotGosTaxSvr.TextToControlDistance = 0;
            this.liIsNotGosTaxSvr.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem20,
            this.layoutControlItemInventoryNumber,
            this.layoutControlItem11,
            this.liBiomechanicalRisk,
            this.layoutControlGroup4,
            this.layoutControlItem25,
            this.layoutControlItem3,
            this.layoutControlItem19,
            this.layoutControlItemExpiryDate,
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.emptySpaceItem5,
            this.layoutControlItem6,
            this.lcdesignatedRes,
            this.layoutControlItem26,
            this.lcTimeUnitType});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(777, 271);
            this.layoutControlGroup2.Text = "Аттракцион";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dataLookUpEdit1;
            this.layoutControlItem7.CustomizationFormText = "Завод-изготовитель";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem7.Text = "Предприятие-изготовитель";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dataLookUpEdit2;
            this.layoutControlItem8.CustomizationFormText = "Сертификат";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem8.Text = "Сертификат/декларация";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.dataTextEdit1;
            this.layoutControlItem20.CustomizationFormText = "Регистрационный номер";
            this.layoutControlItem20.Location = new System.Drawing.Point(451, 48);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem20.Text = "Регистрационный номер";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(123, 13);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItemInventoryNumber
            // 
            this.layoutControlItemInventoryNumber.Control = this.teInventoryNumber;
            this.layoutControlItemInventoryNumber.CustomizationFormText = "Инвентарный номер";
            this.layoutControlItemInventoryNumber.Location = new System.Drawing.Point(451, 72);
            this.layoutControlItemInventoryNumber.Name = "layoutControlItemInventoryNumber";
            this.layoutControlItemInventoryNumber.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItemInventoryNumber.Text = "Инвентарный номер";
            this.layoutControlItemInventoryNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemInventoryNumber.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControlItemInventoryNumber.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit3;
            this.layoutControlItem11.CustomizationFormText = "Заводской номер";
            this.layoutControlItem11.Location = new System.Drawing.Point(451, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(316, 24);
            this.layoutControlItem11.Text = "Заводской номер";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // liBiomechanicalRisk
            // 
            this.liBiomechanicalRisk.Control = this.edPotentialBiomechRisk;
            this.liBiomechanicalRisk.CustomizationFormText = "Степень потенциального биомеханического риска";
            this.liBiomechanicalRisk.Location = new System.Drawing.Point(0, 118);
            this.liBiomechanicalRisk.Name = "liBiomechanicalRisk";
            this.liBiomechanicalRisk.Size = new System.Drawing.Size(451, 24);
            this.liBiomechanicalRisk.Text = "Степень потенциального биомеханического риска";
            this.liBiomechanicalRisk.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liBiomechanicalRisk.TextSize = new System.Drawing.Size(268, 13);
            this.liBiomechanicalRisk.TextToControlDistance = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.lcPassport,
            this.lсPassportEmpowered});
            this.layoutControlGroup4.Location = new System.Drawing.Point(451, 120);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(316, 122);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.tePassportSerie;
            this.layoutControlItem16.CustomizationFormText = "Паспорт: Серия";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(314, 24);
            this.layoutControlItem16.Text = "Серия паспорта";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.tePassportNumber;
            this.layoutControlItem18.CustomizationFormText = "Номер";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(176, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(314, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Номер паспорта";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dePassportIssueDate;
            this.layoutControlItem17.CustomizationFormText = "Дата выдачи";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(314, 24);
            this.layoutControlItem17.Text = "Дата выдачи";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(110, 13);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // lcPassport
            // 
            this.lcPassport.Control = this.cbPassportDocType;
            this.lcPassport.CustomizationFormText = "Тип документа";
            this.lcPassport.Location = new System.Drawing.Point(0, 0);
            this.lcPassport.Name = "lcPassport";
            this.lcPassport.Size = new System.Drawing.Size(314, 24);
            this.lcPassport.Text = "Тип документа";
            this.lcPassport.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcPassport.TextSize = new System.Drawing.Size(110, 13);
            this.lcPassport.TextToControlDistance = 5;
            // 
            // lсPassportEmpowered
            // 
            this.lсPassportEmpowered.Control = this.dtPassportEmpowered;
            this.lсPassportEmpowered.CustomizationFormText = "Кем выдан";
            this.lсPassportEmpowered.Location = new System.Drawing.Point(0, 96);
            this.lсPassportEmpowered.Name = "lсPassportEmpowered";
            this.lсPassportEmpowered.Size = new System.Drawing.Size(314, 24);
            this.lсPassportEmpowered.Text = "Кем выдан";
            this.lсPassportEmpowered.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lсPassportEmpowered.TextSize = new System.Drawing.Size(85, 13);
            this.lсPassportEmpowered.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.parentMarkTextEdit;
            this.layoutControlItem25.CustomizationFormText = "Вид";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(438, 24);
            this.layoutControlItem25.Text = "Вид";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(25, 20);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.designatedLifeTextEdit;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(276, 24);
            this.layoutControlItem3.Text = "Назначенный срок службы";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(140, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.edManufacturerCountry;
            this.layoutControlItem19.CustomizationFormText = "Страна-производитель";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItem19.Size = new System.Drawing.Size(451, 22);
            this.layoutControlItem19.Text = "Страна-производитель";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(141, 13);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItemExpiryDate
            // 
            this.layoutControlItemExpiryDate.Control = this.deExpiryDate;
            this.layoutControlItemExpiryDate.CustomizationFormText = "Срок эксплуатации";
            this.layoutControlItemExpiryDate.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItemExpiryDate.Name = "layoutControlItemExpiryDate";
            this.layoutControlItemExpiryDate.Size = new System.Drawing.Size(233, 28);
            this.layoutControlItemExpiryDate.Text = "Срок эксплуатации";
            this.layoutControlItemExpiryDate.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.attractionMarkControl;
            this.layoutControlItem1.CustomizationFormText = "Аттракцион";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(643, 24);
            this.layoutControlItem1.Text = "Марка";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 13);
            this.layoutControlItem1.TextToControlDistance = 0;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinEdit1;
            this.layoutControlItem10.CustomizationFormText = "Год выпуска";
            this.layoutControlItem10.Location = new System.Drawing.Point(643, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(124, 24);
            this.layoutControlItem10.Text = "Год выпуска";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(233, 214);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(218, 28);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit2;
            this.layoutControlItem6.CustomizationFormText = "Тип";
            this.layoutControlItem6.Location = new System.Drawing.Point(438, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(176, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(329, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Тип";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(25, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // lcdesignatedRes
            // 
            this.lcdesignatedRes.Control = this.dtDesignatedRes;
            this.lcdesignatedRes.CustomizationFormText = "Назначенный ресурс, часов";
            this.lcdesignatedRes.Location = new System.Drawing.Point(0, 190);
            this.lcdesignatedRes.Name = "lcdesignatedRes";
            this.lcdesignatedRes.Size = new System.Drawing.Size(451, 24);
            this.lcdesignatedRes.Text = "Назначенный ресурс, часов";
            this.lcdesignatedRes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcdesignatedRes.TextSize = new System.Drawing.Size(268, 20);
            this.lcdesignatedRes.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.placementMetodComboBoxEdit;
            this.layoutControlItem26.CustomizationFormText = "Способ размещения";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem26.Text = "Способ размещения";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(142, 13);
            // 
            // lcTimeUnitType
            // 
            this.lcTimeUnitType.Control = this.edTimeUnitType;
            this.lcTimeUnitType.CustomizationFormText = "Ед. исчисления";
            this.lcTimeUnitType.Location = new System.Drawing.Point(276, 166);
            this.lcTimeUnitType.Name = "lcTimeUnitType";
            this.lcTimeUnitType.Size = new System.Drawing.Size(175, 24);
            this.lcTimeUnitType.Text = "Ед. исчисления";
            this.lcTimeUnitType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcTimeUnitType.TextSize = new System.Drawing.Size(80, 20);
            this.lcTimeUnitType.TextToControlDistance = 5;
            // 
            // lgPresentDoc
            // 
            this.lgPresentDoc.CustomizationFormText = "lgPresentDoc";
            this.lgPresentDoc.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem9,
            this.liGrzPresent,
            this.liSvrPresent,
            this.layoutControlItem21});
            this.lgPresentDoc.Location = new System.Drawing.Point(0, 271);
            this.lgPresentDoc.Name = "lgPresentDoc";
            this.lgPresentDoc.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lgPresentDoc.Size = new System.Drawing.Size(408, 147);
            this.lgPresentDoc.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgPresentDoc.Text = "Предъявленные документы";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit4;
            this.layoutControlItem12.CustomizationFormText = "№ дог. купли-продажи";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem12.Text = "Номер";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.currentDateEdit1;
            this.layoutControlItem13.CustomizationFormText = "Дата договора";
            this.layoutControlItem13.Location = new System.Drawing.Point(280, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(120, 24);
            this.layoutControlItem13.Text = "Дата";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(26, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.attractionSupplierControl1;
            this.layoutControlItem9.CustomizationFormText = "Поставщик";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem9.Text = "Кем выдан";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // liGrzPresent
            // 
            this.liGrzPresent.Control = this.edGrz;
            this.liGrzPresent.CustomizationFormText = "layoutControlItem21";
            this.liGrzPresent.Location = new System.Drawing.Point(0, 72);
            this.liGrzPresent.Name = "liGrzPresent";
            this.liGrzPresent.Size = new System.Drawing.Size(400, 24);
            this.liGrzPresent.Text = "Гос. рег. знак";
            this.liGrzPresent.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liGrzPresent.TextSize = new System.Drawing.Size(85, 13);
            this.liGrzPresent.TextToControlDistance = 5;
            this.liGrzPresent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // liSvrPresent
            // 
            this.liSvrPresent.Control = this.spSvrAttraction;
            this.liSvrPresent.CustomizationFormText = "СВР";
            this.liSvrPresent.Location = new System.Drawing.Point(0, 96);
            this.liSvrPresent.Name = "liSvrPresent";
            this.liSvrPresent.Size = new System.Drawing.Size(400, 24);
            this.liSvrPresent.Text = "Свидетельство о регистрации";
            this.liSvrPresent.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liSvrPresent.TextSize = new System.Drawing.Size(155, 13);
            this.liSvrPresent.TextToControlDistance = 5;
            this.liSvrPresent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.contractOfSaleTypeComboBoxEdit;
            this.layoutControlItem21.CustomizationFormText = "Тип документа";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem21.Text = "Тип документа";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // esSvrDuplicateGosTax
            // 
            this.esSvrDuplicateGosTax.AllowHotTrack = false;
            this.esSvrDuplicateGosTax.CustomizationFormText = "emptySpaceItem3";
            this.esSvrDuplicateGosTax.Location = new System.Drawing.Point(401, 715);
            this.esSvrDuplicateGosTax.MaxSize = new System.Drawing.Size(376, 23);
            this.esSvrDuplicateGosTax.MinSize = new System.Drawing.Size(376, 23);
            this.esSvrDuplicateGosTax.Name = "esSvrDuplicateGosTax";
            this.esSvrDuplicateGosTax.Size = new System.Drawing.Size(376, 23);
            this.esSvrDuplicateGosTax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.esSvrDuplicateGosTax.Text = "esSvrDuplicateGosTax";
            this.esSvrDuplicateGosTax.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgPlacement
            // 
            this.lgPlacement.CustomizationFormText = "Размещение";
            this.lgPlacement.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.liAddressPlacement,
            this.layoutControlItem27,
            this.layoutControlGroup7,
            this.liDateEndPlacement,
            this.emptySpaceItem6});
            this.lgPlacement.Location = new System.Drawing.Point(0, 418);
            this.lgPlacement.Name = "lgPlacement";
            this.lgPlacement.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgPlacement.Size = new System.Drawing.Size(520, 176);
            this.lgPlacement.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lgPlacement.Text = "Размещение";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.attractionInstallationPositionControl1;
            this.layoutControlItem2.CustomizationFormText = "Место установки";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(514, 24);
            this.layoutControlItem2.Text = "Место установки";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // liAddressPlacement
            // 
            this.liAddressPlacement.Control = this.textEdit1;
            this.liAddressPlacement.CustomizationFormText = "Адрес";
            this.liAddressPlacement.Location = new System.Drawing.Point(0, 24);
            this.liAddressPlacement.Name = "liAddressPlacement";
            this.liAddressPlacement.Size = new System.Drawing.Size(514, 24);
            this.liAddressPlacement.Text = "Адрес";
            this.liAddressPlacement.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liAddressPlacement.TextSize = new System.Drawing.Size(100, 13);
            this.liAddressPlacement.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.instalPositiondataTextEdit;
            this.layoutControlItem27.CustomizationFormText = "Расположение";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(514, 24);
            this.layoutControlItem27.Text = "Расположение";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "GPS-координаты";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.emptySpaceItem7});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 96);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup7.Size = new System.Drawing.Size(514, 55);
            this.layoutControlGroup7.Text = "GPS-координаты";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.latitudeTextEdit;
            this.layoutControlItem28.CustomizationFormText = "Широта";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem28.Text = "Широта";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.longitudeTextEdit;
            this.layoutControlItem29.CustomizationFormText = "Долгота";
            this.layoutControlItem29.Location = new System.Drawing.Point(291, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem29.Text = "Долгота";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem29.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(211, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(80, 24);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liDateEndPlacement
            // 
            this.liDateEndPlacement.Control = this.currentDateEdit3;
            this.liDateEndPlacement.CustomizationFormText = "Дата окончания размещения";
            this.liDateEndPlacement.Location = new System.Drawing.Point(0, 72);
            this.liDateEndPlacement.Name = "liDateEndPlacement";
            this.liDateEndPlacement.Size = new System.Drawing.Size(242, 24);
            this.liDateEndPlacement.Text = "Дата окончания размещения";
            this.liDateEndPlacement.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liDateEndPlacement.TextSize = new System.Drawing.Size(148, 13);
            this.liDateEndPlacement.TextToControlDistance = 5;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(242, 72);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(272, 24);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liGrzAttraction
            // 
            this.liGrzAttraction.Control = this.issuedSpecialDocumentGrz;
            this.liGrzAttraction.CustomizationFormText = "layoutControlItem22";
            this.liGrzAttraction.Location = new System.Drawing.Point(388, 658);
            this.liGrzAttraction.MaxSize = new System.Drawing.Size(0, 33);
            this.liGrzAttraction.MinSize = new System.Drawing.Size(24, 33);
            this.liGrzAttraction.Name = "liGrzAttraction";
            this.liGrzAttraction.Size = new System.Drawing.Size(389, 33);
            this.liGrzAttraction.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.liGrzAttraction.Text = "liGrzAttraction";
            this.liGrzAttraction.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.liGrzAttraction.TextSize = new System.Drawing.Size(0, 0);
            this.liGrzAttraction.TextToControlDistance = 0;
            this.liGrzAttraction.TextVisible = false;
            // 
            // cgCustomSvr
            // 
            this.cgCustomSvr.CustomizationFormText = "cgCustomSvr";
            this.cgCustomSvr.GroupBordersVisible = false;
            this.cgCustomSvr.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcCustomSvrActive,
            this.lcCustomSvrSerieNumber,
            this.esCustomSvr});
            this.cgCustomSvr.Location = new System.Drawing.Point(0, 691);
            this.cgCustomSvr.Name = "cgCustomSvr";
            this.cgCustomSvr.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.cgCustomSvr.Size = new System.Drawing.Size(777, 24);
            this.cgCustomSvr.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.cgCustomSvr.Text = "cgCustomSvr";
            this.cgCustomSvr.TextVisible = false;
            // 
            // lcCustomSvrActive
            // 
            this.lcCustomSvrActive.Control = this.cbCustomSvrActive;
            this.lcCustomSvrActive.CustomizationFormText = " ";
            this.lcCustomSvrActive.Location = new System.Drawing.Point(0, 0);
            this.lcCustomSvrActive.Name = "lcCustomSvrActive";
            this.lcCustomSvrActive.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 0, 2, 2);
            this.lcCustomSvrActive.Size = new System.Drawing.Size(27, 24);
            this.lcCustomSvrActive.Text = " ";
            this.lcCustomSvrActive.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcCustomSvrActive.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcCustomSvrActive.TextSize = new System.Drawing.Size(0, 0);
            this.lcCustomSvrActive.TextToControlDistance = 0;
            this.lcCustomSvrActive.TextVisible = false;
            // 
            // lcCustomSvrSerieNumber
            // 
            this.lcCustomSvrSerieNumber.Control = this.teCustomSvrSerieNumber;
            this.lcCustomSvrSerieNumber.CustomizationFormText = "Серия и номер СВР";
            this.lcCustomSvrSerieNumber.Location = new System.Drawing.Point(27, 0);
            this.lcCustomSvrSerieNumber.Name = "lcCustomSvrSerieNumber";
            this.lcCustomSvrSerieNumber.Size = new System.Drawing.Size(361, 24);
            this.lcCustomSvrSerieNumber.Text = "Серия и номер СВР";
            this.lcCustomSvrSerieNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcCustomSvrSerieNumber.TextSize = new System.Drawing.Size(95, 13);
            this.lcCustomSvrSerieNumber.TextToControlDistance = 5;
            // 
            // esCustomSvr
            // 
            this.esCustomSvr.AllowHotTrack = false;
            this.esCustomSvr.CustomizationFormText = "emptySpaceItem1";
            this.esCustomSvr.Location = new System.Drawing.Point(388, 0);
            this.esCustomSvr.Name = "esCustomSvr";
            this.esCustomSvr.Size = new System.Drawing.Size(389, 24);
            this.esCustomSvr.Text = "esCustomSvr";
            this.esCustomSvr.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.esCustomSvr.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.memoEdit2;
            this.layoutControlItem31.CustomizationFormText = "Примечание";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 795);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(136, 60);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(777, 60);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Примечание";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(119, 13);
            this.layoutControlItem31.TextToControlDistance = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem4,
            this.liDateEndRegistration});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 762);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(777, 33);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.currentDateWithTimeEdit1;
            this.layoutControlItem5.CustomizationFormText = "Дата проведения ТО";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(291, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(291, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Дата регистрации";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(122, 13);
            this.layoutControlItem5.TextToControlDistance = 0;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(291, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(110, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(202, 24);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // liDateEndRegistration
            // 
            this.liDateEndRegistration.Control = this.deEndRegistrationDate;
            this.liDateEndRegistration.CustomizationFormText = "liDateEndRegistration";
            this.liDateEndRegistration.Location = new System.Drawing.Point(493, 0);
            this.liDateEndRegistration.Name = "liDateEndRegistration";
            this.liDateEndRegistration.Size = new System.Drawing.Size(278, 24);
            this.liDateEndRegistration.Text = "Дата окончания права пользования";
            this.liDateEndRegistration.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.liDateEndRegistration.TextSize = new System.Drawing.Size(184, 13);
            this.liDateEndRegistration.TextToControlDistance = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 628);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(777, 30);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.tenantControl1;
            this.layoutControlItem14.CustomizationFormText = "Арендатор";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem14.Size = new System.Drawing.Size(483, 20);
            this.layoutControlItem14.Text = "Арендатор";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit5;
            this.layoutControlItem15.CustomizationFormText = "Договор аренды";
            this.layoutControlItem15.Location = new System.Drawing.Point(483, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem15.Size = new System.Drawing.Size(284, 20);
            this.layoutControlItem15.Text = "Договор аренды";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Правоотношение";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciLegalRelationship,
            this.emptySpaceItem2,
            this.ownerLayoutControlItem});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 594);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(777, 34);
            this.layoutControlGroup6.Text = "Правоотношение";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // lciLegalRelationship
            // 
            this.lciLegalRelationship.Control = this.leLegalRelationship;
            this.lciLegalRelationship.CustomizationFormText = "Вид";
            this.lciLegalRelationship.Location = new System.Drawing.Point(0, 0);
            this.lciLegalRelationship.Name = "lciLegalRelationship";
            this.lciLegalRelationship.Size = new System.Drawing.Size(229, 24);
            this.lciLegalRelationship.Text = "Правоотношение";
            this.lciLegalRelationship.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciLegalRelationship.TextSize = new System.Drawing.Size(100, 20);
            this.lciLegalRelationship.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(229, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(23, 24);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ownerLayoutControlItem
            // 
            this.ownerLayoutControlItem.Control = this.ownerControl2;
            this.ownerLayoutControlItem.CustomizationFormText = "Собственник";
            this.ownerLayoutControlItem.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", this.viewModelBindingSource, "ShowOwner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ownerLayoutControlItem.Location = new System.Drawing.Point(252, 0);
            this.ownerLayoutControlItem.Name = "ownerLayoutControlItem";
            this.ownerLayoutControlItem.Size = new System.Drawing.Size(515, 24);
            this.ownerLayoutControlItem.Text = "Собственник";
            this.ownerLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ownerLayoutControlItem.TextSize = new System.Drawing.Size(85, 20);
            this.ownerLayoutControlItem.TextToControlDistance = 5;
            this.ownerLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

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
            this.dropDownButtonPrint.Location = new System.Drawing.Point(417, 754);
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
            this.simpleButton1.Location = new System.Drawing.Point(321, 754);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 23);
            this.simpleButton1.Text = "Заявление";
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
