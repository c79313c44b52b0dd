using System.Diagnostics;
using System.Linq.Expressions;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.BLL.Common;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель для снятия ограничения с аттракциона
    /// </summary>
    public class AttractionConstraintRemovalEditViewModel : AbstractEditViewModel<AttractionConstraintRemoval, AttractionConstraintRemovalDAO, IEditView>
    {
        /// <summary>
        /// Создает экземпляр модели
        /// </summary>
        /// <param name="executeType">Тип действия над объектом</param>
        /// <param name="item">Объект, с которым осуществляется действие</param>
        /// <param name="properties">Параметры, необходимые для исполнения действия</param>
        /// <param name="view">Представление</param>
        public AttractionConstraintRemovalEditViewModel(ExecuteType executeType, AttractionConstraintRemoval item, object[] properties, IEditView view)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Add)
            {
                // Add mode expects a single value: the restriction being lifted, as an
                // AttractionConstraint. Only its Id is used.
                Trace.Assert(properties.Length == 1, "Передан неверный набор параметров.");

                // Reloaded by id through this view model's DAO, so the removal references an
                // entity from the same context.
                this.Model.AttractionConstraint = GetDAO<AttractionConstraintDAO>().GetById((properties[0] as AttractionConstraint).Id);

                // The removal is recorded under the current user's inspectorate.
                this.Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
            }
        }

        /// <summary>
        /// Вид снимаемого ограничения
        /// </summary>
        public string CarConstraintTypeName => Model.AttractionConstraint.CarConstraintType.Name;
    }
}
