/*
 * Data access for attraction suppliers; it adds nothing to its InspectorateDictionaryDAO base
 * beyond the constructor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.DAL.Attraction
{
    /// <summary>
    /// Поставщики аттракционов
    /// </summary>
    public class AttractionSupplierDAO : InspectorateDictionaryDAO<AttractionSupplier>
    {
        public AttractionSupplierDAO(UnitOfWork unitOfWork) : base(unitOfWork)
        {
        }
    }
}
