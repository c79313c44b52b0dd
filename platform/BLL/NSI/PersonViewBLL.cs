using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.NSI
{
    /// <summary>
    /// Сведения о лицах
    /// </summary>
    public class PersonViewBLL : AbstractBLL
    {
        public PersonViewBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Наименование (ФИО) владельца, null если лица нет
        /// </summary>
        public string GetOwnerName(long personId)
        {
            return new PersonViewDAO(_unitOfWork).GetById(personId)?.Name;
        }
    }
}
