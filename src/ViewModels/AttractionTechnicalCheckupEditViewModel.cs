/*
 * Prepares an attraction's technical-checkup record for the edit form, keeps its end date tied to
 * the checkup date, and delegates validation to AttractionTechnicalCheckupBLL. A new record gets
 * the current date and time as checkup date, and an end date one year later passed through
 * EndOfDay. It also gets the attraction from the first element of properties and the current
 * inspector. The constructor subscribes to the model's PropertyChanged, and Dispose unsubscribes.
 */
#region
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.Common;
#endregion

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель представления редактирования технического осмотра аттракционов
    /// </summary>
    public class AttractionTechnicalCheckupEditViewModel : AbstractEditViewModel<Core.Data.AttractionTechnicalCheckup, AttractionTechnicalCheckupDAO,
    IEditView>
    {
        #region private поля

        private AttractionTechnicalCheckupBLL attractionTechnicalCheckupBLL;

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип множества свойств</param>
        /// <param name="item">Элемент для редактирования</param>
        /// <param name="properties">ID аттракциона</param>
        /// <param name="view">Представление</param>
        public AttractionTechnicalCheckupEditViewModel(ExecuteType executeType, Core.Data.AttractionTechnicalCheckup item, object[] properties, IEditView view)
            : base(executeType, item, view)
        {
            if (ExecuteType == ExecuteType.New)
            {
                Model.CheckupDate = DateTime.Now;
                // Same rule as the handler below: add one year, then apply EndOfDay. A leap-day
                // checkup ends on the last day of February a year later, as DateTime.AddYears
                // gives.
                Model.EndCheckupDate = Model.CheckupDate.Value.AddYears(1).EndOfDay();

                Model.Attraction = GetDAO<AttractionDAO>().GetById((long)properties[0]);
                Model.Inspector = GetDAO<InspectorDAO>().GetById(Current.Inspector_Id);
            }
            // Subscribed for every execute type, after the defaults above are set.
            Model.PropertyChanged += Model_PropertyChanged;
            attractionTechnicalCheckupBLL = new AttractionTechnicalCheckupBLL(Current.UserRights, _context);
        }

        #endregion

        #region События и трансляторы

        public void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of CheckupDate to a non-null value recomputes the end date,
            // overwriting any end date the user entered; clearing CheckupDate leaves
            // EndCheckupDate as it was.
            if (e.PropertyName == GetPropertyName<DateTime?>(x => x.CheckupDate) && Model.CheckupDate.HasValue)
            {
                Model.EndCheckupDate = Model.CheckupDate.Value.AddYears(1).EndOfDay();
            }
        }

        public override void Dispose()
        {
            // Removing the handler stops the model's event from holding a reference to this view
            // model.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose();
        }
        #endregion

        #region Вспомогательные функции

        protected override bool IsValidate()
        {
            // Runs the BLL check with a new default parameter object, hands the result to
            // HandleValidateResult, and reports its IsValidate flag.
            var result = attractionTechnicalCheckupBLL.IsValidate(Model, new BaseParamValidate());
            HandleValidateResult(result, false);
            return result.IsValidate;
        }
        #endregion
    }
}
