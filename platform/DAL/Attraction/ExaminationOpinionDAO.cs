/*
 * Gives access to examination opinions through the base operations of AbstractDAO on the shared
 * unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Заключения экспертиз
    /// </summary>
    public class ExaminationOpinionDAO : AbstractDAO<ExaminationOpinion>
    {
        public ExaminationOpinionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
