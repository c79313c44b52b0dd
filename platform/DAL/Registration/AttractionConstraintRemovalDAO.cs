/*
 * Gives access to removals of attraction constraints through the base operations of AbstractDAO on
 * the shared unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Registration
{
    /// <summary>
    /// Снятия ограничений аттракционов
    /// </summary>
    public class AttractionConstraintRemovalDAO : AbstractDAO<AttractionConstraintRemoval>
    {
        public AttractionConstraintRemovalDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
