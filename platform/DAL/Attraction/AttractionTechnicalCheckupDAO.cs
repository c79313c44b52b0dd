/*
 * Reads the technical checkups of one attraction, newest first, with the inspector of each checkup
 * loaded.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Технические освидетельствования аттракционов (по временной регистрации)
    /// </summary>
    public class AttractionTechnicalCheckupDAO : AbstractDAO<AttractionTechnicalCheckup>
    {
        public AttractionTechnicalCheckupDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Освидетельствования аттракциона, последние первыми
        /// </summary>
        public List<AttractionTechnicalCheckup> Get(long attractionId)
        {
            // Include loads each checkup's Inspector in the same query. Sorting by CheckupDate
            // descending puts the latest first, so a caller can take the first element as the
            // current checkup.
            return Query.Include(x => x.Inspector).Where(x => x.Attraction_Id == attractionId).OrderByDescending(x => x.CheckupDate).ToList();
        }
    }
}
