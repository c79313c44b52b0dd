/*
 * Data access for checkup results that adds no queries of its own and relies only on inherited
 * members.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Результаты технического освидетельствования
    /// </summary>
    public class AttractionCheckupResultDAO : AbstractDAO<AttractionCheckupResult>
    {
        public AttractionCheckupResultDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
