/*
 * Data access for registration suspension reasons; it adds nothing to its AbstractDAO base beyond
 * the constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Причины приостановления регистрации
    /// </summary>
    public class AttractionSuspensionReasonDAO : AbstractDAO<AttractionSuspensionReason>
    {
        public AttractionSuspensionReasonDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
