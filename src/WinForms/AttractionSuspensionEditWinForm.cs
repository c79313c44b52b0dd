using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Приостановление регистрации аттракциона (properties[0] — Id аттракциона); причина выбирается из справочника или вводится
    /// </summary>
    public partial class AttractionSuspensionEditWinForm : AttractionEditWinForm<AttractionSuspension>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionSuspensionEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создаёт модель представления и привязывает к ней поля формы.
        /// </summary>
        protected override IAbstractEditViewModel<AttractionSuspension> CreateEditViewModel(ExecuteType executeType, AttractionSuspension item, object[] properties)
        {
            var viewModel = new AttractionSuspensionEditViewModel(executeType, item, properties, this);
            cbReason.Properties.Items.AddRange(viewModel.SuspensionReasons);
            return Bind(viewModel);
        }
    }
}
