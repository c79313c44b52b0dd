/*
 * Lists portal statements for selection, with no Add button. Every load first takes new statements
 * from the configured folder into the database through the DAO, then returns the ones the DAO
 * reports as not processed. RecordSelectForm runs this load on each Execute.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Payment.WinForms;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    /// Выбор заявления с портала государственных услуг для обработки: новые заявления портала
    /// принимаются в базу данных, в списке — заявления, по которым ещё нет операции.
    /// </summary>
    public class EPGUAttractionStatementSelectWinForm : RecordSelectForm<EPGUAttractionStatement>
    {
        /// <summary>
        /// false hides the Add button permanently.
        /// </summary>
        public EPGUAttractionStatementSelectWinForm() : base("Заявления с портала государственных услуг", false)
        {
            AddColumn("Номер заявления", nameof(EPGUAttractionStatement.PguId));
            AddColumn("Марка", nameof(EPGUAttractionStatement.AttractionMark));
            AddColumn("Заводской номер", nameof(EPGUAttractionStatement.WorkNumber));
            AddColumn("Регистрационный номер", nameof(EPGUAttractionStatement.RegistrationNumber));
            AddColumn("Причина снятия с учёта", nameof(EPGUAttractionStatement.DeregistrationReason));
        }

        protected override List<EPGUAttractionStatement> LoadRecords()
        {
            // Receiving and querying share one unit of work, which is disposed when the method
            // returns; the returned list is already built by then.
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new EPGUAttractionStatementDAO(unitOfWork);
                // The receive step runs before the query so that statements taken in on this load
                // already show in the list.
                dao.ReceiveFromPortal(ClientOptionManager.EpguStatementFolder);
                return dao.GetNotProcessed();
            }
        }
    }
}
