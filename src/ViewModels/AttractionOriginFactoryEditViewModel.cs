/*
 * Edit logic for one origin factory, which also hosts a certificate list for that factory and a
 * list of its marks. A new factory has to be saved with SaveFactory before certificates can be
 * added. A successful save hands the saved model to the nested certificate list and switches this
 * form to edit mode, so later saves update the record instead of inserting it again. AddFactory is
 * false only while an unsaved new factory is being edited.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionOriginFactoryEditViewModel : AbstractEditViewModel<AttractionOriginFactory, AttractionOriginFactoryDAO, IAttractionOriginFactoryEditView>
    {
        #region  Конструктор
        public AttractionOriginFactoryEditViewModel(ExecuteType executeType, AttractionOriginFactory item, AttractionCertificate certificate, IAttractionOriginFactoryEditView view)
            : base(executeType, item, view)
        {
            // AddFactory is true for edit and view and false only when adding.
            if (executeType != ExecuteType.Add)
            {
                AddFactory = true;
            }
            else //Добавление
            {
                AddFactory = false;
                // A new factory belongs to the current user's inspectorate and starts active.
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Platform.DAL.Common.Current.Inspectorate_Id);
                Model.IsActive = true;
            }
            if (executeType == ExecuteType.None)
            {
                // In view mode the nested certificate list is read-only; in every other mode it
                // allows editing. Its factory is the item passed in.
                attractionCertificateDataViewModel = new AttractionCertificateDataViewModel(view, item, Platform.Core.Data.Enum.DataFormExecuteType.DataFormExecuteTypeNone, null);
            }
            else
            {
                attractionCertificateDataViewModel = new AttractionCertificateDataViewModel(view, item, Platform.Core.Data.Enum.DataFormExecuteType.DataFormExecuteTypeEdit, null);
            }

            // The marks list is loaded once here for the model.
            AttractionMarkCollection = new RangeListCollectionView(GetDAO<AttractionMarkDAO>().Get(Model));
        }
        #endregion

        #region AddFactory
        private bool _addFactory;
        public bool AddFactory { get { return _addFactory; } set { _addFactory = value; OnPropertyChanged(() => AddFactory); } }
        #endregion

        #region LoadData
        protected override void LoadData() { }
        #endregion

        #region MethodsDAO
        /// <summary>
        /// Name and Address are both required. Otherwise a message box is shown and null is
        /// returned, so callers must handle null.
        /// </summary>
        protected AttractionOriginFactory CreateItem(Int64? id)
        {
            if (Model.Name != null && Model.Address != null )
            {
                
                AttractionOriginFactory newItem =
                    new AttractionOriginFactory(
                        Model.Name, 
                        Model.Address,
                        Model.IsActive,
                        Model.IsImport,
                        (long)Model.Inspectorate_Id,
                        Platform.DAL.Common.Current.Inspectorate);
                return newItem;
            }
            else
            {
                System.Windows.MessageBox.Show("Введены не все необходимые поля для завода");
                return null;
            }

        }
        #endregion

        #region  SaveFactory
        public System.Windows.Input.ICommand SaveFactoryCommand
        {
            get
            {
                // Each read builds a new command bound to SaveFactory.
                return new RelayCommand(SaveFactory);
            }
        }
        #endregion

        #region AttractionCertificateDataViewModel
        public AttractionCertificateDataViewModel attractionCertificateDataViewModel { get; private set; }
        #endregion
        #region AttractionMark
        public RangeListCollectionView AttractionMarkCollection {get;private set;}
        #endregion
        #region SaveFactory
        public void SaveFactory()
        {
            // Explicit validation is switched on only for this check, then off again, so the
            // stricter rules apply just to this save.
            UseExplicitValidation = true;
            bool isValid = IsValidate();
            UseExplicitValidation = false;
            if (isValid)
            {
                switch (_executeType)
                {
                    case(ExecuteType.Add):
                        SaveChanges();
                        // Gives the saved factory to the certificate list; its Add refuses to open
                        // until a factory is set.
                        attractionCertificateDataViewModel.SetCurrentFactory(Model);
                        OnPropertyChanged(() => attractionCertificateDataViewModel);
                        break;
                    case (ExecuteType.Edit):
                        SaveChanges();
                        break;
                    default:
                        // Any mode other than Add or Edit, such as read-only view, throws here
                        // instead of saving.
                        throw new NotImplementedException(string.Format("Неподдерживаемый тип ExecuteType: {0}", _executeType));
                }
                // After the first save the form behaves as an edit of the saved record, so
                // pressing save again updates it rather than adding a duplicate.
                _executeType = ExecuteType.Edit;
                AddFactory = true;
            }
        }
        #endregion

        #region CancelCommand
        public override System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                return new RelayCommand(Cancel);
            }
        }

        protected override void Cancel()
        {
            // Closing reports completion with no result item, so the caller gets nothing back to
            // refresh.
            RaiseExecutionFinishedEvent(null);
        }
        #endregion

        #region SaveCommand
        public override System.Windows.Input.ICommand SaveCommand
        {
            get
            {
                return new RelayCommand(Save);
            }
        }

        #endregion
    }
}
