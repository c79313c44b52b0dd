/*
 * Holds the save-time rules for a checkup of an attraction registered by another inspectorate.
 * IsValidate runs every check in turn on one ValidateResult, so a single call can report several
 * missing fields at once.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила освидетельствований аттракционов, зарегистрированных другой инспекцией
    /// </summary>
    public class AttractionCheckupOtherInspectorateBLL : AbstractBLL
    {
        public AttractionCheckupOtherInspectorateBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Проверка перед сохранением
        /// </summary>
        public ValidateResult IsValidate(AttractionCheckupOtherInspectorate model)
        {
            var result = new ValidateResult();
            result.ErrorIf(model.OperationDate == null, "Не указана дата освидетельствования");
            result.ErrorIf(string.IsNullOrWhiteSpace(model.RegistrationCertificateNumber), "Не указан номер свидетельства о регистрации");
            result.ErrorIf(model.AttractionMark == null, "Не указана марка аттракциона");
            result.ErrorIf(model.AttractionCheckupResult == null, "Не указан результат освидетельствования");
            result.ErrorIf(model.NextCheckupDate == null, "Не указана дата следующего освидетельствования");
            // Runs only when both dates exist, so a missing date yields just its own message
            // above. The comparison is strict: a next checkup equal to the checkup date is
            // rejected.
            result.ErrorIf(model.OperationDate != null && model.NextCheckupDate != null && model.NextCheckupDate <= model.OperationDate,
                           "Дата следующего освидетельствования должна быть позже даты освидетельствования");
            return result;
        }
    }
}
