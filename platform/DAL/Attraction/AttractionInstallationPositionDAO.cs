/*
 * Data access for attraction installation positions; all behaviour is inherited from the
 * InspectorateDictionaryDAO base, which receives the unit of work.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Места установки аттракционов
    /// </summary>
    public class AttractionInstallationPositionDAO : InspectorateDictionaryDAO<AttractionInstallationPosition>
    {
        public AttractionInstallationPositionDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
