/*
 * Gives access to submitted document types through the base operations of AbstractDAO on the
 * shared unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Типы представленных документов
    /// </summary>
    public class SubmittedDocumentTypeDAO : AbstractDAO<SubmittedDocumentType>
    {
        public SubmittedDocumentTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
