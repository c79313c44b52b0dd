/*
 * Adds one query to its AbstractDAO base: the personnel records of a person, matched on Person_Id
 * and sorted by name.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Персонал лиц, эксплуатирующих аттракционы
    /// </summary>
    public class AttractionPersonalDAO : AbstractDAO<AttractionPersonal>
    {
        public AttractionPersonalDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Персонал лица
        /// </summary>
        public List<AttractionPersonal> GetAttractionPersonalByPersonId(long personId)
        {
            // A person id that matches no record yields an empty list.
            return Query.Where(x => x.Person_Id == personId).OrderBy(x => x.Name).ToList();
        }
    }
}
