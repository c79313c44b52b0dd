namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionRegistrationOperationEditWinForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer;
            // the null check covers a container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the form still releases its own handle and child controls.
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.barManagerPrint.MaxItemId = 5;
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
    }
}
