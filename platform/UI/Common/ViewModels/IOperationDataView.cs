namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список операций над записями лица.
    /// </summary>
    public interface IOperationDataView<T> : IDataView<T> where T : class
    {
    }
}
