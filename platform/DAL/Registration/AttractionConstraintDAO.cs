using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Ограничения аттракционов
    /// </summary>
    public class AttractionConstraintDAO : AbstractDAO<AttractionConstraint>
    {
        public AttractionConstraintDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Удаляет ограничение вместе с его снятиями
        /// </summary>
        public new void DeleteAndCommit(long id)
        {
            ReferenceHelper.DeleteWithDependents<AttractionConstraint>(_unitOfWork, new List<long> { id });
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Ограничение с его видом
        /// </summary>
        public override AttractionConstraint GetById(long id)
        {
            return Query.Include(x => x.CarConstraintType).FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Ограничения аттракциона с их снятиями, последние первыми
        /// </summary>
        public List<AttractionConstraint> Get(long attractionId)
        {
            return Query.Include(x => x.CarConstraintType)
                        .Include(x => x.AttractionConstraintRemoval)
                        .Where(x => x.Attraction_Id == attractionId)
                        .OrderByDescending(x => x.ConstraintDate)
                        .ToList();
        }

        /// <summary>
        /// Действующее снятие ограничения (последнее из загруженных), null если ограничение не снято
        /// </summary>
        public static AttractionConstraintRemoval GetCurrentRemoval(AttractionConstraint constraint)
        {
            return constraint.CurrentRemoval;
        }
    }
}
