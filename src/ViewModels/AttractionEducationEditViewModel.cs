/*
 * Edits one education record, and when creating one it attaches the person passed from the list as
 * properties[0]. The person is reloaded by Id. The Institution and Qualification setters swap the
 * chosen object for one loaded by Id from its DAO, so the model holds DAO-loaded instances.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using ExecuteType = IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionEducationEditViewModel : AbstractEditViewModel<AttractionEducation, AttractionEducationDAO, IEditView>
    {
        public AttractionEducationEditViewModel(ExecuteType executeType, AttractionEducation item, IEditView view, object[] properties) : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Create)
            {
                // properties[0] must be an AttractionPersonal, or the cast throws. On Read or Edit
                // the existing link is kept.
                Model.AttractionPersonal = GetDAO<AttractionPersonalDAO>().GetById(((AttractionPersonal)properties[0]).Id);
            }
        }

        public Institution Institution
        {
            get { return Model.Institution; }
            set
            {
                // A null selection is stored as is and clears the link. Otherwise the entity is
                // reloaded by its Id.
                Model.Institution = value == null ? value : GetDAO<InstitutionDAO>().GetById(value.Id);
                OnPropertyChanged(() => Institution);
            }
        }

        public Qualification Qualification
        {
            get { return Model.Qualification; }
            set
            {
                Model.Qualification = value == null ? value : GetDAO<QualificationDAO>().GetById(value.Id);
                OnPropertyChanged(() => Qualification);
            }
        }
    }
}
