/*
 * Prepares the editor for one installation position; a newly created position starts active,
 * marked as a park, and assigned to the session's inspectorate.
 */
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Operation;
using System.Windows;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

using Bar = IS.DaldeNia.UI.Common.ViewModels.Controls.BarModel;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.UI.Common;



using System.Windows.Controls;

using System.Linq.Expressions;
using IS.DaldeNia.UI.Attraction.Views;


namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionInstallationPositionEditViewModel : AbstractEditViewModel<AttractionInstallationPosition, AttractionInstallationPositionDAO, IEditView>
    {
        public AttractionInstallationPositionEditViewModel(ExecuteType executeType, AttractionInstallationPosition item, IEditView view) : base(executeType, item, view)
        {
            // Only new records get these defaults, while an existing record keeps the values it
            // was loaded with. The inspectorate is fetched through the DAO by the session's
            // Inspectorate_Id rather than taken from the session object.
            if (executeType == ExecuteType.New)
            {
                Model.IsPark = true;
                Model.Inspectorate= GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
                Model.IsActive=true;
            }  
        }
    }
}
