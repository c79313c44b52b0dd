/*
 * Reads staff education records of attraction personnel. Each record is loaded together with its
 * institution and qualification in the same query.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Образование персонала
    /// </summary>
    public class AttractionEducationDAO : AbstractDAO<AttractionEducation>
    {
        public AttractionEducationDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Образование с учебным заведением и квалификацией, которые показывает его форма
        /// </summary>
        public override AttractionEducation GetById(long id)
        {
            // Overrides the base lookup so the institution and qualification come in the same
            // query as the record. Returns null when no record has the id.
            return Query.Include(x => x.Institution).Include(x => x.Qualification).FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Образование работника
        /// </summary>
        public List<AttractionEducation> GetAttractionEducationsByAttractionPersonId(long attractionPersonalId)
        {
            // Ordering by Id gives a stable order between calls. An employee without records gets
            // an empty list, not null.
            return Query.Include(x => x.Institution).Include(x => x.Qualification).Where(x => x.AttractionPersonal_Id == attractionPersonalId).OrderBy(x => x.Id).ToList();
        }
    }
}
