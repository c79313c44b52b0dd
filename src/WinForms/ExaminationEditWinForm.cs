using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Экспертиза аттракциона (properties[0] — Id операции регистрации)
    /// </summary>
    public partial class ExaminationEditWinForm : AttractionEditWinForm<Examination>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public ExaminationEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создаёт модель представления и привязывает к ней поля формы.
        /// </summary>
        protected override IAbstractEditViewModel<Examination> CreateEditViewModel(ExecuteType executeType, Examination item, object[] properties)
        {
            var viewModel = new ExaminationEditViewModel(executeType, item, properties, this);
            examinationTypeBindingSource.DataSource = viewModel.ExaminationTypeCollection;
            examinationOpinionBindingSource.DataSource = viewModel.ExaminationOpinionCollection;
            return Bind(viewModel);
        }
    }
}
