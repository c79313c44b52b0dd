/*
 * Checks before save that a checkup of a registered attraction has its date, result and next
 * checkup date, and that the next checkup comes later. It applies the same date rule as the
 * other-inspectorate checkup but does not ask for a mark or a certificate number.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила технических освидетельствований зарегистрированных аттракционов
    /// </summary>
    public class CheckupRegisteredAttractionOperationBLL : AbstractBLL
    {
        public CheckupRegisteredAttractionOperationBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Проверка перед сохранением
        /// </summary>
        public ValidateResult IsValidate(CheckupRegisteredAttractionOperation model, BaseParamValidate param)
        {
            var result = new ValidateResult();
            result.ErrorIf(model.OperationDate == null, "Не указана дата освидетельствования");
            result.ErrorIf(model.AttractionCheckupResult == null, "Не указан результат освидетельствования");
            result.ErrorIf(model.NextCheckupDate == null, "Не указана дата следующего освидетельствования");
            // The comparison is strict, so a next checkup date equal to the operation date fails;
            // the temporary-registration checkup rule, by contrast, allows equal dates.
            result.ErrorIf(model.OperationDate != null && model.NextCheckupDate != null && model.NextCheckupDate <= model.OperationDate,
                           "Дата следующего освидетельствования должна быть позже даты освидетельствования");
            return result;
        }
    }
}
