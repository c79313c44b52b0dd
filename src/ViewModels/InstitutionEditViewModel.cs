/*
 * Edit form view model for an institution; a new record starts attached to the inspectorate with
 * id Current.Inspectorate_Id and marked active, while an existing record is edited as passed in.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class InstitutionEditViewModel : AbstractEditViewModel<Institution, InstitutionDAO, IEditView>
    {
        public InstitutionEditViewModel(ExecuteType executeType, Institution item, IEditView view)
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
