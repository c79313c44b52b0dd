using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Полис ОСАГО аттракциона (properties[0] — Id аттракциона): стандартный (серия и номер) или нестандартный
    /// </summary>
    public partial class OsagoAttractionEditWinForm : AttractionEditWinForm<OsagoAttraction>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public OsagoAttractionEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создаёт модель представления и привязывает к ней поля формы.
        /// </summary>
        protected override IAbstractEditViewModel<OsagoAttraction> CreateEditViewModel(ExecuteType executeType, OsagoAttraction item, object[] properties)
        {
            var viewModel = new OsagoAttractionEditViewModel(executeType, item, properties, this);
            return Bind(viewModel);
        }
    }
}
