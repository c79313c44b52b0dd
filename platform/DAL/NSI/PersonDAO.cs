/*
 * Reads persons; besides the base operations, it returns a person's number by id.
 */
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Лица
    /// </summary>
    public class PersonDAO : AbstractDAO<Person>
    {
        public PersonDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Номер лица по его идентификатору
        /// </summary>
        public long GetNumber(long personId)
        {
            // Only the number column is read. First throws when no person has the id, and Value
            // throws when the number is null.
            return Query.Where(x => x.Id == personId).Select(x => x.Number).First().Value;
        }
    }
}
