/*
 * Gives access to submitted documents through the base operations of AbstractDAO on the shared
 * unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Представленные документы
    /// </summary>
    public class SubmittedDocumentDAO : AbstractDAO<SubmittedDocument>
    {
        public SubmittedDocumentDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
