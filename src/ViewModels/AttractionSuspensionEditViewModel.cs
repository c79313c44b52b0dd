/*
 * Prepares an attraction's certificate-suspension record for the edit form and supplies the reason
 * texts to choose from. A new record is stamped with the current date and time. It is also linked
 * to the attraction whose id is the first element of properties, and to the current inspector. The
 * reason list is loaded for every execute type.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
#endregion

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель представления редактирования приостановление действия свидетельства для аттракционов
    /// </summary>
    public class AttractionSuspensionEditViewModel : AbstractEditViewModel<Core.Data.AttractionSuspension, AttractionSuspensionDAO, IEditView>
    {
        /// <summary>
        /// Причины приостановлений
        /// </summary>
        public List<string> SuspensionReasons { get; private set; }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип множества свойств</param>
        /// <param name="item">Элемент для редактирования</param>
        /// <param name="properties">Аттракцион и Наименование</param>
        /// <param name="view">Представление</param>
        public AttractionSuspensionEditViewModel(ExecuteType executeType, Core.Data.AttractionSuspension item, object[] properties, IEditView view)
            : base(executeType, item, view)
        {
            if (ExecuteType == ExecuteType.New)
            {
                Model.DateSuspension = DateTime.Now;
                // properties must be non-null with a boxed long in its first element; a boxed int
                // or another type makes the unboxing cast throw InvalidCastException.
                Model.Attraction = GetDAO<AttractionDAO>().GetById((long)properties[0]);
                Model.Inspector = GetDAO<InspectorDAO>().GetById(Current.Inspector_Id);
            }
            SuspensionReasons = GetDAO<AttractionSuspensionReasonDAO>().GetAll().Select(x => x.Reason).ToList();
        }
    }
}
