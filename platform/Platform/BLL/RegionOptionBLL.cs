/*
 * Business class for regional options; it adds nothing to the rights and unit of work that its
 * base keeps.
 */
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.Platform.BLL
{
    /// <summary>
    /// Региональные настройки
    /// </summary>
    public class RegionOptionBLL : AbstractBLL
    {
        public RegionOptionBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }
    }
}
