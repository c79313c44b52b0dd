/*
 * Edits a single attraction risk group using only the behavior of the generic edit view model,
 * with no changes of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionRiskGroupEditViewModel : AbstractEditViewModel<AttractionRiskGroup, AttractionRiskGroupDAO, IEditView>
    {
        public AttractionRiskGroupEditViewModel(ExecuteType executeType, AttractionRiskGroup item, IEditView view) : base(executeType, item, view)
        {
        }
    }
}
