/*
 * An edit form for a checkup record on an attraction, where the record belongs to another
 * inspectorate. InitializeComponent binds each editor by property name to one of two binding
 * sources: one for the view model and one for the record (the model). At that point the sources
 * hold only types. CreateEditViewModel then builds the view model and sets its read-only and
 * mandatory state. It fills the binding sources and lookup lists, and keeps the print button in
 * step with AllowPrint. The IEditOperationView members supply the payment-related forms.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.Controls;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.WinControls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.Views;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Payment.WinForms;
using IS.DaldeNia.UI.Common.WinForms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
	public class AttractionCheckupOtherInspectorateEditWinForm : FakeAttractionCheckupOtherInspectorateEditWinForm, IEditOperationView, IEditView, IView
	{
		/// <summary>
		/// Stays null until CreateEditViewModel runs. The print and payment handlers dereference
		/// it, so they depend on that call having happened first.
		/// </summary>
		AttractionCheckupOtherInspectorateEditViewModel _viewModel = null;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource viewModelBindingSource;
		private System.Windows.Forms.BindingSource modelBindingSource;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem attraction;
		private AttractionMarkControl attractionMarkControl;
		private DataTextEdit attractionTypeControl;
		private DevExpress.XtraLayout.LayoutControlItem manufacturer;
		private DataLookUpEdit manufacturerLookUpEdit;
		private DevExpress.XtraLayout.LayoutControlItem certificate;
		private DataLookUpEdit certificateLookUpEdit;
		private DevExpress.XtraLayout.LayoutControlItem supplier;
		private AttractionSupplierControl attractionSupplierControl1;
		private DevExpress.XtraLayout.LayoutControlItem issueYear;
		private DevExpress.XtraEditors.SpinEdit issueYearEdit;
		private DevExpress.XtraLayout.LayoutControlItem workNumber;
		private DataTextEdit workNumberEdit;
		private DevExpress.XtraLayout.LayoutControlItem installationPosition;
		private AttractionInstallationPositionControl attractionInstallationPositionControl1;
		private DevExpress.XtraLayout.LayoutControlItem tenant;
		private TenantControl tenantControl1;
		private IssuedSpecialDocumentControl issuedSpecialDocumentControl;
		private DevExpress.XtraLayout.LayoutControlItem issuedSpecialDocument;
		private DevExpress.XtraLayout.LayoutControlItem currentDate;
		private CurrentDateWithTimeEdit currentDateWithTimeEdit1;
		private DevExpress.XtraLayout.LayoutControlItem leaseContractNumber;
		private DataTextEdit leaseContractNumberEdit;
		private EditFormButtonsControl editFormButtonsControl1;
		private System.Windows.Forms.BindingSource attractionMarkOriginFactoryBindingSource;
		private System.Windows.Forms.BindingSource attractionMarkOriginFactoryCertificateBindingSource;
		private DevExpress.XtraLayout.LayoutControlItem leaseContract;
		private DevExpress.XtraLayout.LayoutControlItem address;
		private DataTextEdit addressEdit;
		private DevExpress.XtraLayout.LayoutControlItem contractOfSaleNumber;
		private DataTextEdit contractOfSaleNumberEdit;
		private DevExpress.XtraLayout.LayoutControlItem сontractOfSaleDate;
		private CurrentDateEdit сontractOfSaleDateEdit;
		private DevExpress.XtraLayout.LayoutControlItem nextCheckupDate;
		private CurrentDateEdit nextCheckupDateEdit;
		private DevExpress.XtraLayout.LayoutControlItem checkupResult;
		private DataLookUpEdit checkupResultEdit;
		private System.Windows.Forms.BindingSource checkupResultBindingSource;
		private DevExpress.XtraLayout.LayoutControlItem specialMarks;
		private DataTextEdit specialMarksEdit;
		private DevExpress.XtraLayout.LayoutControlItem note;
		private DevExpress.XtraEditors.MemoEdit noteEdit;
		private AttractionRegistrationCertificateNumberEdit registrationCertificateNumberEdit;
		private DevExpress.XtraLayout.LayoutControlItem registrationCertificateNumber;
		private DevExpress.XtraEditors.CheckEdit checkNonstandardNumber;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		public DevExpress.XtraEditors.SimpleButton btnPrint;
		private DevExpress.XtraEditors.CheckEdit ceIsCheckupPayment;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		public AttractionCheckupOtherInspectorateEditWinForm()
		{
			// The Format handler must be attached after InitializeComponent, because the
			// "EditValue" binding only exists once it has run. The editor then shows the group's
			// Name instead of the object, or nothing when the group is null.
			InitializeComponent();
			// The mark group is shown by its name.
			attractionTypeControl.DataBindings["EditValue"].Format += (sender, e) => e.Value = (e.Value as AttractionMarkGroup)?.Name;
		}

		/// <summary>
		/// The view model receives this form as its view. The checkbox is set before the data
		/// sources are assigned. Changing it fires CheckedChanged, which swaps the mask and clears
		/// the text, so the bound certificate number has to arrive afterwards. For example,
		/// IsStandardRegistrationNumber false sets Checked to true and removes the mask.
		/// </summary>
		protected override Common.ViewModels.IAbstractEditViewModel<AttractionCheckupOtherInspectorate> CreateEditViewModel(Platform.Core.Data.Enum.ExecuteType executeType, AttractionCheckupOtherInspectorate item, object[] properties)
		{
			_viewModel = new AttractionCheckupOtherInspectorateEditViewModel(executeType, item, properties, this);

			checkNonstandardNumber.Checked =  ! _viewModel.IsStandardRegistrationNumber;
			btnPrint.Enabled = _viewModel.AllowPrint;

			// Only the "AllowPrint" notification is handled. Other property changes leave the
			// button alone.
			_viewModel.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == "AllowPrint")
				{
					btnPrint.Enabled = _viewModel.AllowPrint;
				}
				
			};

			// The mandatory markers are applied only when the record can be edited.
			if (!_viewModel.IsReadOnly)
			{
				Common.MdiManager.SetMandatory(attractionMarkControl);
				Common.MdiManager.SetMandatory(registrationCertificateNumberEdit);
				Common.MdiManager.SetMandatory(attractionInstallationPositionControl1);
			}

			layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True
						: DevExpress.Utils.DefaultBoolean.False;

			// This date editor is made read-only directly, since it gets no StyleController from
			// the layout.
			currentDateWithTimeEdit1.ReadOnly = _viewModel.IsReadOnly;

			checkNonstandardNumber.Properties.ReadOnly = _viewModel.IsReadOnly;

			editFormButtonsControl1.ViewModel = _viewModel;
			editFormButtonsControl1.ViewModelBindingSource = viewModelBindingSource;

			// Replacing the type placeholders with live objects is what makes the name-based
			// bindings start showing data.
			modelBindingSource.DataSource = _viewModel.Model;
			viewModelBindingSource.DataSource = _viewModel;

			attractionMarkOriginFactoryBindingSource.DataSource = _viewModel.AttractionMarkOriginFactoryCollection.SourceCollection;
			attractionMarkOriginFactoryCertificateBindingSource.DataSource = _viewModel.AttractionMarkOriginFactoryCertificateCollection.SourceCollection;

			// This control is also bound to CheckupSpecialDocument. Assigning it here means it has
			// a value as soon as the view model exists.
			issuedSpecialDocumentControl.ViewModel = _viewModel.CheckupSpecialDocument;

			checkupResultBindingSource.DataSource = _viewModel.AttractionCheckupResultCollection;

			return _viewModel;
		}


		#region IEditOperationView Members

		/// <summary>
		/// Each get builds a new form, so every caller receives its own instance.
		/// </summary>
		Common.ViewModels.IExecutableForm<Core.Data.PersonPaymentView> IEditOperationView.AddPaymentDocumentForm
		{
			get
			{
				return new PaymentDocumentEditWinForm();
			}
		}

		Common.ViewModels.IExecutableDataForm<Core.Data.PersonPaymentView> IEditOperationView.PaymentDocumentDataSelectForm
		{
			get
			{
				return new PaymentDocumentDataSelectWinForm();
			}
		}

		Common.ViewModels.IExecutableDataForm<Platform.Core.Data.PaidAction> IEditOperationView.ShowPaidActionsForm
		{
			get { return new PaidActionOperationDataForm(); }
		}

		Common.ViewModels.IExecutableDataForm<Core.Data.GISGMPChargeView> IEditOperationView.SelectedChargeDataForm
		{
			get
			{
				return new SelectedChargeDataWinForm();
			}
		}

		#endregion

		/// <summary>
		/// Both branches clear the text, so any number typed under the old mask is discarded.
		/// Checked allows free text with no mask. Unchecked applies the RegEx mask from
		/// AttractionOperation.RegistrationCertificateMask, with the pattern set before the mask
		/// type.
		/// </summary>
		private void checkNonstandardNumber_CheckedChanged(object sender, EventArgs e)
		{
			if (checkNonstandardNumber.Checked)
			{
				registrationCertificateNumberEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
				registrationCertificateNumberEdit.Text = "";
			}
			else
			{
				registrationCertificateNumberEdit.Properties.Mask.EditMask = AttractionOperation.RegistrationCertificateMask;
				registrationCertificateNumberEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				registrationCertificateNumberEdit.Text = "";
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			_viewModel.PrintCheckup();
		}

		private void ceIsCheckupPayment_EditValueChanged(object sender, EventArgs e)
		{
			// The check box is hidden, so user clicks cannot reach it. Its value changes through
			// the IsCheckupPayment binding. The bool? cast passes null through to the view model.
			_viewModel.AddOrDeleteCheckupPayment((bool?)ceIsCheckupPayment.EditValue);
		}

		/// <summary>
		/// Only the container is disposed here. The base class handles the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each binding source first gets a type as its DataSource, so bindings resolve property
		/// names before real data exists. Picker controls and the checkup result use
		/// OnPropertyChanged, which writes a choice back at once rather than on validation. The
		/// registration number is bound to the view model, not the record. BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout bracket the setup so it is applied as one batch.
		/// </summary>
		private void InitializeComponent()
		{
			viewModelBindingSource = new System.Windows.Forms.BindingSource();
			modelBindingSource = new System.Windows.Forms.BindingSource();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			ceIsCheckupPayment = new DevExpress.XtraEditors.CheckEdit();
			attractionMarkControl = new AttractionMarkControl();
			attractionTypeControl = new DataTextEdit();
			manufacturerLookUpEdit = new DataLookUpEdit();
			attractionMarkOriginFactoryBindingSource = new System.Windows.Forms.BindingSource();
			certificateLookUpEdit = new DataLookUpEdit();
			attractionMarkOriginFactoryCertificateBindingSource = new System.Windows.Forms.BindingSource();
			attractionSupplierControl1 = new AttractionSupplierControl();
			issueYearEdit = new DevExpress.XtraEditors.SpinEdit();
			workNumberEdit = new DataTextEdit();
			attractionInstallationPositionControl1 = new AttractionInstallationPositionControl();
			tenantControl1 = new TenantControl();
			currentDateWithTimeEdit1 = new CurrentDateWithTimeEdit();
			issuedSpecialDocumentControl = new IssuedSpecialDocumentControl();
			leaseContractNumberEdit = new DataTextEdit();
			addressEdit = new DataTextEdit();
			contractOfSaleNumberEdit = new DataTextEdit();
			сontractOfSaleDateEdit = new CurrentDateEdit();
			nextCheckupDateEdit = new CurrentDateEdit();
			checkupResultEdit = new DataLookUpEdit();
			checkupResultBindingSource = new System.Windows.Forms.BindingSource();
			specialMarksEdit = new DataTextEdit();
			noteEdit = new DevExpress.XtraEditors.MemoEdit();
			registrationCertificateNumberEdit = new AttractionRegistrationCertificateNumberEdit();
			checkNonstandardNumber = new DevExpress.XtraEditors.CheckEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			attraction = new DevExpress.XtraLayout.LayoutControlItem();
			manufacturer = new DevExpress.XtraLayout.LayoutControlItem();
			certificate = new DevExpress.XtraLayout.LayoutControlItem();
			supplier = new DevExpress.XtraLayout.LayoutControlItem();
			issueYear = new DevExpress.XtraLayout.LayoutControlItem();
			workNumber = new DevExpress.XtraLayout.LayoutControlItem();
			installationPosition = new DevExpress.XtraLayout.LayoutControlItem();
			currentDate = new DevExpress.XtraLayout.LayoutControlItem();
			issuedSpecialDocument = new DevExpress.XtraLayout.LayoutControlItem();
			address = new DevExpress.XtraLayout.LayoutControlItem();
			contractOfSaleNumber = new DevExpress.XtraLayout.LayoutControlItem();
			сontractOfSaleDate = new DevExpress.XtraLayout.LayoutControlItem();
			tenant = new DevExpress.XtraLayout.LayoutControlItem();
			leaseContractNumber = new DevExpress.XtraLayout.LayoutControlItem();
			nextCheckupDate = new DevExpress.XtraLayout.LayoutControlItem();
			checkupResult = new DevExpress.XtraLayout.LayoutControlItem();
			specialMarks = new DevExpress.XtraLayout.LayoutControlItem();
			note = new DevExpress.XtraLayout.LayoutControlItem();
			registrationCertificateNumber = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			editFormButtonsControl1 = new EditFormButtonsControl();
			leaseContract = new DevExpress.XtraLayout.LayoutControlItem();
			btnPrint = new DevExpress.XtraEditors.SimpleButton();
			DevExpress.XtraLayout.LayoutControlItem attractionType = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(viewModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(modelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ceIsCheckupPayment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attractionMarkControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attractionTypeControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(manufacturerLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attractionMarkOriginFactoryBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(certificateLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attractionMarkOriginFactoryCertificateBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attractionSupplierControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(issueYearEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(workNumberEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attractionInstallationPositionControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tenantControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(leaseContractNumberEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(addressEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(contractOfSaleNumberEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(сontractOfSaleDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(сontractOfSaleDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nextCheckupDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nextCheckupDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkupResultEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkupResultBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(specialMarksEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(noteEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(registrationCertificateNumberEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkNonstandardNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attraction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(attractionType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(manufacturer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(certificate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(supplier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(issueYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(workNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(installationPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(currentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(issuedSpecialDocument)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(contractOfSaleNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(сontractOfSaleDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tenant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(leaseContractNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nextCheckupDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkupResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(specialMarks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(note)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(registrationCertificateNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(leaseContract)).BeginInit();
			SuspendLayout();
			// 
			// viewModelBindingSource
			// 
			viewModelBindingSource.DataSource = typeof(AttractionCheckupOtherInspectorateEditViewModel);
			// 
			// modelBindingSource
			// 
			modelBindingSource.DataSource = typeof(AttractionCheckupOtherInspectorate);
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(ceIsCheckupPayment);
			layoutControl1.Controls.Add(attractionMarkControl);
			layoutControl1.Controls.Add(attractionTypeControl);
			layoutControl1.Controls.Add(manufacturerLookUpEdit);
			layoutControl1.Controls.Add(certificateLookUpEdit);
			layoutControl1.Controls.Add(attractionSupplierControl1);
			layoutControl1.Controls.Add(issueYearEdit);
			layoutControl1.Controls.Add(workNumberEdit);
			layoutControl1.Controls.Add(attractionInstallationPositionControl1);
			layoutControl1.Controls.Add(tenantControl1);
			layoutControl1.Controls.Add(currentDateWithTimeEdit1);
			layoutControl1.Controls.Add(issuedSpecialDocumentControl);
			layoutControl1.Controls.Add(leaseContractNumberEdit);
			layoutControl1.Controls.Add(addressEdit);
			layoutControl1.Controls.Add(contractOfSaleNumberEdit);
			layoutControl1.Controls.Add(сontractOfSaleDateEdit);
			layoutControl1.Controls.Add(nextCheckupDateEdit);
			layoutControl1.Controls.Add(checkupResultEdit);
			layoutControl1.Controls.Add(specialMarksEdit);
			layoutControl1.Controls.Add(noteEdit);
			layoutControl1.Controls.Add(registrationCertificateNumberEdit);
			layoutControl1.Controls.Add(checkNonstandardNumber);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(905, 296, 481, 581);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(784, 431);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			// 
			// ceIsCheckupPayment
			// 
			ceIsCheckupPayment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IsCheckupPayment", true));
			ceIsCheckupPayment.Location = new System.Drawing.Point(12, 400);
			ceIsCheckupPayment.Name = "ceIsCheckupPayment";
			ceIsCheckupPayment.Properties.Caption = "Взимать плату за проведение ТО";
			ceIsCheckupPayment.Size = new System.Drawing.Size(760, 19);
			ceIsCheckupPayment.StyleController = layoutControl1;
			ceIsCheckupPayment.TabIndex = 44;
			ceIsCheckupPayment.Visible = false;
			ceIsCheckupPayment.EditValueChanged += new System.EventHandler(ceIsCheckupPayment_EditValueChanged);
			// 
			// attractionMarkControl
			// 
			attractionMarkControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "AttractionMark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			attractionMarkControl.Location = new System.Drawing.Point(134, 12);
			attractionMarkControl.Name = "attractionMarkControl";
			attractionMarkControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			attractionMarkControl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			attractionMarkControl.Size = new System.Drawing.Size(262, 20);
			attractionMarkControl.StyleController = layoutControl1;
			attractionMarkControl.TabIndex = 34;
			attractionMarkControl.Value = null;
			// 
			// attractionTypeControl
			// 
			attractionTypeControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AttractionMarkGroup", true));
			attractionTypeControl.Enabled = false;
			attractionTypeControl.Location = new System.Drawing.Point(430, 12);
			attractionTypeControl.Name = "attractionTypeControl";
			attractionTypeControl.Size = new System.Drawing.Size(342, 20);
			attractionTypeControl.StyleController = layoutControl1;
			attractionTypeControl.TabIndex = 35;
			// 
			// manufacturerLookUpEdit
			// 
			manufacturerLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AttractionMarkOriginFactory", true));
			manufacturerLookUpEdit.Location = new System.Drawing.Point(134, 36);
			manufacturerLookUpEdit.Name = "manufacturerLookUpEdit";
			manufacturerLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			manufacturerLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			manufacturerLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fullname", "Fullname")});
			manufacturerLookUpEdit.Properties.DataSource = attractionMarkOriginFactoryBindingSource;
			manufacturerLookUpEdit.Properties.DisplayMember = "Fullname";
			manufacturerLookUpEdit.Properties.ShowHeader = false;
			manufacturerLookUpEdit.Size = new System.Drawing.Size(638, 20);
			manufacturerLookUpEdit.StyleController = layoutControl1;
			manufacturerLookUpEdit.TabIndex = 36;
			// 
			// attractionMarkOriginFactoryBindingSource
			// 
			attractionMarkOriginFactoryBindingSource.DataSource = typeof(AttractionMarkOriginFactory);
			// 
			// certificateLookUpEdit
			// 
			certificateLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "AttractionMarkOriginFactoryCertificate", true));
			certificateLookUpEdit.Location = new System.Drawing.Point(134, 60);
			certificateLookUpEdit.Name = "certificateLookUpEdit";
			certificateLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			certificateLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			certificateLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fullname", "Fullname")});
			certificateLookUpEdit.Properties.DataSource = attractionMarkOriginFactoryCertificateBindingSource;
			certificateLookUpEdit.Properties.DisplayMember = "Fullname";
			certificateLookUpEdit.Properties.ShowHeader = false;
			certificateLookUpEdit.Size = new System.Drawing.Size(638, 20);
			certificateLookUpEdit.StyleController = layoutControl1;
			certificateLookUpEdit.TabIndex = 37;
			// 
			// attractionMarkOriginFactoryCertificateBindingSource
			// 
			attractionMarkOriginFactoryCertificateBindingSource.DataSource = typeof(AttractionMarkOriginFactoryCertificate);
			// 
			// attractionSupplierControl1
			// 
			attractionSupplierControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "AttractionSupplier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			attractionSupplierControl1.Location = new System.Drawing.Point(134, 108);
			attractionSupplierControl1.Name = "attractionSupplierControl1";
			attractionSupplierControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			attractionSupplierControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			attractionSupplierControl1.Size = new System.Drawing.Size(638, 20);
			attractionSupplierControl1.StyleController = layoutControl1;
			attractionSupplierControl1.TabIndex = 38;
			attractionSupplierControl1.Value = null;
			// 
			// issueYearEdit
			// 
			issueYearEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "IssueYear", true));
			issueYearEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			issueYearEdit.Location = new System.Drawing.Point(134, 132);
			issueYearEdit.Name = "issueYearEdit";
			issueYearEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			issueYearEdit.Size = new System.Drawing.Size(252, 20);
			issueYearEdit.StyleController = layoutControl1;
			issueYearEdit.TabIndex = 39;
			// 
			// workNumberEdit
			// 
			workNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "WorkNumber", true));
			workNumberEdit.Location = new System.Drawing.Point(512, 132);
			workNumberEdit.Name = "workNumberEdit";
			workNumberEdit.Size = new System.Drawing.Size(260, 20);
			workNumberEdit.StyleController = layoutControl1;
			workNumberEdit.TabIndex = 40;
			// 
			// attractionInstallationPositionControl1
			// 
			attractionInstallationPositionControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "AttractionInstallationPosition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			attractionInstallationPositionControl1.Location = new System.Drawing.Point(134, 156);
			attractionInstallationPositionControl1.Name = "attractionInstallationPositionControl1";
			attractionInstallationPositionControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			attractionInstallationPositionControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			attractionInstallationPositionControl1.Size = new System.Drawing.Size(253, 20);
			attractionInstallationPositionControl1.StyleController = layoutControl1;
			attractionInstallationPositionControl1.TabIndex = 41;
			attractionInstallationPositionControl1.Value = null;
			// 
			// tenantControl1
			// 
			tenantControl1.DataBindings.Add(new System.Windows.Forms.Binding("Value", viewModelBindingSource, "Tenant", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			tenantControl1.Location = new System.Drawing.Point(134, 204);
			tenantControl1.Name = "tenantControl1";
			tenantControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			tenantControl1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			tenantControl1.Size = new System.Drawing.Size(253, 20);
			tenantControl1.StyleController = layoutControl1;
			tenantControl1.TabIndex = 45;
			tenantControl1.Value = null;
			// 
			// currentDateWithTimeEdit1
			// 
			currentDateWithTimeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueWithTime", modelBindingSource, "OperationDate", true));
			currentDateWithTimeEdit1.EditValueWithTime = new System.DateTime(2012, 12, 14, 9, 7, 0, 0);
			currentDateWithTimeEdit1.Location = new System.Drawing.Point(134, 228);
			currentDateWithTimeEdit1.Name = "currentDateWithTimeEdit1";
			currentDateWithTimeEdit1.Size = new System.Drawing.Size(253, 20);
			currentDateWithTimeEdit1.TabIndex = 33;
			// 
			// issuedSpecialDocumentControl
			// 
			issuedSpecialDocumentControl.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			issuedSpecialDocumentControl.DataBindings.Add(new System.Windows.Forms.Binding("ViewModel", viewModelBindingSource, "CheckupSpecialDocument", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			issuedSpecialDocumentControl.HideDeleteButton = false;
			issuedSpecialDocumentControl.HidePrintButton = false;
			issuedSpecialDocumentControl.HideRefreshButton = false;
			issuedSpecialDocumentControl.HideSerieAndNumberSpecialDocument = false;
			issuedSpecialDocumentControl.HideSubtype = false;
			issuedSpecialDocumentControl.Label = " ";
			issuedSpecialDocumentControl.LabelWidth = 80;
			issuedSpecialDocumentControl.Location = new System.Drawing.Point(12, 300);
			issuedSpecialDocumentControl.MinimumSize = new System.Drawing.Size(0, 29);
			issuedSpecialDocumentControl.MaximumSize = new System.Drawing.Size(0, 29);
			issuedSpecialDocumentControl.Padding = new System.Windows.Forms.Padding(13, 0, 0, 0);
			issuedSpecialDocumentControl.Name = "issuedSpecialDocumentControl";
			issuedSpecialDocumentControl.ShowSmallDeleteButton = true;
			issuedSpecialDocumentControl.ShowSmallPrintButton = true;
			issuedSpecialDocumentControl.Size = new System.Drawing.Size(760, 29);
			issuedSpecialDocumentControl.TabIndex = 32;
			issuedSpecialDocumentControl.ViewModel = null;
			// 
			// leaseContractNumberEdit
			// 
			leaseContractNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "LeaseContractNumber", true));
			leaseContractNumberEdit.Location = new System.Drawing.Point(513, 204);
			leaseContractNumberEdit.Name = "leaseContractNumberEdit";
			leaseContractNumberEdit.Size = new System.Drawing.Size(259, 20);
			leaseContractNumberEdit.StyleController = layoutControl1;
			leaseContractNumberEdit.TabIndex = 46;
			// 
			// addressEdit
			// 
			addressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AttractionInstallationPositionAddress", true));
			addressEdit.Enabled = false;
			addressEdit.Location = new System.Drawing.Point(513, 156);
			addressEdit.Name = "addressEdit";
			addressEdit.Size = new System.Drawing.Size(259, 20);
			addressEdit.StyleController = layoutControl1;
			addressEdit.TabIndex = 42;
			// 
			// contractOfSaleNumberEdit
			// 
			contractOfSaleNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ContractOfSaleNumber", true));
			contractOfSaleNumberEdit.Location = new System.Drawing.Point(134, 180);
			contractOfSaleNumberEdit.Name = "contractOfSaleNumberEdit";
			contractOfSaleNumberEdit.Size = new System.Drawing.Size(253, 20);
			contractOfSaleNumberEdit.StyleController = layoutControl1;
			contractOfSaleNumberEdit.TabIndex = 43;
			// 
			// сontractOfSaleDateEdit
			// 
			сontractOfSaleDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "ContractOfSaleDate", true));
			сontractOfSaleDateEdit.EditValue = null;
			сontractOfSaleDateEdit.Location = new System.Drawing.Point(513, 180);
			сontractOfSaleDateEdit.Name = "сontractOfSaleDateEdit";
			сontractOfSaleDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			сontractOfSaleDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			сontractOfSaleDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			сontractOfSaleDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			сontractOfSaleDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			сontractOfSaleDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			сontractOfSaleDateEdit.Size = new System.Drawing.Size(259, 20);
			сontractOfSaleDateEdit.StyleController = layoutControl1;
			сontractOfSaleDateEdit.TabIndex = 44;
			// 
			// nextCheckupDateEdit
			// 
			nextCheckupDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "NextCheckupDate", true));
			nextCheckupDateEdit.EditValue = null;
			nextCheckupDateEdit.Location = new System.Drawing.Point(513, 228);
			nextCheckupDateEdit.Name = "nextCheckupDateEdit";
			nextCheckupDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			nextCheckupDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			nextCheckupDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			nextCheckupDateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			nextCheckupDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			nextCheckupDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(),
			new DevExpress.XtraEditors.Controls.EditorButton()});
			nextCheckupDateEdit.Size = new System.Drawing.Size(259, 20);
			nextCheckupDateEdit.StyleController = layoutControl1;
			nextCheckupDateEdit.TabIndex = 30;
			// 
			// checkupResultEdit
			// 
			checkupResultEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "AttractionCheckupResult", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			checkupResultEdit.Location = new System.Drawing.Point(134, 252);
			checkupResultEdit.Name = "checkupResultEdit";
			checkupResultEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			checkupResultEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			checkupResultEdit.Properties.DataSource = checkupResultBindingSource;
			checkupResultEdit.Properties.DisplayMember = "Name";
			checkupResultEdit.Properties.NullText = "";
			checkupResultEdit.Size = new System.Drawing.Size(638, 20);
			checkupResultEdit.StyleController = layoutControl1;
			checkupResultEdit.TabIndex = 12;
			// 
			// checkupResultBindingSource
			// 
			checkupResultBindingSource.DataSource = typeof(AttractionCheckupResult);
			// 
			// specialMarksEdit
			// 
			specialMarksEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "SpecialMarks", true));
			specialMarksEdit.Location = new System.Drawing.Point(134, 276);
			specialMarksEdit.Name = "specialMarksEdit";
			specialMarksEdit.Size = new System.Drawing.Size(638, 20);
			specialMarksEdit.StyleController = layoutControl1;
			specialMarksEdit.TabIndex = 31;
			// 
			// noteEdit
			// 
			noteEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", modelBindingSource, "Note", true));
			noteEdit.Location = new System.Drawing.Point(134, 333);
			noteEdit.Name = "noteEdit";
			noteEdit.Size = new System.Drawing.Size(638, 63);
			noteEdit.StyleController = layoutControl1;
			noteEdit.TabIndex = 27;
			// 
			// registrationCertificateNumberEdit
			// 
			registrationCertificateNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", viewModelBindingSource, "RegistrationCertificateNumber", true));
			registrationCertificateNumberEdit.Location = new System.Drawing.Point(134, 84);
			registrationCertificateNumberEdit.Name = "registrationCertificateNumberEdit";
			registrationCertificateNumberEdit.Size = new System.Drawing.Size(99, 20);
			registrationCertificateNumberEdit.StyleController = layoutControl1;
			registrationCertificateNumberEdit.TabIndex = 5;
			// 
			// checkNonstandardNumber
			// 
			checkNonstandardNumber.Location = new System.Drawing.Point(237, 84);
			checkNonstandardNumber.Name = "checkNonstandardNumber";
			checkNonstandardNumber.Properties.Caption = "Нестандартный номер свидет. о регистр.";
			checkNonstandardNumber.Size = new System.Drawing.Size(295, 19);
			checkNonstandardNumber.StyleController = layoutControl1;
			checkNonstandardNumber.TabIndex = 38;
			checkNonstandardNumber.CheckedChanged += new System.EventHandler(checkNonstandardNumber_CheckedChanged);
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			attraction,
			attractionType,
			manufacturer,
			certificate,
			supplier,
			issueYear,
			workNumber,
			installationPosition,
			currentDate,
			issuedSpecialDocument,
			address,
			contractOfSaleNumber,
			сontractOfSaleDate,
			tenant,
			leaseContractNumber,
			nextCheckupDate,
			checkupResult,
			specialMarks,
			note,
			registrationCertificateNumber,
			emptySpaceItem1,
			layoutControlItem1,
			layoutControlItem2});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Size = new System.Drawing.Size(784, 431);
			layoutControlGroup1.Text = "Root";
			layoutControlGroup1.TextVisible = false;
			// 
			// attraction
			// 
			attraction.Control = attractionMarkControl;
			attraction.CustomizationFormText = "Аттракцион";
			attraction.Location = new System.Drawing.Point(0, 0);
			attraction.Name = "layoutControlItem1";
			attraction.Size = new System.Drawing.Size(388, 24);
			attraction.Text = "Аттракцион";
			attraction.TextSize = new System.Drawing.Size(119, 13);
			// 
			// attractionType
			// 
			attractionType.Control = attractionTypeControl;
			attractionType.CustomizationFormText = "Тип";
			attractionType.Location = new System.Drawing.Point(388, 0);
			attractionType.Name = "attractionType";
			attractionType.Size = new System.Drawing.Size(376, 24);
			attractionType.Text = "Тип";
			attractionType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			attractionType.TextSize = new System.Drawing.Size(30, 13);
			attractionType.TextToControlDistance = 0;
			// 
			// manufacturer
			// 
			manufacturer.Control = manufacturerLookUpEdit;
			manufacturer.CustomizationFormText = "Завод-изготовитель";
			manufacturer.Location = new System.Drawing.Point(0, 24);
			manufacturer.Name = "manufacturer";
			manufacturer.Size = new System.Drawing.Size(764, 24);
			manufacturer.Text = "Завод-изготовитель";
			manufacturer.TextSize = new System.Drawing.Size(119, 13);
			// 
			// certificate
			// 
			certificate.Control = certificateLookUpEdit;
			certificate.CustomizationFormText = "Сертификат";
			certificate.Location = new System.Drawing.Point(0, 48);
			certificate.Name = "certificate";
			certificate.Size = new System.Drawing.Size(764, 24);
			certificate.Text = "Сертификат";
			certificate.TextSize = new System.Drawing.Size(119, 13);
			// 
			// supplier
			// 
			supplier.Control = attractionSupplierControl1;
			supplier.CustomizationFormText = "Поставщик";
			supplier.Location = new System.Drawing.Point(0, 96);
			supplier.Name = "supplier";
			supplier.Size = new System.Drawing.Size(764, 24);
			supplier.Text = "Поставщик";
			supplier.TextSize = new System.Drawing.Size(119, 13);
			// 
			// issueYear
			// 
			issueYear.Control = issueYearEdit;
			issueYear.CustomizationFormText = "Год выпуска";
			issueYear.Location = new System.Drawing.Point(0, 120);
			issueYear.Name = "issueYear";
			issueYear.Size = new System.Drawing.Size(378, 24);
			issueYear.Text = "Год выпуска";
			issueYear.TextSize = new System.Drawing.Size(119, 13);
			// 
			// workNumber
			// 
			workNumber.Control = workNumberEdit;
			workNumber.CustomizationFormText = "Заводской номер";
			workNumber.Location = new System.Drawing.Point(378, 120);
			workNumber.Name = "workNumber";
			workNumber.Size = new System.Drawing.Size(386, 24);
			workNumber.Text = "Заводской номер";
			workNumber.TextSize = new System.Drawing.Size(119, 13);
			// 
			// installationPosition
			// 
			installationPosition.Control = attractionInstallationPositionControl1;
			installationPosition.CustomizationFormText = "Место установки";
			installationPosition.Location = new System.Drawing.Point(0, 144);
			installationPosition.Name = "installationPosition";
			installationPosition.Size = new System.Drawing.Size(379, 24);
			installationPosition.Text = "Место установки";
			installationPosition.TextSize = new System.Drawing.Size(119, 13);
			// 
			// currentDate
			// 
			currentDate.Control = currentDateWithTimeEdit1;
			currentDate.CustomizationFormText = "Дата проведения ТО";
			currentDate.Location = new System.Drawing.Point(0, 216);
			currentDate.Name = "currentDate";
			currentDate.Size = new System.Drawing.Size(379, 24);
			currentDate.Text = "Дата проведения ТО";
			currentDate.TextSize = new System.Drawing.Size(119, 13);
			// 
			// issuedSpecialDocument
			// 
			issuedSpecialDocument.Control = issuedSpecialDocumentControl;
			issuedSpecialDocument.CustomizationFormText = "issuedSpecialDocument";
			issuedSpecialDocument.Location = new System.Drawing.Point(0, 288);
			issuedSpecialDocument.Name = "issuedSpecialDocument";
			issuedSpecialDocument.Size = new System.Drawing.Size(764, 33);
			issuedSpecialDocument.Text = "issuedSpecialDocument";
			issuedSpecialDocument.TextSize = new System.Drawing.Size(0, 0);
			issuedSpecialDocument.TextToControlDistance = 0;
			issuedSpecialDocument.TextVisible = false;
			// 
			// address
			// 
			address.Control = addressEdit;
			address.CustomizationFormText = "Адрес";
			address.Location = new System.Drawing.Point(379, 144);
			address.Name = "layoutControlItem3";
			address.Size = new System.Drawing.Size(385, 24);
			address.Text = "Адрес";
			address.TextSize = new System.Drawing.Size(119, 13);
			// 
			// contractOfSaleNumber
			// 
			contractOfSaleNumber.Control = contractOfSaleNumberEdit;
			contractOfSaleNumber.CustomizationFormText = "№ дог. купли-продажи";
			contractOfSaleNumber.Location = new System.Drawing.Point(0, 168);
			contractOfSaleNumber.Name = "contractOfSaleNumber";
			contractOfSaleNumber.Size = new System.Drawing.Size(379, 24);
			contractOfSaleNumber.Text = "№ дог. купли-продажи";
			contractOfSaleNumber.TextSize = new System.Drawing.Size(119, 13);
			// 
			// сontractOfSaleDate
			// 
			сontractOfSaleDate.Control = сontractOfSaleDateEdit;
			сontractOfSaleDate.CustomizationFormText = "Дата договора";
			сontractOfSaleDate.Location = new System.Drawing.Point(379, 168);
			сontractOfSaleDate.Name = "сontractOfSaleDate";
			сontractOfSaleDate.Size = new System.Drawing.Size(385, 24);
			сontractOfSaleDate.Text = "Дата договора";
			сontractOfSaleDate.TextSize = new System.Drawing.Size(119, 13);
			// 
			// tenant
			// 
			tenant.Control = tenantControl1;
			tenant.CustomizationFormText = "Арендатор";
			tenant.Location = new System.Drawing.Point(0, 192);
			tenant.Name = "tenant";
			tenant.Size = new System.Drawing.Size(379, 24);
			tenant.Text = "Арендатор";
			tenant.TextSize = new System.Drawing.Size(119, 13);
			// 
			// leaseContractNumber
			// 
			leaseContractNumber.Control = leaseContractNumberEdit;
			leaseContractNumber.CustomizationFormText = "Договор аренды";
			leaseContractNumber.Location = new System.Drawing.Point(379, 192);
			leaseContractNumber.Name = "leaseContractNumber";
			leaseContractNumber.Size = new System.Drawing.Size(385, 24);
			leaseContractNumber.Text = "Договор аренды";
			leaseContractNumber.TextSize = new System.Drawing.Size(119, 13);
			// 
			// nextCheckupDate
			// 
			nextCheckupDate.Control = nextCheckupDateEdit;
			nextCheckupDate.CustomizationFormText = "Дата следующего ТО";
			nextCheckupDate.Location = new System.Drawing.Point(379, 216);
			nextCheckupDate.Name = "nextCheckupDate";
			nextCheckupDate.Size = new System.Drawing.Size(385, 24);
			nextCheckupDate.Text = "Дата следующего ТО";
			nextCheckupDate.TextSize = new System.Drawing.Size(119, 13);
			// 
			// checkupResult
			// 
			checkupResult.Control = checkupResultEdit;
			checkupResult.CustomizationFormText = "layoutControlItem14";
			checkupResult.Location = new System.Drawing.Point(0, 240);
			checkupResult.Name = "checkupResult";
			checkupResult.Size = new System.Drawing.Size(764, 24);
			checkupResult.Text = "Результат ТО";
			checkupResult.TextSize = new System.Drawing.Size(119, 13);
			// 
			// specialMarks
			// 
			specialMarks.Control = specialMarksEdit;
			specialMarks.CustomizationFormText = "Особые отметки";
			specialMarks.Location = new System.Drawing.Point(0, 264);
			specialMarks.Name = "specialMarks";
			specialMarks.Size = new System.Drawing.Size(764, 24);
			specialMarks.Text = "Особые отметки";
			specialMarks.TextSize = new System.Drawing.Size(119, 13);
			// 
			// note
			// 
			note.Control = noteEdit;
			note.CustomizationFormText = "Примечание";
			note.Location = new System.Drawing.Point(0, 321);
			note.Name = "note";
			note.Size = new System.Drawing.Size(764, 67);
			note.Text = "Примечание";
			note.TextSize = new System.Drawing.Size(119, 13);
			// 
			// registrationCertificateNumber
			// 
			registrationCertificateNumber.Control = registrationCertificateNumberEdit;
			registrationCertificateNumber.CustomizationFormText = "№ свид. о рег.";
			registrationCertificateNumber.Location = new System.Drawing.Point(0, 72);
			registrationCertificateNumber.Name = "registrationCertificateNumber";
			registrationCertificateNumber.Size = new System.Drawing.Size(225, 24);
			registrationCertificateNumber.Text = "№ свидет. о регистр.";
			registrationCertificateNumber.TextSize = new System.Drawing.Size(119, 13);
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(524, 72);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(240, 24);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = checkNonstandardNumber;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new System.Drawing.Point(225, 72);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(299, 24);
			layoutControlItem1.Text = "layoutControlItem1";
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextToControlDistance = 0;
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = ceIsCheckupPayment;
			layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			layoutControlItem2.Location = new System.Drawing.Point(0, 388);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(764, 23);
			layoutControlItem2.Text = "layoutControlItem2";
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextToControlDistance = 0;
			layoutControlItem2.TextVisible = false;
			layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(13, 0, 0, 0);
			// 
			// editFormButtonsControl1
			// 
			editFormButtonsControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			editFormButtonsControl1.Location = new System.Drawing.Point(0, 431);
			editFormButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 36);
			editFormButtonsControl1.MinimumSize = new System.Drawing.Size(0, 36);
			editFormButtonsControl1.Name = "editFormButtonsControl1";
			editFormButtonsControl1.Size = new System.Drawing.Size(784, 36);
			editFormButtonsControl1.TabIndex = 34;
			// 
			// leaseContract
			// 
			leaseContract.Control = leaseContractNumberEdit;
			leaseContract.CustomizationFormText = "Договор аренды";
			leaseContract.Location = new System.Drawing.Point(381, 168);
			leaseContract.Name = "leaseContractNumber";
			leaseContract.Size = new System.Drawing.Size(383, 24);
			leaseContract.Text = "Договор аренды";
			leaseContract.TextSize = new System.Drawing.Size(107, 13);
			leaseContract.TextToControlDistance = 5;
			// 
			// btnPrint
			// 
			btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnPrint.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
			btnPrint.Appearance.Options.UseForeColor = true;
			btnPrint.Location = new System.Drawing.Point(414, 437);
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new System.Drawing.Size(75, 23);
			btnPrint.TabIndex = 37;
			btnPrint.Text = "Печать";
			btnPrint.Click += new System.EventHandler(btnPrint_Click);
			// 
			// AttractionCheckupOtherInspectorateEditWinForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(784, 467);
			Controls.Add(btnPrint);
			Controls.Add(layoutControl1);
			Controls.Add(editFormButtonsControl1);
			Name = "AttractionCheckupOtherInspectorateEditWinForm";
			Text = "Операции ТО для аттракциона из другой инспекции";
			((System.ComponentModel.ISupportInitialize)(viewModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(modelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(ceIsCheckupPayment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attractionMarkControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attractionTypeControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(manufacturerLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attractionMarkOriginFactoryBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(certificateLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attractionMarkOriginFactoryCertificateBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attractionSupplierControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(issueYearEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(workNumberEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attractionInstallationPositionControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tenantControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(leaseContractNumberEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(addressEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(contractOfSaleNumberEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(сontractOfSaleDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(сontractOfSaleDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nextCheckupDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nextCheckupDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkupResultEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkupResultBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(specialMarksEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(noteEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(registrationCertificateNumberEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkNonstandardNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attraction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(attractionType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(manufacturer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(certificate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(supplier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(issueYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(workNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(installationPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(currentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(issuedSpecialDocument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(contractOfSaleNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(сontractOfSaleDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tenant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(leaseContractNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nextCheckupDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkupResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(specialMarks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(note)).EndInit();
			((System.ComponentModel.ISupportInitialize)(registrationCertificateNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(leaseContract)).EndInit();
			ResumeLayout(false);
		}
	}
}
