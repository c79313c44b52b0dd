/*
 * Gives access to examination types through the base operations of AbstractDAO on the shared unit
 * of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Виды экспертиз
    /// </summary>
    public class ExaminationTypeDAO : AbstractDAO<ExaminationType>
    {
        public ExaminationTypeDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
