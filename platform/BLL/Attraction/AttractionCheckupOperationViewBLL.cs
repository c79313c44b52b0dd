/*
 * Returns the checkup coupons issued for a person's attractions, limited to an optional date
 * window and sorted. The single query method loads rows through AttractionCheckupOperationViewDAO
 * on the shared unit of work, then does the date filtering and ordering itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.BLL.Attraction
{
    /// <summary>
    /// Выданные талоны технического освидетельствования
    /// </summary>
    public class AttractionCheckupOperationViewBLL : AbstractBLL
    {
        private readonly RegionOptionDAO _regionOptionDAO;

        public AttractionCheckupOperationViewBLL(UserRights userRights, UnitOfWork unitOfWork, RegionOptionDAO regionOptionDAO)
            : base(userRights, unitOfWork)
        {
            _regionOptionDAO = regionOptionDAO;
        }

        /// <summary>
        /// Талоны, выданные по аттракционам лица за период (границы без значения не ограничивают)
        /// </summary>
        public List<AttractionCheckupOperationView> GetAllSpecialDocumentByPersonNumber(long personNumber, DateTime? dateFrom, DateTime? dateTo)
        {
            dateTo = dateTo.EndOfDay();
            // Both bounds are inclusive, but only dateTo goes through EndOfDay, so a dateFrom that
            // carries a time of day drops earlier checkups from that same day. Results come back
            // oldest first.
            return new AttractionCheckupOperationViewDAO(_unitOfWork).GetByPersonNumber(personNumber)
                .Where(x => dateFrom == null || x.CheckupDate >= dateFrom)
                .Where(x => dateTo == null || x.CheckupDate <= dateTo)
                .OrderBy(x => x.CheckupDate)
                .ToList();
        }
    }
}
