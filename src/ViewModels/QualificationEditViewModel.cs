/*
 * Edit form view model for a qualification; only for ExecuteType.New does it preset the
 * inspectorate from Current.Inspectorate_Id and mark the record active.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class QualificationEditViewModel : AbstractEditViewModel<Qualification, QualificationDAO, IEditView>
    {
        public QualificationEditViewModel(ExecuteType executeType, Qualification item, IEditView view)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.New)
            {
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
                Model.IsActive = true;
            }
        }
    }
}
