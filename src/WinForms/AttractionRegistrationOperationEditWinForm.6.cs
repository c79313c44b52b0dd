using System.Windows.Forms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    public partial class AttractionRegistrationOperationEditWinForm : FakeAttractionRegistrationOperationEditWinForm, IS.DaldeNia.UI.Attraction.Views.IAttractionRegistrationOperationEditView, IS.DaldeNia.UI.Common.ViewModels.IEditView, IS.DaldeNia.UI.Common.ViewModels.IView, IS.DaldeNia.UI.Common.Views.IEditOperationView
    {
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
    }
}
