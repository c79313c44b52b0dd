using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Registrations of attractions read from the operations. A registration is a chain of
    /// registration operations, each change pointing to the operation it replaces (Parent); the
    /// last operation of a chain (no operation points to it) is the registration's current state.
    /// A chain ends with the first deregistration of the attraction dated on or after that last
    /// operation.
    /// </summary>
    internal class AttractionRegistry
    {
        private readonly UnitOfWork _unitOfWork;

        public AttractionRegistry(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Одна регистрация: текущая (последняя) операция, первая операция цепочки, снятие с учёта
        /// </summary>
        internal class Registration
        {
            public AttractionOperation Last;
            public AttractionOperation First;
            public List<long> OperationIds;
            public AttractionDeregistrationOperation Deregistration;
        }

        /// <summary>
        /// Регистрации аттракционов, операции которых отбирает filter (null — все)
        /// </summary>
        public List<Registration> Get(System.Linq.Expressions.Expression<Func<AttractionOperation, bool>> filter)
        {
            var operations = _unitOfWork.DbSet<AttractionOperation>().AsQueryable();
            if (filter != null)
            {
                var attractionIds = operations.Where(filter).Select(x => x.Attraction_Id).Distinct().ToList();
                operations = operations.Where(x => attractionIds.Contains(x.Attraction_Id));
            }
            var all = operations.OrderBy(x => x.OperationDate).ThenBy(x => x.Id).ToList();
            var ids = all.Select(x => x.Attraction_Id).Distinct().ToList();
            var deregistrations = _unitOfWork.DbSet<AttractionDeregistrationOperation>()
                .Where(x => ids.Contains(x.Attraction_Id))
                .OrderBy(x => x.OperationDate).ThenBy(x => x.Id)
                .ToList();
            var parents = new HashSet<long>(all.Where(x => x.Parent_Id.HasValue).Select(x => x.Parent_Id.Value));
            var byId = all.ToDictionary(x => x.Id);
            var result = new List<Registration>();
            foreach (var last in all.Where(x => !parents.Contains(x.Id)))
            {
                var chain = new List<long> { last.Id };
                var first = last;
                while (first.Parent_Id.HasValue && byId.ContainsKey(first.Parent_Id.Value))
                {
                    first = byId[first.Parent_Id.Value];
                    chain.Add(first.Id);
                }
                result.Add(new Registration
                {
                    Last = last,
                    First = first,
                    OperationIds = chain,
                    Deregistration = deregistrations.FirstOrDefault(x => x.Attraction_Id == last.Attraction_Id && x.OperationDate >= last.OperationDate)
                });
            }
            return result;
        }

        /// <summary>
        /// Действующая регистрация аттракциона (последняя не снятая с учёта, иначе последняя), null если нет
        /// </summary>
        public Registration GetActive(long attractionId)
        {
            var registrations = Get(x => x.Attraction_Id == attractionId);
            return registrations.Where(x => x.Deregistration == null).OrderBy(x => x.Last.OperationDate).ThenBy(x => x.Last.Id).LastOrDefault()
                ?? registrations.OrderBy(x => x.Last.OperationDate).ThenBy(x => x.Last.Id).LastOrDefault();
        }
    }
}
