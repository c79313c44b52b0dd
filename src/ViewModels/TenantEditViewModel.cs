/*
 * View model for editing a Tenant. When it is opened to add a new record, it marks the tenant
 * active and attaches the InspectorateDAO record found by Current.Inspectorate_Id.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
 

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class TenantEditViewModel : AbstractEditViewModel<Tenant, TenantDAO, IEditView>
    {
        public TenantEditViewModel(ExecuteType executeType, Tenant item, IEditView view)
            : base(executeType, item, view)
        {
            // Defaults are applied only on Add, so editing an existing tenant keeps its stored
            // values.
            if (executeType == ExecuteType.Add)
            {
                Model.IsActive = true;
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
            }

        }

    }
}
