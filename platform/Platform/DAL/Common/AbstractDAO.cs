using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>
    /// Base of every DAO: reads and writes rows of one entity through a UnitOfWork.
    /// </summary>
    public abstract class AbstractDAO<T> where T : DomainObject
    {
        public readonly UnitOfWork _unitOfWork;

        protected AbstractDAO(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        protected IQueryable<T> Query => _unitOfWork.DbSet<T>();

        public virtual T GetById(long id)
        {
            return Query.FirstOrDefault(x => x.Id == id);
        }

        public virtual List<T> GetAll()
        {
            return Query.ToList();
        }
    }
}
