/*
 * Edit form for an attraction registration operation. It builds on
 * FakeAttractionRegistrationOperationEditWinForm and implements
 * IAttractionRegistrationOperationEditView, and its controls, layout items and binding sources are
 * declared here and created by InitializeComponent. The constructor runs that setup first. It then
 * attaches Format handlers to existing data bindings, which turn bound values into layout
 * visibility or display text as they pass from the data source to the controls. One handler also
 * sets the visibility of a paired empty space item, and the first time it hides the pair it
 * shrinks both to zero size, tracked by the sizeChanged field. A payment control created with the
 * form is inserted into its control collection, and the form's height grows to fit it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Attraction.WinControls;

using IS.DaldeNia.UI.Common.Converters;
using DevExpress.XtraBars;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    public partial class AttractionRegistrationOperationEditWinForm :  FakeAttractionRegistrationOperationEditWinForm, IAttractionRegistrationOperationEditView
    {
        /// <summary>
        /// Set once the hidden duplicate-fee items have been shrunk to zero size, so that they are
        /// shrunk only once.
        /// </summary>
        private bool sizeChanged;
        private AttractionRegistrationOperationEditViewModel _viewModel;
        /// <summary>
        /// Created when the instance is built, before the constructor body runs, so it already
        /// exists when the constructor adds it to Controls and reads its Height. Being readonly,
        /// the same instance stays in place for the form's lifetime.
        /// </summary>
        private readonly OperationPaymentControl paymentControl = new OperationPaymentControl();
        /// <summary>
        /// The designer components from here on are assigned inside InitializeComponent and are
        /// null until the constructor has called it, so nothing may use them earlier.
        /// </summary>
        private BindingSource viewModelBindingSource;
        private BindingSource modelBindingSource;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit memoEdit2;
        private LayoutControlItem layoutControlItem31;
        private IssuedSpecialDocumentControl issuedSpecialDocumentControl;
        private LayoutControlItem layoutControlItem4;
        private BindingSource attractionMarkBindingSource;
        private EditFormButtonsControl editFormButtonsControl1;
        private CurrentDateWithTimeEdit currentDateWithTimeEdit1;
        private LayoutControlItem layoutControlItem5;
        private DataTextEdit textEdit2;
        private AttractionMarkControl attractionMarkControl;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem6;
        private Controls.AttractionSupplierControl attractionSupplierControl1;
        private DataLookUpEdit dataLookUpEdit2;
        private DataLookUpEdit dataLookUpEdit1;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private DataTextEdit textEdit4;
        private DataTextEdit textEdit1;
        private AttractionInstallationPositionControl attractionInstallationPositionControl1;
        private DataTextEdit textEdit3;
        private SpinEdit spinEdit1;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem liAddressPlacement;
        private DataTextEdit textEdit5;
        private Controls.TenantControl tenantControl1;
        private CurrentDateEdit currentDateEdit1;
        private BindingSource attractionSupplierBindingSource;
        private BindingSource attractionInstallationPositionBindingSource;
        private BindingSource tenantBindingSource;
        private BindingSource attractionMarkOriginFactoryBindingSource;
        private BindingSource attractionBindingSource;
        private BindingSource attractionMarkOriginFactoryCertificateBindingSource;
        private DropDownButton dropDownButtonPrint;
        private PopupMenu printPopupMenu;
        private BarButtonItem barButtonItemPrint;
        private BarButtonItem barButtonItemPrintA4;
        private BarManager barManagerPrint;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private CurrentDateEdit deExpiryDate;
        private DataTextEdit teInventoryNumber;
        private LayoutControlItem layoutControlItemInventoryNumber;
        private LayoutControlItem layoutControlItemExpiryDate;
        private DataTextEdit tePassportNumber;
        private CurrentDateEdit dePassportIssueDate;
        private DataTextEdit tePassportSerie;
        private DataLookUpEdit edManufacturerCountry;
        private LayoutControlItem layoutControlItem19;
        private BindingSource countryBindingSource;
        private DataTextEdit dataTextEdit1;
        private LayoutControlItem layoutControlItem20;
        private BarButtonItem barButtonItemPrintA4v2;
        private LookUpEdit edPotentialBiomechRisk;
        private LayoutControlItem liBiomechanicalRisk;
        private BindingSource potentialBiomechRiskBindingSource;
        private IssuedSpecialDocumentControl issuedSpecialDocumentGrz;
        private LayoutControlItem liGrzAttraction;
        private CurrentDateEdit deDateEndCheckup;
        private CurrentDateEdit currentDateEdit3;
        private CurrentDateEdit deEndRegistrationDate;
        private LayoutControlItem liDateEndRegistration;
        private LayoutControlItem liDateEndPlacement;
        private LayoutControlItem liDateEndCheckup;
        private BarButtonItem barButtonItemSVR;
        private CheckEdit ceIsNotGosTaxSvr;
        private LayoutControlItem liIsNotGosTaxSvr;
        private GrzEdit edGrz;
        private LayoutControlItem liGrzPresent;
        private SpecialDocumentForSearchEdit spSvrAttraction;
        private LayoutControlItem liSvrPresent;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup lgPresentDoc;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem15;
        private CurrentDateEdit deCheckupDate;
        private LayoutControlItem liDateCheckup;
        private DataTextEdit deSerieNumCheckup;
        private LayoutControlItem liSerieNumberCheckup;
        private DataTextEdit teOrganizationCheclup;
        private LayoutControlItem liOrganizationCheckup;
        private LayoutControlGroup lgCheckup;
        private EmptySpaceItem esSvrDuplicateGosTax;
        private LayoutControlGroup lgPlacement;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private BarButtonItem barButtonItemStatement;
        private BarButtonItem barButtonItemBlank;
        private SimpleButton simpleButton1;
        private CheckEdit cbCustomSvrActive;
        private LayoutControlItem lcCustomSvrActive;
        private DataTextEdit teCustomSvrSerieNumber;
        private LayoutControlItem lcCustomSvrSerieNumber;
        private EmptySpaceItem esCustomSvr;
        private LayoutControlGroup cgCustomSvr;
        private LayoutControlGroup layoutControlGroup3;
        private DataTextEdit designatedLifeTextEdit;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem14;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleLabelItem simpleLabelItem1;
        private EmptySpaceItem emptySpaceItem3;
        private ComboBoxEdit contractOfSaleTypeComboBoxEdit;
        private PictureEdit pictureEdit1;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem22;
        private DataTextEdit parentMarkTextEdit;
        private Controls.AttractionOwnerControl ownerControl2;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem lciLegalRelationship;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem ownerLayoutControlItem;
        private LayoutControlItem layoutControlItem26;
        private DataTextEdit longitudeTextEdit;
        private DataTextEdit latitudeTextEdit;
        private LookUpEdit instalPositiondataTextEdit;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private BindingSource attractionPositionTypeBindingSource;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private LookUpEdit placementMetodComboBoxEdit;
        private BindingSource placementMethodBindingSource;
        private LookUpEdit leLegalRelationship;
        private BindingSource legalRelationshipTypeBindingSource;
        private DataTextEdit dtPassportEmpowered;
        private ComboBoxEdit cbPassportDocType;
        private DataTextEdit dtDesignatedRes;
        private LayoutControlItem lcPassport;
        private LayoutControlItem lсPassportEmpowered;
        private LayoutControlItem lcdesignatedRes;
        private MemoEdit edSvrNotes;
        private LayoutControlItem lcSvrNotes;
        private XtraTabControl tcMain;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private GroupControl grEmpoweredPerson;
        private LayoutControl layoutControl3;
        private MemoEdit meDocument;
        private CurrentDateEdit deliIssueDate;
        private AutoCompleteEdit acEmpowDocIssuedBy;
        private TextEdit teEmpoweredDocNumber;
        private DataLookUpEdit deEmpoweredDocType;
        private AutoCompleteEdit acEmpoweredMiddlename;
        private AutoCompleteEdit acEmpoweredFirstName;
        private AutoCompleteEdit acEmpoweredSurname;
        private LayoutControlGroup lgEmpoweredPerson;
        private LayoutControlItem liEmpoweredSurname;
        private LayoutControlItem liEmpoweredFirstName;
        private LayoutControlItem liEmpoweredMiddlename;
        private LayoutControlItem liEmpoweredDocType;
        private LayoutControlItem liEmpoweredDocNumber;
        private LayoutControlItem liEmpowDocIssuedBy;
        private LayoutControlItem liIssueDate;
        private LayoutControlItem liDocument;
        private GroupControl groupControl3;
        private ElementHost elementHost3;
        private SubmittedDocumentItemsControl submittedDocumentItemsControl1;
        private BindingSource identityDocumentTypeBindingSource;
        private DataLookUpEdit edTimeUnitType;
        private BindingSource timeUnitTypeBindingSource;
        private LayoutControlItem lcTimeUnitType;
        /// <summary>
        /// Composite format string with two placeholders joined by a dash with spaces around it;
        /// for example, the arguments "A" and "B" give "A – B".
        /// </summary>
        private string potentialRiskCustomTextFormat = "{0} – {1}";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public AttractionRegistrationOperationEditWinForm()
        {
            // Must run first, because it creates every field used below, including the data
            // bindings whose Format events are hooked next.
            InitializeComponent();
            // The address placement layout item is passed to SetLayoutItemReadOnlyValue with true
            // right after creation, so it starts in that state before any bound data reaches the
            // form.
            SetLayoutItemReadOnlyValue(liAddressPlacement, true);

            // The DataBindings indexer looks up the Visibility binding that already exists on the
            // item; if it were missing, the lookup would give null and the += would throw. Format
            // runs each time the bound value is pushed to the item, so the handler's result
            // replaces the raw value before the item sees it.
            liIsNotGosTaxSvr.DataBindings["Visibility"].Format += SvrGostaxElementVisibilityFormatEventHandler;
            // The owner item's Visibility binding gets its value converted the same way, through
            // Converters.ConvertVisiblity as its Format handler.
            ownerLayoutControlItem.DataBindings["Visibility"].Format += Converters.ConvertVisiblity;
            // The mark group is shown by its name.
            textEdit2.DataBindings["EditValue"].Format += (sender, e) => e.Value = (e.Value as Core.Data.AttractionMarkGroup)?.Name;
            // Added after InitializeComponent, so the payment control joins the designer's
            // controls rather than being replaced by them.
            Controls.Add(paymentControl);
            // Moves the payment control to position 1 in the collection, which places it just
            // behind the control at index 0 in z-order.
            Controls.SetChildIndex(paymentControl, 1);
            // The form grows by exactly the payment control's height; for example, a 40-pixel
            // control on a 600-pixel form gives 640, so the new control's space is added rather
            // than taken from the existing layout.
            Height += paymentControl.Height;
        }

        /// <summary>
        /// Format handler for the Visibility binding of liIsNotGosTaxSvr. The result goes back into
        /// e.Value for that item and is also copied to esSvrDuplicateGosTax, so the two are shown
        /// or hidden together on every conversion.
        /// </summary>
        void SvrGostaxElementVisibilityFormatEventHandler(object sender, ConvertEventArgs e)
        {
            // Both unboxing casts require e.Value to be a boxed long; any other type, or null,
            // makes the cast throw. A value of 1 or 94 hides the pair and any other number shows
            // it; for example, 94 gives Never and 3 gives Always.
            var visible = (long)e.Value != 1L && (long)e.Value != 94L;
            var layoutItemVisibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            e.Value = layoutItemVisibility;
            esSvrDuplicateGosTax.Visibility = layoutItemVisibility;

            // The hidden pair is collapsed once; later values are still converted above.
            if (!visible && !sizeChanged)
            {
                // Zero sizing happens only on the first hiding value. For example, the values 94,
                // 5 and 1 in turn shrink both items on the 94, show them on the 5 without
                // restoring a size, and skip resizing on the 1.
                var emptySize = new Size(0, 0);
                liIsNotGosTaxSvr.Size = emptySize;
                esSvrDuplicateGosTax.Size = emptySize;
                // The flag is set only after both items are resized, so later hiding values leave
                // the sizes alone.
                sizeChanged = true;
            }
        }
    }
}
