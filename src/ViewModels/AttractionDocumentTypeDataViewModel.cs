#region
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
#endregion

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель представления работы со справочником типов документов аттракционов
    /// </summary>
    public class AttractionDocumentTypeDataViewModel : AbstractDataViewModel<Core.Data.AttractionDocumentType,
        AttractionDocumentTypeDAO, IDataView<Core.Data.AttractionDocumentType>>
    {
        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип данных представления</param>
        /// <param name="view">Представление</param>
        public AttractionDocumentTypeDataViewModel(DataFormExecuteType executeType, IDataView<Core.Data.AttractionDocumentType> view) : base(executeType, view) { }
        #endregion
    }
}
