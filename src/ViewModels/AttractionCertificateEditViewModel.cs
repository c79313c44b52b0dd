/*
 * Edit form logic for a single certificate. It reloads the owning factory by id and fills defaults
 * for a new record. It also builds the list of certificate centers the user may choose from. The
 * centers list depends on the user's inspectorate and on a region option read in the constructor,
 * so LoadData waits until that option has been read.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Windows.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;


namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionCertificateEditViewModel : AbstractEditViewModel<AttractionCertificate, AttractionCertificateDAO, IEditView>
    {
        private bool _initialized;

        #region Конструктор
        public AttractionCertificateEditViewModel(ExecuteType executeType, AttractionCertificate item, AttractionOriginFactory originFactory, IEditView view)
            : base(executeType, item, view)
        {
            // The factory is read again through its own DAO by id, so originFactory must not be
            // null.
            Model.AttractionOriginFactory = GetDAO<AttractionOriginFactoryDAO>().GetById(originFactory.Id);

            if (executeType == ExecuteType.Add)
            {
                // A new certificate belongs to the current user's inspectorate and starts active.
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Platform.DAL.Common.Current.Inspectorate_Id);
                Model.IsActive = true;
            }
            Option = GetDAO<RegionOptionDAO>().Get(15);
            // Region editing is allowed only when the option's stored text is exactly "0".
            AllowRegionEdit = Option.ValueData == "0" ? true : false;
            _initialized = true;
            LoadData();
        }
        #endregion

        #region Option
        public RegionOption Option { get; set; }
        #endregion

        #region AllowRegionEdit
        bool AllowRegionEdit { get; set; }
        #endregion
        
        #region AttractionCertificateCenter
        public ListCollectionView AttractionCertificateCenterCollection { get; private set; }
        #endregion

        #region LoadData
        protected override void LoadData()
        {
            // Returns early until the constructor has set AllowRegionEdit; the constructor then
            // calls LoadData itself.
            if (!_initialized)
            {
                return;
            }

            // Active centers for the user's inspectorate, sorted by name. The last argument is the
            // inverse of AllowRegionEdit.
            AttractionCertificateCenterCollection = new ListCollectionView(
                GetDAO<AttractionCertificateCenterDAO>().GetActive(Current.Inspectorate, Current.IsMain, !AllowRegionEdit).OrderBy(x => x.Name).ToList());
        }
        #endregion
    }
}
