/*
 * Checks before save that an examination has its type, date and opinion set. All three checks run
 * on every call, so each missing field adds its own message to the returned result.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила экспертиз аттракционов
    /// </summary>
    public class AttractionExaminationBLL : AbstractBLL
    {
        public AttractionExaminationBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Проверка перед сохранением
        /// </summary>
        public ValidateResult IsValidate(Examination model, BaseParamValidate param)
        {
            // The checks only test for null; no dates or field combinations are compared.
            var result = new ValidateResult();
            result.ErrorIf(model.ExaminationType == null, "Не указан вид экспертизы");
            result.ErrorIf(model.ExaminationDate == null, "Не указана дата экспертизы");
            result.ErrorIf(model.ExaminationOpinion == null, "Не указано заключение экспертизы");
            return result;
        }
    }
}
