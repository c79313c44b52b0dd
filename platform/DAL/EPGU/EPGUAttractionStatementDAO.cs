using System.Collections.Generic;
using System.Linq;
using Epgu;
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

        /// <summary>
        /// Принимает с портала (его папки folder) заявления, номеров которых ещё нет в базе
        /// данных, и сохраняет их
        /// </summary>
        public void ReceiveFromPortal(string folder)
        {
            foreach (var statement in new EpguPortal(folder).ReceiveStatements<EPGUAttractionStatement>(x => x.PguId, x => GetByPguId(x) != null))
                Add(statement);
            _unitOfWork.SaveChanges();
        }

        /// <summary>
        /// Заявления, по которым ещё нет операции регистрации или снятия с учёта
        /// </summary>
        public List<EPGUAttractionStatement> GetNotProcessed()
        {
            var registrations = _unitOfWork.DbSet<AttractionOperation>();
            var deregistrations = _unitOfWork.DbSet<AttractionDeregistrationOperation>();
            return Query.Where(x => !registrations.Any(o => o.EPGUStatement_Id == x.PguId)
                                    && !deregistrations.Any(o => o.EPGUStatement_Id == x.PguId))
                        .OrderBy(x => x.Id).ToList();
        }
    }
}
