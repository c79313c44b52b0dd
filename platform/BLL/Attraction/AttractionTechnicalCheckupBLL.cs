/*
 * Checks before save that a temporary-registration technical checkup has both its start and end
 * dates and that the end does not precede the start. Every check runs on each call, so one result
 * can carry several messages.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила технических освидетельствований по временной регистрации
    /// </summary>
    public class AttractionTechnicalCheckupBLL : AbstractBLL
    {
        public AttractionTechnicalCheckupBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Проверка перед сохранением
        /// </summary>
        public ValidateResult IsValidate(AttractionTechnicalCheckup model, BaseParamValidate param)
        {
            var result = new ValidateResult();
            result.ErrorIf(model.CheckupDate == null, "Не указана дата освидетельствования");
            result.ErrorIf(model.EndCheckupDate == null, "Не указана дата окончания действия освидетельствования");
            // Uses a strict less-than, so an end date equal to the checkup date is accepted. The
            // null guards keep a missing date from also triggering this message.
            result.ErrorIf(model.CheckupDate != null && model.EndCheckupDate != null && model.EndCheckupDate < model.CheckupDate,
                           "Дата окончания действия освидетельствования раньше даты освидетельствования");
            return result;
        }
    }
}
