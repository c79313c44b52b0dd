using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список записей типа T; открывает форму редактирования записи.
    /// </summary>
    public interface IDataView<T> : IView where T : class
    {
        /// <summary>
        /// Форма редактирования записи списка
        /// </summary>
        IExecutableForm<T> EditForm { get; }
    }
}
