/*
 * Prepares a supplier record for the edit form. When the execute type is New, it assigns the
 * inspectorate loaded by the current user's Inspectorate_Id and marks the record active. For any
 * other execute type, the record passed in is not changed.
 */
#region
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
#endregion

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель представления редактирования производителя аттракционов
    /// </summary>
    public class AttractionSupplierEditViewModel : AbstractEditViewModel<Core.Data.AttractionSupplier, AttractionSupplierDAO, IEditView>
    {
        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип множества свойств</param>
        /// <param name="item">Элемент для редактирования</param>
        /// <param name="view">Представление</param>
        public AttractionSupplierEditViewModel(ExecuteType executeType, Core.Data.AttractionSupplier item, IEditView view)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.New)
            {
                // The inspectorate entity is fetched through the DAO by id rather than taken from
                // Current.
                Model.Inspectorate = GetDAO<Platform.DAL.Common.InspectorateDAO>().GetById(Platform.DAL.Common.Current.Inspectorate_Id);
                Model.IsActive = true;
            }
        }
        #endregion
    }
}
