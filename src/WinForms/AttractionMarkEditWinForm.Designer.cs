namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionMarkEditWinForm
    {
        private System.ComponentModel.IContainer components = null;

        private Common.WinControls.DataTextEdit parentMarkTextEdit;
        private Common.WinControls.DataTextEdit textEdit2;

        private System.Windows.Forms.BindingSource modelBindingSource;
        private System.Windows.Forms.BindingSource viewModelBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem parentMarkGrouplayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        
        private Common.WinControls.EditFormButtonsControl editFormButtonsControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Common.WinControls.DataGridControl gcAttractionOriginFactory;
        private Common.WinControls.DataGridView gvAttractionOriginFactory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private Common.WinControls.DataBarManager bmOriginFactory;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem liSave;
        private Common.WinControls.DataTextEdit textEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.BindingSource attractionRiskGroupBindingSource;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private Common.WinControls.DataGridControl gcAttractionCertificate;
        private Common.WinControls.DataGridView dataGridView3;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Common.WinControls.DataBarManager bmCertificate;
        private DevExpress.XtraBars.Bar bar2;
        private System.Windows.Forms.BindingSource attractionMarkOriginFactoryCertificateBindingSource;
        private System.Windows.Forms.BindingSource attractionMarkOriginFactoryBindingSource;
        private Common.WinControls.DataTextEdit textEdit5;
        private Common.WinControls.DataTextEdit textEdit4;
        private Common.WinControls.DataLookUpEdit dataLookUpEdit2;
        private Common.WinControls.DataTextEdit textEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlGroup oldFieldsControlGroup;
        private Common.WinControls.DataTextEdit dataTextEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            parentMarkTextEdit = new Common.WinControls.DataTextEdit();
            viewModelBindingSource = new System.Windows.Forms.BindingSource();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            dataTextEdit1 = new Common.WinControls.DataTextEdit();
            modelBindingSource = new System.Windows.Forms.BindingSource();
            cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            textEdit5 = new Common.WinControls.DataTextEdit();
            bmOriginFactory = new Common.WinControls.DataBarManager();
            bar1 = new DevExpress.XtraBars.Bar();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            textEdit4 = new Common.WinControls.DataTextEdit();
            dataLookUpEdit2 = new Common.WinControls.DataLookUpEdit();
            attractionRiskGroupBindingSource = new System.Windows.Forms.BindingSource();
            textEdit3 = new Common.WinControls.DataTextEdit();
            gcAttractionCertificate = new Common.WinControls.DataGridControl();
            attractionMarkOriginFactoryCertificateBindingSource = new System.Windows.Forms.BindingSource();
            dataGridView3 = new Common.WinControls.DataGridView();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            textEdit8 = new Common.WinControls.DataTextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            gcAttractionOriginFactory = new Common.WinControls.DataGridControl();
            attractionMarkOriginFactoryBindingSource = new System.Windows.Forms.BindingSource();
            gvAttractionOriginFactory = new Common.WinControls.DataGridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            textEdit2 = new Common.WinControls.DataTextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            liSave = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            parentMarkGrouplayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            oldFieldsControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            editFormButtonsControl1 = new Common.WinControls.EditFormButtonsControl();
            bmCertificate = new Common.WinControls.DataBarManager();
            bar2 = new DevExpress.XtraBars.Bar();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)parentMarkTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataTextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bmOriginFactory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataLookUpEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)attractionRiskGroupBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcAttractionCertificate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)attractionMarkOriginFactoryCertificateBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcAttractionOriginFactory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)attractionMarkOriginFactoryBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvAttractionOriginFactory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)liSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)parentMarkGrouplayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)oldFieldsControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bmCertificate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // parentMarkTextEdit
            // 
            parentMarkTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            parentMarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "parentMarkGroup", true));
            parentMarkTextEdit.Enabled = false;
            parentMarkTextEdit.Location = new System.Drawing.Point(400, 36);
            parentMarkTextEdit.Name = "parentMarkTextEdit";
            parentMarkTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            parentMarkTextEdit.Size = new System.Drawing.Size(372, 20);
            parentMarkTextEdit.StyleController = layoutControl1;
            parentMarkTextEdit.TabIndex = 0;
            // 
            // viewModelBindingSource
            // 
            viewModelBindingSource.DataSource = typeof(ViewModels.AttractionMarkEditViewModel);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(dataTextEdit1);
            layoutControl1.Controls.Add(cbType);
            layoutControl1.Controls.Add(textEdit5);
            layoutControl1.Controls.Add(textEdit4);
            layoutControl1.Controls.Add(dataLookUpEdit2);
            layoutControl1.Controls.Add(textEdit3);
            layoutControl1.Controls.Add(gcAttractionCertificate);
            layoutControl1.Controls.Add(standaloneBarDockControl2);
            layoutControl1.Controls.Add(textEdit8);
            layoutControl1.Controls.Add(btnSave);
            layoutControl1.Controls.Add(gcAttractionOriginFactory);
            layoutControl1.Controls.Add(standaloneBarDockControl1);
            layoutControl1.Controls.Add(checkEdit1);
            layoutControl1.Controls.Add(textEdit2);
            layoutControl1.Controls.Add(parentMarkTextEdit);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1073, 292, 312, 483);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(784, 526);
            layoutControl1.TabIndex = 12;
            layoutControl1.Text = "layoutControl1";
            // 
            // dataTextEdit1
            // 
            dataTextEdit1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Name", true));
            dataTextEdit1.Location = new System.Drawing.Point(102, 12);
            dataTextEdit1.Name = "dataTextEdit1";
            dataTextEdit1.Size = new System.Drawing.Size(670, 20);
            dataTextEdit1.StyleController = layoutControl1;
            dataTextEdit1.TabIndex = 22;
            // 
            // modelBindingSource
            // 
            modelBindingSource.DataSource = typeof(Core.Data.AttractionMark);
            // 
            // cbType
            // 
            cbType.DataBindings.Add(new System.Windows.Forms.Binding("Text", modelBindingSource, "AttractionDocumentTypeName", true));
            cbType.Location = new System.Drawing.Point(103, 61);
            cbType.Name = "cbType";
            cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbType.Size = new System.Drawing.Size(238, 20);
            cbType.StyleController = layoutControl1;
            cbType.TabIndex = 39;
            // 
            // textEdit5
            // 
            textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Scope", true));
            textEdit5.Location = new System.Drawing.Point(103, 109);
            textEdit5.MenuManager = bmOriginFactory;
            textEdit5.Name = "textEdit5";
            textEdit5.Size = new System.Drawing.Size(668, 20);
            textEdit5.StyleController = layoutControl1;
            textEdit5.TabIndex = 35;
            // 
            // bmOriginFactory
            // 
            bmOriginFactory.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            bmOriginFactory.BarsCollection = null;
            bmOriginFactory.DockControls.Add(barDockControlTop);
            bmOriginFactory.DockControls.Add(barDockControlBottom);
            bmOriginFactory.DockControls.Add(barDockControlLeft);
            bmOriginFactory.DockControls.Add(barDockControlRight);
            bmOriginFactory.DockControls.Add(standaloneBarDockControl1);
            bmOriginFactory.DockControls.Add(standaloneBarDockControl2);
            bmOriginFactory.Form = this;
            bmOriginFactory.MaxItemId = 0;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            bar1.Text = "Tools";
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Location = new System.Drawing.Point(16, 254);
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(60, 29);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 562);
            barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 562);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(784, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 562);
            // 
            // standaloneBarDockControl2
            // 
            standaloneBarDockControl2.CausesValidation = false;
            standaloneBarDockControl2.Location = new System.Drawing.Point(16, 392);
            standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            standaloneBarDockControl2.Size = new System.Drawing.Size(60, 29);
            standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // textEdit4
            // 
            textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Features", true));
            textEdit4.Location = new System.Drawing.Point(102, 134);
            textEdit4.MenuManager = bmOriginFactory;
            textEdit4.Name = "textEdit4";
            textEdit4.Size = new System.Drawing.Size(670, 20);
            textEdit4.StyleController = layoutControl1;
            textEdit4.TabIndex = 34;
            // 
            // dataLookUpEdit2
            // 
            dataLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "AttractionRiskGroup", true));
            dataLookUpEdit2.Location = new System.Drawing.Point(103, 85);
            dataLookUpEdit2.MenuManager = bmOriginFactory;
            dataLookUpEdit2.Name = "dataLookUpEdit2";
            dataLookUpEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dataLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataLookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name3") });
            dataLookUpEdit2.Properties.DataSource = attractionRiskGroupBindingSource;
            dataLookUpEdit2.Properties.DisplayMember = "Name";
            dataLookUpEdit2.Properties.ShowHeader = false;
            dataLookUpEdit2.Size = new System.Drawing.Size(668, 20);
            dataLookUpEdit2.StyleController = layoutControl1;
            dataLookUpEdit2.TabIndex = 33;
            // 
            // attractionRiskGroupBindingSource
            // 
            attractionRiskGroupBindingSource.DataSource = typeof(Core.Data.AttractionRiskGroup);
            // 
            // textEdit3
            // 
            textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "DocumentNumber", true));
            textEdit3.EditValue = "";
            textEdit3.Location = new System.Drawing.Point(435, 61);
            textEdit3.MenuManager = bmOriginFactory;
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new System.Drawing.Size(336, 20);
            textEdit3.StyleController = layoutControl1;
            textEdit3.TabIndex = 32;
            // 
            // gcAttractionCertificate
            // 
            gcAttractionCertificate.DataCollection = null;
            gcAttractionCertificate.DataSource = attractionMarkOriginFactoryCertificateBindingSource;
            gcAttractionCertificate.Location = new System.Drawing.Point(16, 425);
            gcAttractionCertificate.MainView = dataGridView3;
            gcAttractionCertificate.MenuManager = bmOriginFactory;
            gcAttractionCertificate.Name = "gcAttractionCertificate";
            gcAttractionCertificate.Size = new System.Drawing.Size(752, 85);
            gcAttractionCertificate.TabIndex = 29;
            gcAttractionCertificate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dataGridView3 });
            // 
            // attractionMarkOriginFactoryCertificateBindingSource
            // 
            attractionMarkOriginFactoryCertificateBindingSource.DataSource = typeof(Core.Data.AttractionMarkOriginFactoryCertificate);
            // 
            // dataGridView3
            // 
            dataGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8 });
            dataGridView3.GridControl = gcAttractionCertificate;
            dataGridView3.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            dataGridView3.Name = "dataGridView3";
            dataGridView3.OptionsView.ColumnAutoWidth = true;
            dataGridView3.OptionsView.ShowAutoFilterRow = false;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Наименование";
            gridColumn4.FieldName = "AttractionCertificate.Name";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Дата выдачи";
            gridColumn5.FieldName = "AttractionCertificate.StartDate";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Действителен до";
            gridColumn6.FieldName = "AttractionCertificate.EndDate";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Центр сертификации";
            gridColumn7.FieldName = "AttractionCertificate.AttractionCertificateCenter.Name";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Действителен";
            gridColumn8.FieldName = "AttractionCertificate.IsActive";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 4;
            // 
            // textEdit8
            // 
            textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "AttractionMarkGroupText", true));
            textEdit8.Enabled = false;
            textEdit8.Location = new System.Drawing.Point(103, 36);
            textEdit8.Name = "textEdit8";
            textEdit8.Size = new System.Drawing.Size(238, 20);
            textEdit8.StyleController = layoutControl1;
            textEdit8.TabIndex = 20;
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(12, 205);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(760, 22);
            btnSave.StyleController = layoutControl1;
            btnSave.TabIndex = 17;
            btnSave.Text = "Добавить заводы-изготовители";
            btnSave.Click += btnSave_Click;
            // 
            // gcAttractionOriginFactory
            // 
            gcAttractionOriginFactory.DataCollection = null;
            gcAttractionOriginFactory.DataSource = attractionMarkOriginFactoryBindingSource;
            gcAttractionOriginFactory.Location = new System.Drawing.Point(16, 287);
            gcAttractionOriginFactory.MainView = gvAttractionOriginFactory;
            gcAttractionOriginFactory.Name = "gcAttractionOriginFactory";
            gcAttractionOriginFactory.Size = new System.Drawing.Size(752, 76);
            gcAttractionOriginFactory.TabIndex = 15;
            gcAttractionOriginFactory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAttractionOriginFactory });
            // 
            // attractionMarkOriginFactoryBindingSource
            // 
            attractionMarkOriginFactoryBindingSource.DataSource = typeof(Core.Data.AttractionMarkOriginFactory);
            // 
            // gvAttractionOriginFactory
            // 
            gvAttractionOriginFactory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3 });
            gvAttractionOriginFactory.GridControl = gcAttractionOriginFactory;
            gvAttractionOriginFactory.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            gvAttractionOriginFactory.Name = "gvAttractionOriginFactory";
            gvAttractionOriginFactory.OptionsBehavior.Editable = true;
            gvAttractionOriginFactory.OptionsBehavior.ReadOnly = false;
            gvAttractionOriginFactory.OptionsView.ColumnAutoWidth = true;
            gvAttractionOriginFactory.OptionsView.ShowAutoFilterRow = false;
            gvAttractionOriginFactory.CellValueChanging += gvAttractionOriginFactory_CellValueChanging;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Наименование";
            gridColumn1.FieldName = "AttractionOriginFactory.Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Адрес";
            gridColumn2.FieldName = "AttractionOriginFactory.Address";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Импортный";
            gridColumn3.FieldName = "AttractionOriginFactory.IsImport";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // checkEdit1
            // 
            checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsActive", true));
            checkEdit1.Location = new System.Drawing.Point(102, 182);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = " ";
            checkEdit1.Size = new System.Drawing.Size(670, 19);
            checkEdit1.StyleController = layoutControl1;
            checkEdit1.TabIndex = 13;
            // 
            // textEdit2
            // 
            textEdit2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Note", true));
            textEdit2.Location = new System.Drawing.Point(102, 158);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(670, 20);
            textEdit2.StyleController = layoutControl1;
            textEdit2.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem7, layoutControlGroup4, liSave, layoutControlItem11, parentMarkGrouplayoutControlItem, layoutControlItem12, emptySpaceItem1, oldFieldsControlGroup, layoutControlItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(784, 526);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEdit2;
            layoutControlItem5.CustomizationFormText = "Примечание";
            layoutControlItem5.Location = new System.Drawing.Point(0, 146);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(764, 24);
            layoutControlItem5.Text = "Примечание";
            layoutControlItem5.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = checkEdit1;
            layoutControlItem7.CustomizationFormText = "Активно";
            layoutControlItem7.Location = new System.Drawing.Point(0, 170);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(764, 23);
            layoutControlItem7.Text = "Активно";
            layoutControlItem7.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            layoutControlGroup4.DataBindings.Add(new System.Windows.Forms.Binding("Expanded", viewModelBindingSource, "AddedAttractionMark", true));
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup5, layoutControlGroup6 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 219);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutControlGroup4.Size = new System.Drawing.Size(764, 287);
            layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutControlGroup4.Text = "layoutControlGroup4";
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CustomizationFormText = "Заводы-изготовители";
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, layoutControlItem8 });
            layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutControlGroup5.Size = new System.Drawing.Size(762, 138);
            layoutControlGroup5.Text = "Предприятие-изготовитель";
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = standaloneBarDockControl1;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(756, 33);
            layoutControlItem10.Text = "layoutControlItem10";
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextToControlDistance = 0;
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = gcAttractionOriginFactory;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(0, 33);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(756, 80);
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextToControlDistance = 0;
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.CustomizationFormText = "Сертификаты";
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem4 });
            layoutControlGroup6.Location = new System.Drawing.Point(0, 138);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutControlGroup6.Size = new System.Drawing.Size(762, 147);
            layoutControlGroup6.Text = "Сертификаты";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gcAttractionCertificate;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 33);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(756, 89);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = standaloneBarDockControl2;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(756, 33);
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // liSave
            // 
            liSave.Control = btnSave;
            liSave.CustomizationFormText = "layoutControlItem11";
            liSave.DataBindings.Add(new System.Windows.Forms.Binding("Visibility", viewModelBindingSource, "AddedAttractionMark", true));
            liSave.Location = new System.Drawing.Point(0, 193);
            liSave.Name = "liSave";
            liSave.Size = new System.Drawing.Size(764, 26);
            liSave.Text = "liSave";
            liSave.TextSize = new System.Drawing.Size(0, 0);
            liSave.TextToControlDistance = 0;
            liSave.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = textEdit8;
            layoutControlItem11.CustomizationFormText = "Тип";
            layoutControlItem11.Location = new System.Drawing.Point(36, 24);
            layoutControlItem11.MinSize = new System.Drawing.Size(124, 24);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(297, 24);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "Тип";
            layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem11.TextSize = new System.Drawing.Size(50, 20);
            layoutControlItem11.TextToControlDistance = 5;
            // 
            // parentMarkGrouplayoutControlItem
            // 
            parentMarkGrouplayoutControlItem.Control = parentMarkTextEdit;
            parentMarkGrouplayoutControlItem.CustomizationFormText = "Вид";
            parentMarkGrouplayoutControlItem.Location = new System.Drawing.Point(333, 24);
            parentMarkGrouplayoutControlItem.Name = "layoutControlItem1";
            parentMarkGrouplayoutControlItem.Size = new System.Drawing.Size(431, 24);
            parentMarkGrouplayoutControlItem.Text = "Вид";
            parentMarkGrouplayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            parentMarkGrouplayoutControlItem.TextSize = new System.Drawing.Size(50, 13);
            parentMarkGrouplayoutControlItem.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = textEdit4;
            layoutControlItem12.CustomizationFormText = "Характеристики";
            layoutControlItem12.Location = new System.Drawing.Point(0, 122);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(764, 24);
            layoutControlItem12.Text = "Характеристики";
            layoutControlItem12.TextSize = new System.Drawing.Size(87, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(36, 24);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // oldFieldsControlGroup
            // 
            oldFieldsControlGroup.CustomizationFormText = "oldFieldsControlGroup";
            oldFieldsControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem14, layoutControlItem6, layoutControlItem9, layoutControlItem13 });
            oldFieldsControlGroup.Location = new System.Drawing.Point(0, 48);
            oldFieldsControlGroup.Name = "oldFieldsControlGroup";
            oldFieldsControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            oldFieldsControlGroup.Size = new System.Drawing.Size(764, 74);
            oldFieldsControlGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0);
            oldFieldsControlGroup.Text = "oldFieldsControlGroup";
            oldFieldsControlGroup.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = cbType;
            layoutControlItem14.CustomizationFormText = "Документ осн.";
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(332, 24);
            layoutControlItem14.Text = "Документ осн.";
            layoutControlItem14.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = textEdit3;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(332, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(430, 24);
            layoutControlItem6.Text = "№ документа ";
            layoutControlItem6.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = dataLookUpEdit2;
            layoutControlItem9.CustomizationFormText = "Гр. опасности";
            layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(762, 24);
            layoutControlItem9.Text = "Гр. опасности";
            layoutControlItem9.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = textEdit5;
            layoutControlItem13.CustomizationFormText = "Обл. применения";
            layoutControlItem13.Location = new System.Drawing.Point(0, 48);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(762, 24);
            layoutControlItem13.Text = "Обл. применения";
            layoutControlItem13.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dataTextEdit1;
            layoutControlItem2.CustomizationFormText = "Наименование";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(764, 24);
            layoutControlItem2.Text = "Наименование";
            layoutControlItem2.TextSize = new System.Drawing.Size(87, 13);
            // 
            // editFormButtonsControl1
            // 
            editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            editFormButtonsControl1.Location = new System.Drawing.Point(0, 526);
            editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
            editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
            editFormButtonsControl1.Name = "editFormButtonsControl1";
            editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
            editFormButtonsControl1.TabIndex = 13;
            // 
            // bmCertificate
            // 
            bmCertificate.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            bmCertificate.BarsCollection = null;
            bmCertificate.DockControls.Add(barDockControl1);
            bmCertificate.DockControls.Add(barDockControl2);
            bmCertificate.DockControls.Add(barDockControl3);
            bmCertificate.DockControls.Add(barDockControl4);
            bmCertificate.Form = this;
            bmCertificate.MaxItemId = 0;
            // 
            // bar2
            // 
            bar2.BarName = "Tools";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.StandaloneBarDockControl = standaloneBarDockControl2;
            bar2.Text = "Tools";
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 562);
            barDockControl2.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 0);
            barDockControl3.Size = new System.Drawing.Size(0, 562);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(784, 0);
            barDockControl4.Size = new System.Drawing.Size(0, 562);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(764, 24);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AttractionMarkEditWinForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 562);
            Controls.Add(layoutControl1);
            Controls.Add(editFormButtonsControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Name = "AttractionMarkEditWinForm";
            Text = "Марка аттракциона";
            ((System.ComponentModel.ISupportInitialize)parentMarkTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataTextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)modelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bmOriginFactory).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataLookUpEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)attractionRiskGroupBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcAttractionCertificate).EndInit();
            ((System.ComponentModel.ISupportInitialize)attractionMarkOriginFactoryCertificateBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcAttractionOriginFactory).EndInit();
            ((System.ComponentModel.ISupportInitialize)attractionMarkOriginFactoryBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvAttractionOriginFactory).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)liSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)parentMarkGrouplayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)oldFieldsControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)bmCertificate).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
        }

        #endregion       
    }
}
