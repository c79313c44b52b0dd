/*
 * Edit view model for attraction owners; only when creating a record does its constructor mark it
 * active and assign it to the current user's inspectorate, loaded by Current.Inspectorate_Id.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionOwnerEditViewModel : AbstractEditViewModel<AttractionOwner, AttractionOwnerDAO, IEditView>
    {
        public AttractionOwnerEditViewModel(ExecuteType executeType, AttractionOwner item, IEditView view)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Create)
            {
                Model.IsActive = true;
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
            }
        }
    }
}
