/*
 * Edits one attraction technical checkup record in a form with two date editors and two text
 * editors bound to the record. The constructor builds the controls and marks all four editors
 * mandatory. CreateEditViewModel then builds the view model, gives it to the button bar, sets the
 * layout's read-only state from it, and points both binding sources at live objects.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    // FakeBaseClass
    public class FakeAttractionTechnicalCheckupEditWinForm : Common.WinForms.AbstractEditWinForm<AttractionTechnicalCheckup>
    {
    }

    public partial class AttractionTechnicalCheckupEditWinForm : FakeAttractionTechnicalCheckupEditWinForm
    {
        public AttractionTechnicalCheckupEditWinForm()
        {
            InitializeComponent();
            // These calls must follow InitializeComponent, since the editor fields are null until
            // it creates them.
            MdiManager.SetMandatory(teOrganization);
            MdiManager.SetMandatory(teSerieNumber);
            MdiManager.SetMandatory(deCheckupDate);
            MdiManager.SetMandatory(deCheckupEndDate);
        }

        protected override IAbstractEditViewModel<AttractionTechnicalCheckup> CreateEditViewModel(ExecuteType executeType, AttractionTechnicalCheckup item, object[] properties)
        {

            var viewModel = new AttractionTechnicalCheckupEditViewModel(executeType, item, properties, this);
            editFormButtonsControl1.ViewModel = viewModel;
            layoutControl1.OptionsView.IsReadOnly = viewModel.IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // This replaces the designer's type-only data source with the actual record, so the
            // bound editors show and write its values.
            modelBindingSource.DataSource = viewModel.Model;
            viewModelBindingSource.DataSource = viewModel;
            return viewModel;
        }
    }
}
