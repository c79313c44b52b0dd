using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Реестр снятых с учёта аттракционов за период по инспекции; инспекцию выбирает только
    /// пользователь главной инспекции.
    /// </summary>
    public class AttractionDeregistrationOperationDataWinForm : AttractionPeriodDataWinForm<AttractionDeregistrationOperation>
    {
        /// <summary>
        /// Модель представления
        /// </summary>
        private AttractionDeregistrationOperationDataViewModel _viewModel;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionDeregistrationOperationDataWinForm()
        {
            Text = "Снятые с учёта аттракционы";
            leInspectorate.DataBindings.Add(new Binding("Visible", viewModelBindingSource, "ShowCombobox", true));
            DataList.AddDefaultColumns(typeof(AttractionDeregistrationOperationView));
        }

        /// <summary>
        /// Операция снятия с учёта открывается своей формой.
        /// </summary>
        public override IExecutableForm<AttractionDeregistrationOperation> EditForm => new AttractionDeregistrationOperationEditWinForm();

        protected override object CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            _viewModel = new AttractionDeregistrationOperationDataViewModel(executeType, this);
            return Bind(_viewModel, _viewModel.InspectorateList);
        }

        protected override void Find()
        {
            _viewModel.RefreshRegister();
        }
    }
}
