/*
 * Sets up the mark edit form's data. CreateEditViewModel builds an AttractionMarkEditViewModel and
 * points the designer's binding sources, grids and bar managers at it and at its child
 * origin-factory view model. The btnSave row shows or hides with the view model's
 * AddedAttractionMark flag. That button runs SaveAttractionMarkCommand, and ticking the default
 * flag in the factory grid goes through the child's SetDefault. The data and edit forms for
 * certificates and factories are created new on each property read.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Data.Entity.Validation;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    public partial class AttractionMarkEditWinForm : FakeAttractionMarkEditWinForm, IAttractionMarkEditView
    {
        private AttractionMarkEditViewModel _viewModel;
        public AttractionMarkEditWinForm()
        {
            InitializeComponent();
            // The Format handler turns the bound flag into a LayoutVisibility. For example, true
            // gives Never, while false or a value that is not a bool gives Always.
            liSave.DataBindings["Visibility"].Format += new ConvertEventHandler((sender, cevent) =>
            {
                cevent.Value = (cevent.Value as bool?) == true ? LayoutVisibility.Never : LayoutVisibility.Always;
            });
        }
        protected override IAbstractEditViewModel<Core.Data.AttractionMark> 
            CreateEditViewModel(ExecuteType executeType, Core.Data.AttractionMark item, params object[] properties)
        {
            // The click and cell handlers below read _viewModel, so they depend on this method
            // having run first.
            _viewModel = new AttractionMarkEditViewModel(executeType, item, this,properties);
            if (!_viewModel.IsReadOnly)
            {
                // The two fields are marked mandatory only when the form can be edited.
                MdiManager.SetMandatory(this.textEdit3);
                MdiManager.SetMandatory(this.dataLookUpEdit2);
            }           

            // BeginUpdate and EndUpdate batch the additions into one refresh. cbType binds Text to
            // AttractionDocumentTypeName, so the chosen type is stored as its name string.
            this.cbType.Properties.Items.BeginUpdate();
            foreach (AttractionDocumentType documentType in _viewModel.listAttractionDocumentType)
            {
                this.cbType.Properties.Items.Add(documentType.Name);
            }
            this.cbType.Properties.Items.EndUpdate();

            layoutControl1.OptionsView.IsReadOnly = _viewModel.IsReadOnly ? DefaultBoolean.True : DefaultBoolean.False;
            editFormButtonsControl1.ViewModel = _viewModel;
            // These DataSource assignments replace the designer's type-only sources with the live
            // model and view model.
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            attractionRiskGroupBindingSource.DataSource = _viewModel.AttractionRiskGroupCollection;
            gcAttractionOriginFactory.ViewModel = _viewModel.ChildAttractionMarkOriginFactoryDataViewModel;
            bmOriginFactory.ViewModel = _viewModel.ChildAttractionMarkOriginFactoryDataViewModel;

            gcAttractionCertificate.DataCollection = _viewModel.ChildAttractionMarkOriginFactoryDataViewModel.AttractionCertificateCollection;
            bmCertificate.BarsCollection = _viewModel.ChildAttractionMarkOriginFactoryDataViewModel.BarsCertificate;
            oldFieldsControlGroup.Visibility = _viewModel.HideOldFields ? LayoutVisibility.Never : LayoutVisibility.Always;
            return _viewModel;
        }

        #region overrides

        IExecutableDataForm<AttractionCertificate> IAttractionMarkEditView.AttractionCertificateDataWinForm
        {
            get { return new AttractionCertificateDataWinForm(); }
        }

        IExecutableForm<AttractionCertificate> IAttractionMarkEditView.AttractionCertificateEditWinForm
        {
            get { return new AttractionCertificateEditWinForm(); }
        }

        IExecutableDataForm<AttractionOriginFactory> IAttractionMarkEditView.AttractionOriginFactoryDataWinForm
        {
            get { return new AttractionOriginFactoryDataWinForm(); }
        }

        IExecutableForm<AttractionOriginFactory> IAttractionMarkEditView.AttractionOriginFactoryEditWinForm
        {
            get { return new AttractionOriginFactoryEditWinForm(); }
        }

        IExecutableForm<AttractionMarkOriginFactoryCertificate> IDataView<AttractionMarkOriginFactoryCertificate>.EditForm
        {
            // Returns null, so this interface gives no edit form for certificate link rows.
            get { return null; }
        }


        IExecutableForm<AttractionMarkOriginFactory> IDataView<AttractionMarkOriginFactory>.EditForm
        {
            // Returns null, so this interface gives no edit form for factory link rows.
            get { return null; }
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            _viewModel.SaveAttractionMarkCommand.Execute(null);
        }

        #endregion

        private void gvAttractionOriginFactory_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only the IsDefaultUnbound column is handled. Ticking it calls SetDefault(true) on
            // the child view model. Unticking writes true back into the same cell, so the user
            // cannot clear the default by unticking it.
            if (e.Column.FieldName == "IsDefaultUnbound")
            {
                if ((Boolean)e.Value)
                    _viewModel.ChildAttractionMarkOriginFactoryDataViewModel.SetDefault(true);
                else
                    gvAttractionOriginFactory.SetRowCellValue(e.RowHandle,e.Column,true);
            }
        }
    }
}
