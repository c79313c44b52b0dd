/*
 * Gives access to identity document types through the base operations of AbstractDAO on the shared
 * unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Типы документов, удостоверяющих личность
    /// </summary>
    public class IdentityDocumentTypeDAO : AbstractDAO<IdentityDocumentType>
    {
        public IdentityDocumentTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
