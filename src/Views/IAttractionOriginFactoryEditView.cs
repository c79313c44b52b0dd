using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.Views
{
    /// <summary>
    /// Форма завода-изготовителя со списком его сертификатов.
    /// </summary>
    public interface IAttractionOriginFactoryEditView : IEditView, IDataView<AttractionCertificate>
    {
    }
}
