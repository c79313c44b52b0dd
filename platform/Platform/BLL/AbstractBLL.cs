using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.Platform.BLL
{
    /// <summary>
    /// Base of the business classes: the user's rights and the unit of work the checks read through.
    /// </summary>
    public abstract class AbstractBLL
    {
        protected readonly UserRights _userRights;
        protected readonly UnitOfWork _unitOfWork;

        protected AbstractBLL(UserRights userRights, UnitOfWork unitOfWork)
        {
            _userRights = userRights;
            _unitOfWork = unitOfWork;
        }
    }
}
