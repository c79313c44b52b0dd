/*
 * Reads one attraction's suspensions through the shared unit of work: its whole history, or the
 * single suspension still in force.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Приостановления регистрации аттракционов
    /// </summary>
    public class AttractionSuspensionDAO : AbstractDAO<AttractionSuspension>
    {
        public AttractionSuspensionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Приостановления аттракциона, последние первыми
        /// </summary>
        public List<AttractionSuspension> Get(long attractionId)
        {
            // Each row comes with its Inspector loaded, and the list is empty when the attraction
            // was never suspended.
            return Query.Include(x => x.Inspector)
                        .Where(x => x.Attraction_Id == attractionId)
                        .OrderByDescending(x => x.DateSuspension)
                        .ToList();
        }

        /// <summary>
        /// Действующее приостановление аттракциона (ещё не снятое возобновлением), null если его нет
        /// </summary>
        public AttractionSuspension GetByAttractionId(long attractionId)
        {
            // A suspension stays in force while no renewal operation is linked to it; if several
            // are open, the one with the latest DateSuspension is returned.
            return Query.Where(x => x.Attraction_Id == attractionId && x.AttractionRenewalOperation_Id == null)
                        .OrderByDescending(x => x.DateSuspension)
                        .FirstOrDefault();
        }
    }
}
