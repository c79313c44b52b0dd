/*
 * Validates an attraction's OSAGO policy before save. The caller's OsagoAttractionParamValidate
 * decides which number fields are required, and then the validity dates are checked the same way
 * for both kinds of policy.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила полисов ОСАГО аттракционов
    /// </summary>
    public class OsagoAttractionBLL : AbstractBLL
    {
        public OsagoAttractionBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Проверка перед сохранением: у стандартного полиса серия и номер, у нестандартного — номер
        /// </summary>
        public ValidateResult IsValidate(OsagoAttraction model, OsagoAttractionParamValidate param)
        {
            var result = new ValidateResult();
            // param must not be null. A non-standard policy needs only NotStandardNumber, with
            // Serie and Number left unchecked; a standard policy is the reverse.
            if (param.IsNotStandardPolicy)
            {
                result.ErrorIf(string.IsNullOrWhiteSpace(model.NotStandardNumber), "Не указан номер полиса");
            }
            else
            {
                result.ErrorIf(string.IsNullOrWhiteSpace(model.Serie), "Не указана серия полиса");
                result.ErrorIf(string.IsNullOrWhiteSpace(model.Number), "Не указан номер полиса");
            }
            result.ErrorIf(model.StartDate == null, "Не указана дата начала действия полиса");
            result.ErrorIf(model.EndDate == null, "Не указана дата окончания действия полиса");
            // An end date equal to the start is accepted, and the comparison runs only when both
            // dates are present.
            result.ErrorIf(model.StartDate != null && model.EndDate != null && model.EndDate < model.StartDate,
                           "Дата окончания действия полиса раньше даты начала");
            return result;
        }
    }
}
