using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Base of the dictionaries kept per inspectorate (tenants, suppliers, factories, …): rows with
    /// Inspectorate_Id, IsActive and Name.
    /// </summary>
    public abstract class InspectorateDictionaryDAO<T> : AbstractDAO<T> where T : DomainObject
    {
        protected InspectorateDictionaryDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Rows seen by an inspectorate. A main inspectorate sees the chosen inspectorate's rows, or
        /// all rows when none is chosen; any other sees its own rows and the common ones (no
        /// inspectorate). In a centralized dictionary every inspectorate sees all rows.
        /// </summary>
        protected IQueryable<T> Filter(object inspectorate, bool isMain, bool centralized, bool onlyActive)
        {
            var query = Query;
            if (onlyActive)
                query = query.Where(x => EF.Property<bool>(x, "IsActive"));
            if (centralized)
                return query;
            var inspectorateId = (inspectorate as Inspectorate)?.Id;
            if (isMain)
                return inspectorateId.HasValue
                    ? query.Where(x => EF.Property<long?>(x, "Inspectorate_Id") == inspectorateId)
                    : query;
            return query.Where(x => EF.Property<long?>(x, "Inspectorate_Id") == inspectorateId
                                    || EF.Property<long?>(x, "Inspectorate_Id") == null);
        }

        /// <summary>
        /// Справочник с учётом инспекции и активности
        /// </summary>
        public List<T> Get(object inspectorate, bool isMain, bool onlyActive)
        {
            return Filter(inspectorate, isMain, false, onlyActive).ToList();
        }

        /// <summary>
        /// Первая запись с данным наименованием, null если нет
        /// </summary>
        public T GetByName(string name)
        {
            return Query.FirstOrDefault(x => EF.Property<string>(x, "Name") == name);
        }

        /// <summary>
        /// Запись с данным наименованием в инспекции (или общая), null если нет
        /// </summary>
        protected T GetByNameAndInspectorate(string name, long inspectorateId)
        {
            return Query.Where(x => EF.Property<string>(x, "Name") == name)
                        .Where(x => EF.Property<long?>(x, "Inspectorate_Id") == inspectorateId
                                    || EF.Property<long?>(x, "Inspectorate_Id") == null)
                        .OrderByDescending(x => EF.Property<long?>(x, "Inspectorate_Id"))
                        .FirstOrDefault();
        }
    }
}
