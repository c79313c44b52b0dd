using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Форма редактирования одной записи.
    /// </summary>
    public interface IEditView : IView
    {
    }
}
