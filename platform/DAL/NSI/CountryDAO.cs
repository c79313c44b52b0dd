using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Страны
    /// </summary>
    public class CountryDAO : AbstractDAO<Country>
    {
        public CountryDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Страна по полному наименованию, null если нет
        /// </summary>
        public Country GetByFullName(string fullName)
        {
            return Query.FirstOrDefault(x => x.FullName == fullName);
        }
    }
}
