/*
 * Edits one attraction personnel record, with a child view model for the person's education
 * entries that shares the same view and model. On create, the record is bound to the person given
 * as properties[0], assigned to the current inspectorate and marked active, and
 * AddedAttractionPersonal starts false; on edit it starts true. SaveAttractionPersonal validates
 * through AttractionPersonalBLL, saves the changes, and sets AddedAttractionPersonal to true, with
 * change notification the view can observe.
 */
using System.Collections.Generic;
using System.Windows.Input;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionPersonalEditViewModel : AbstractEditViewModel<AttractionPersonal, AttractionPersonalDAO, IAttractionPersonalEditView>
    {
        public AttractionEducationDataViewModel ChildAttractionEducationDataViewModel { get; private set; }
        public IList<AttractionEducation> AttractionEducationCollection;

        private IAttractionPersonalEditView _view;
        private AttractionPersonalBLL attractionPersonalBLL;
        private bool _addedAttractionPersonal;

        public AttractionPersonalEditViewModel(ExecuteType executeType, AttractionPersonal item, IAttractionPersonalEditView view, object[] properties)
            : base(executeType, item, view)
        {
            _view = view;
            _executeType = executeType;

            ChildAttractionEducationDataViewModel = new AttractionEducationDataViewModel(_view, Model, executeType);
            // The BLL is built with the current user's rights and the view model's data context,
            // and IsValidate uses it.
            attractionPersonalBLL = new AttractionPersonalBLL(Current.UserRights, _context);

            if (executeType == ExecuteType.Create)
            {
                AddedAttractionPersonal = false;
                // On create, properties must hold a PersonView at index 0; a null array, an empty
                // one or another type there throws.
                Model.Person_Id = ((PersonView)properties[0]).Id;
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
                Model.IsActive = true;
            }
            else
            {
                AddedAttractionPersonal = true;
            }
        }

        public ICommand SaveAttractionPersonalCommand
        {
            // Each read builds a new RelayCommand.
            get { return new RelayCommand(SaveAttractionPersonal); }
        }

        public void SaveAttractionPersonal()
        {
            // If validation fails, nothing is saved and AddedAttractionPersonal keeps its value.
            if (!IsValidate())
            {
                return;
            }

            switch (_executeType)
            {
                case ExecuteType.Create:
                case ExecuteType.Edit:
                    {
                        SaveChanges();
                        break;
                    }
                default:
                    {
                        // Any execute type other than Create or Edit throws here, before
                        // AddedAttractionPersonal is set.
                        throw new System.NotImplementedException(string.Format("Неподдерживаемый тип ExecuteType: {0}", _executeType));
                    }
            }
            AddedAttractionPersonal = true;
        }

        protected override bool IsValidate()
        {
            var validateResult = attractionPersonalBLL.IsValidate(Model, new BaseParamValidate());

            // The validation result goes to the base handler first, and then its IsValidate flag
            // is returned.
            HandleValidateResult(validateResult, false);

            return validateResult.IsValidate;
        }

        public bool AddedAttractionPersonal
        {
            get { return _addedAttractionPersonal; }
            set
            {
                _addedAttractionPersonal = value;
                OnPropertyChanged(() => AddedAttractionPersonal);
            }
        }

        public override ICommand CancelCommand
        {
            get
            {
               // Each read builds a new command, which runs the base Cancel through CancelC.
               return new RelayCommand(() => CancelC());
            }
        }

        public void CancelC()
        {
            base.Cancel();
        }
    }
}
