/*
 * Edits one staff member's name and active flag, with a child grid of education records. The base
 * class builds the view model through the factory passed to its constructor, and the
 * CreateEditViewModel override stores it and binds the education grid to its child view model. The
 * button from AddChildLists saves the staff member through that stored view model.
 */
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Сотрудник и его образование. Образование новому сотруднику добавляется после того, как
    /// сотрудник сохранён. При создании лицо (PersonView) передаётся первым параметром.
    /// </summary>
    public class AttractionPersonalEditWinForm : DictionaryEditWinForm<AttractionPersonal>, IAttractionPersonalEditView
    {
        /// <summary>
        /// Education grid; it has no data until CreateEditViewModel gives it a view model.
        /// </summary>
        private readonly DataListControl educationList = new DataListControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Set only in CreateEditViewModel; the save button's handler uses it and expects it to be
        /// set first.
        /// </summary>
        private AttractionPersonalEditViewModel _viewModel;

        public AttractionPersonalEditWinForm()
            : base("Сотрудник", (executeType, item, properties, view) => new AttractionPersonalEditViewModel(executeType, item, (IAttractionPersonalEditView)view, properties))
        {
            // The third argument marks the name field as required.
            AddTextField("ФИО", "Name", true);
            AddCheckField("Активен", "IsActive");

            // Column paths reach into nested objects, such as the Name of Institution.
            educationList.AddColumn("Учебное заведение", "Institution.Name");
            educationList.AddColumn("Квалификация", "Qualification.Name");
            educationList.AddColumn("Дата окончания", "EndDate");
            // The returned control's Click runs the save command with no parameter.
            AddChildLists("AddedAttractionPersonal", new GroupBox { Text = "Образование", Dock = DockStyle.Fill, Controls = { educationList } })
                .Click += (sender, e) => _viewModel.SaveAttractionPersonalCommand.Execute(null);
        }

        /// <summary>
        /// Форма образования сотрудника
        /// </summary>
        public IExecutableForm<AttractionEducation> AttractionEducationEditForm
        {
            // Each read creates a new form instance.
            get { return new AttractionEducationEditWinForm(); }
        }

        /// <summary>
        /// Форма записи списка образования
        /// </summary>
        public IExecutableForm<AttractionEducation> EditForm
        {
            // Same as AttractionEducationEditForm, so this also gives a new form on each read.
            get { return AttractionEducationEditForm; }
        }

        /// <summary>
        /// Создаёт ViewModel и привязывает к ней список образования
        /// </summary>
        protected override IAbstractEditViewModel<AttractionPersonal> CreateEditViewModel(ExecuteType executeType, AttractionPersonal item, object[] properties)
        {
            // The base builds the view model through the factory lambda from the constructor; the
            // cast holds because that lambda always creates AttractionPersonalEditViewModel.
            _viewModel = (AttractionPersonalEditViewModel)base.CreateEditViewModel(executeType, item, properties);
            // The grid is bound here because the child view model exists only once the parent view
            // model does.
            educationList.ViewModel = _viewModel.ChildAttractionEducationDataViewModel;
            return _viewModel;
        }
    }
}
