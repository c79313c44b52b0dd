/*
 * Lists attraction risk groups using only the behavior of the generic data view model, with no
 * changes of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionRiskGroupDataViewModel : AbstractDataViewModel<AttractionRiskGroup, AttractionRiskGroupDAO, IDataView<AttractionRiskGroup>>
    {
        public AttractionRiskGroupDataViewModel(DataFormExecuteType executeType, IDataView<AttractionRiskGroup> view) : base(executeType, view)
        {
        }
    }
}
