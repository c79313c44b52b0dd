/*
 * Reads the insurance policies of one attraction, newest start date first; lookups by Id, adds and
 * deletes come from the generic base DAO.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Полисы ОСАГО аттракционов
    /// </summary>
    public class OsagoAttractionDAO : AbstractDAO<OsagoAttraction>
    {
        public OsagoAttractionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Полисы аттракциона, последние первыми
        /// </summary>
        public List<OsagoAttraction> Get(long attractionId)
        {
            // Filtering and sorting run in the database when ToList executes the query.
            return Query.Where(x => x.Attraction_Id == attractionId).OrderByDescending(x => x.StartDate).ToList();
        }
    }
}
