using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    /// <summary>
    /// Потенциальные биомеханические риски
    /// </summary>
    public class PotentialBiomechanicalRiskTypeDAO : AbstractDAO<PotentialBiomechanicalRiskType>
    {
        public PotentialBiomechanicalRiskTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }

        /// <summary>
        /// Вид риска по наименованию, null если нет
        /// </summary>
        public PotentialBiomechanicalRiskType GetByTitle(string title)
        {
            return Query.FirstOrDefault(x => x.Title == title);
        }
    }
}
