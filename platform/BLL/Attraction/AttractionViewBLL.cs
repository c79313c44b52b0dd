using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Сведения об аттракционах лица
    /// </summary>
    public class AttractionViewBLL : AbstractBLL
    {
        public AttractionViewBLL(UserRights userRights, UnitOfWork unitOfWork) : base(userRights, unitOfWork)
        {
        }

        /// <summary>
        /// Аттракционы лица, зарегистрированные к дате dateTo (без даты — все), и состоящие на учёте, и
        /// снятые с учёта
        /// </summary>
        public List<AttractionView> GetRegistredAndDeregistAttrByPerson(long personNumber, DateTime? dateTo)
        {
            var dao = new AttractionViewDAO(_unitOfWork);
            dateTo = dateTo.EndOfDay();
            return dao.Get(personNumber, false).Concat(dao.Get(personNumber, true))
                      .Where(x => dateTo == null || x.RegistrationDate <= dateTo)
                      .OrderBy(x => x.RegistrationDate)
                      .ToList();
        }
    }
}
