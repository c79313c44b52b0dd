/*
 * Reads deregistration operations as flat registry rows. GetById, GetAll and the filtered Get each
 * build a query over the operations and hand it to Project, which sorts newest first and pulls
 * names from the person, the mark, the reason and the inspector. Get combines an optional
 * inspectorate and an optional date range, and any null argument drops its own filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Реестр снятий аттракционов с учёта
    /// </summary>
    public class AttractionDeregistrationOperationViewDAO : AbstractDAO<AttractionDeregistrationOperationView>
    {
        public AttractionDeregistrationOperationViewDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        public override AttractionDeregistrationOperationView GetById(long id)
        {
            return Project(_unitOfWork.DbSet<AttractionDeregistrationOperation>().Where(x => x.Id == id)).FirstOrDefault();
        }

        public override List<AttractionDeregistrationOperationView> GetAll()
        {
            return Project(_unitOfWork.DbSet<AttractionDeregistrationOperation>());
        }

        /// <summary>
        /// Снятия с учёта за период (границы без значения не ограничивают), проведённые инспекторами
        /// инспекции (null — всех инспекций)
        /// </summary>
        public List<AttractionDeregistrationOperationView> Get(Inspectorate inspectorate, DateTime? startDate, DateTime? endDate)
        {
            // The filter matches on the inspector's inspectorate, not on any inspectorate stored
            // on the operation itself.
            var inspectorateId = inspectorate?.Id;
            // The upper bound goes through EndOfDay and is compared with <=, while startDate is
            // compared with >= exactly as given.
            endDate = endDate.EndOfDay();
            return Project(_unitOfWork.DbSet<AttractionDeregistrationOperation>()
                .Where(x => inspectorateId == null || x.Inspector.Inspectorate_Id == inspectorateId)
                .Where(x => startDate == null || x.OperationDate >= startDate)
                .Where(x => endDate == null || x.OperationDate <= endDate));
        }

        private static List<AttractionDeregistrationOperationView> Project(IQueryable<AttractionDeregistrationOperation> operations)
        {
            // Sorting by OperationDate runs in the database before the projection; the rows are
            // then copied into view objects and materialised by ToList.
            return operations
                .OrderByDescending(x => x.OperationDate)
                .Select(x => new AttractionDeregistrationOperationView
                {
                    Id = x.Id,
                    Attraction_Id = x.Attraction_Id,
                    OperationDate = x.OperationDate,
                    PersonName = x.Person.Name,
                    AttractionMark = x.Attraction.AttractionMark.Name,
                    DeregistrationReason = x.AttractionDeregistrationReason.Name,
                    InspectorName = x.Inspector.InitialsName,
                    Note = x.Note
                })
                .ToList();
        }
    }
}
