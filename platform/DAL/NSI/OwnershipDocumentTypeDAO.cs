using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Типы документов о праве собственности
    /// </summary>
    public class OwnershipDocumentTypeDAO : AbstractDAO<OwnershipDocumentType>
    {
        public OwnershipDocumentTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
