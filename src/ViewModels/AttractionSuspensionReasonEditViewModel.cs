/*
 * Edit form view model for one suspension reason; it adds nothing to the base class and passes the
 * execute type, item and view straight through.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionSuspensionReasonEditViewModel : AbstractEditViewModel<AttractionSuspensionReason, AttractionSuspensionReasonDAO, IEditView>
    {
        public AttractionSuspensionReasonEditViewModel(ExecuteType executeType, AttractionSuspensionReason item, IEditView view)
            : base(executeType, item, view)
        {
        }
    }
}
