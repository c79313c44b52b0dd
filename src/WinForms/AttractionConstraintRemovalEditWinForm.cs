using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Снятие ограничения с аттракциона (properties[0] — снимаемое ограничение)
    /// </summary>
    public partial class AttractionConstraintRemovalEditWinForm : AttractionEditWinForm<AttractionConstraintRemoval>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionConstraintRemovalEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создаёт модель представления и привязывает к ней поля формы.
        /// </summary>
        protected override IAbstractEditViewModel<AttractionConstraintRemoval> CreateEditViewModel(ExecuteType executeType, AttractionConstraintRemoval item, object[] properties)
        {
            var viewModel = new AttractionConstraintRemovalEditViewModel(executeType, item, properties, this);
            return Bind(viewModel);
        }
    }
}
