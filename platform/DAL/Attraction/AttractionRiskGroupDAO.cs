/*
 * Data access for attraction risk groups; it adds nothing to its AbstractDAO base beyond the
 * constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Группы риска аттракционов
    /// </summary>
    public class AttractionRiskGroupDAO : AbstractDAO<AttractionRiskGroup>
    {
        public AttractionRiskGroupDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
