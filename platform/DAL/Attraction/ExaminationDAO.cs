/*
 * Reads attraction examinations; besides the base operations, it lists the examinations of one
 * registration operation.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Экспертизы аттракционов
    /// </summary>
    public class ExaminationDAO : AbstractDAO<Examination>
    {
        public ExaminationDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Экспертизы операции регистрации
        /// </summary>
        public List<Examination> GetExaminationsByAttractionOperationID(long attractionOperationId)
        {
            // Loads each examination's type and opinion and puts the newest ExaminationDate first;
            // an operation with no examinations gives an empty list.
            return Query.Include(x => x.ExaminationType).Include(x => x.ExaminationOpinion).Where(x => x.AttractionOperation_Id == attractionOperationId).OrderByDescending(x => x.ExaminationDate).ToList();
        }
    }
}
