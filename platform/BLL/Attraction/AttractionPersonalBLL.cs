/*
 * Checks before save that an attraction staff record has a name. A null, empty or whitespace-only
 * Name adds the only error this rule produces, and no other field is examined.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Правила персонала, эксплуатирующего аттракционы
    /// </summary>
    public class AttractionPersonalBLL : AbstractBLL
    {
        public AttractionPersonalBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Проверка перед сохранением
        /// </summary>
        public ValidateResult IsValidate(AttractionPersonal model, BaseParamValidate param)
        {
            var result = new ValidateResult();
            result.ErrorIf(string.IsNullOrWhiteSpace(model.Name), "Не указаны ФИО работника");
            return result;
        }
    }
}
