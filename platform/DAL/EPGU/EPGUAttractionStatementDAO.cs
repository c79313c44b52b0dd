using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.EPGU
{
    /// <summary>
    /// Заявления портала государственных услуг по аттракционам.
    /// </summary>
    public class EPGUAttractionStatementDAO : AbstractDAO<EPGUAttractionStatement>
    {
        public EPGUAttractionStatementDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Заявление по его номеру на портале; null, если такого нет
        /// </summary>
        public EPGUAttractionStatement GetByPguId(string pguId)
        {
            return Query.FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
