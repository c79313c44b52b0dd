#region
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
#endregion

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель представления редактирования типа документов аттракционов
    /// </summary>
    public class AttractionDocumentTypeEditViewModel : AbstractEditViewModel<Core.Data.AttractionDocumentType, 
        AttractionDocumentTypeDAO, IEditView>
    {
        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип множества свойств</param>
        /// <param name="item">Редактируемый элемент</param>
        /// <param name="view">Представление</param>
        public AttractionDocumentTypeEditViewModel(ExecuteType executeType, Core.Data.AttractionDocumentType item, IEditView view)
            : base(executeType, item, view) {  }
        #endregion
    }
}
