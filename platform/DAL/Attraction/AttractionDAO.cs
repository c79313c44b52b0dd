/*
 * Data access for attractions whose only change to the base is a GetById that eagerly loads the
 * attraction's technical checkups.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Аттракционы
    /// </summary>
    public class AttractionDAO : AbstractDAO<Core.Data.Attraction>
    {
        public AttractionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Аттракцион с его техническими освидетельствованиями
        /// </summary>
        public override Core.Data.Attraction GetById(long id)
        {
            return Query.Include(x => x.AttractionTechnicalCheckup).FirstOrDefault(x => x.Id == id);
        }
    }
}
