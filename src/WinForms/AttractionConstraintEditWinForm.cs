using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Наложение ограничения на аттракцион (properties[0] — Id аттракциона)
    /// </summary>
    public partial class AttractionConstraintEditWinForm : AttractionEditWinForm<AttractionConstraint>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionConstraintEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создаёт модель представления и привязывает к ней поля формы.
        /// </summary>
        protected override IAbstractEditViewModel<AttractionConstraint> CreateEditViewModel(ExecuteType executeType, AttractionConstraint item, object[] properties)
        {
            var viewModel = new AttractionConstraintEditViewModel(executeType, item, properties, this);
            carConstraintTypeBindingSource.DataSource = viewModel.CarConstraintTypeCollection;
            return Bind(viewModel);
        }
    }
}
