using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using Microsoft.EntityFrameworkCore;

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

        /// <summary>
        /// Rows of the entity; a DAO of a row that is built by a query (…View) overrides it with that query.
        /// </summary>
        protected virtual IQueryable<T> Query => _unitOfWork.DbSet<T>();

        public virtual T GetById(long id)
        {
            return Query.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Row by a foreign key value; no row when the key is empty.
        /// </summary>
        public T GetById(long? id)
        {
            return id.HasValue ? GetById(id.Value) : null;
        }

        public virtual List<T> GetAll()
        {
            return Query.ToList();
        }

        /// <summary>
        /// Adds a new row to the unit of work; it is stored by the next SaveChanges.
        /// </summary>
        public void Add(T entity)
        {
            _unitOfWork.DbSet<T>().Add(entity);
        }

        /// <summary>
        /// Marks a stored row for deletion by the next SaveChanges. A row that was never stored cannot be deleted.
        /// </summary>
        public void Delete(T entity)
        {
            if (entity.Id == 0)
            {
                throw new ApplicationException("Запись не сохранена и не может быть удалена.");
            }
            _unitOfWork.DbSet<T>().Remove(entity);
        }

        /// <summary>
        /// Drops a row from the unit of work only: nothing is written for it. The row stays in
        /// the collections that hold it.
        /// </summary>
        public void DeleteFromLocal(T entity)
        {
            _unitOfWork.Entry(entity).State = EntityState.Detached;
        }

        public void DeleteAndCommit(T entity)
        {
            _unitOfWork.DbSet<T>().Remove(entity);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Deletes the row with this id; a row that is already gone deletes nothing.
        /// </summary>
        public void DeleteAndCommit(long id)
        {
            var entity = _unitOfWork.DbSet<T>().SingleOrDefault(x => x.Id == id);
            if (entity != null)
                DeleteAndCommit(entity);
        }

        /// <summary>
        /// Marks a dictionary row as no longer in use (IsActive = false) and stores it; the row stays in the database.
        /// </summary>
        public void DeactivateAndCommit(long id)
        {
            var entity = _unitOfWork.DbSet<T>().Single(x => x.Id == id);
            typeof(T).GetProperty("IsActive").SetValue(entity, false);
            _unitOfWork.SaveChanges();
        }
    }
}
