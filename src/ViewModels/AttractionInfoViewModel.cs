/*
 * Shows one attraction in read-only mode, with an image control keyed by "Attraction" and the
 * model Id. The constructor reads five region options by number. ShowRegNumber, ShowPasport,
 * ShowExpiryDate and ShowTenant become true when the value is "0", and
 * NewTerminologyAttractionMark becomes true when it is "1". ReloadAndFill swaps the model for the
 * view fetched by the item's Attraction_Id.
 */
using System.Diagnostics;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionInfoViewModel : AbstractEditViewModel<AttractionView, AttractionViewDAO, IEditView>
    {
        #region Constructors

        public AttractionInfoViewModel(AttractionView item, IEditView view)
            : base(Platform.Core.Data.Enum.ExecuteType.Read, item, view)
        {
            ImageControlModel = new ImageControlViewModel("Attraction", Model.Id, IsReadOnly);
            ShowRegNumber = GetDAO<RegionOptionDAO>().Get(322).ValueData.Equals("0");
            ShowPasport = GetDAO<RegionOptionDAO>().Get(323).ValueData.Equals("0");
            ShowExpiryDate = GetDAO<RegionOptionDAO>().Get(324).ValueData.Equals("0");
            ShowTenant = GetDAO<RegionOptionDAO>().Get(325).ValueData.Equals("0");
            NewTerminologyAttractionMark = GetDAO<RegionOptionDAO>().Get(332).ValueData.Equals("1");
        }

        #endregion

        #region Methods

        protected override void ReloadAndFill(AttractionView item)
        {
			// If the assertion fails, the trace message is raised. item.Attraction_Id.Value would
			// then fail on a null item or an empty Id.
			Trace.Assert(item != null, "На сервере не найдена запрошенная запись.");
		    Model = Client.GetByAttractionId(item.Attraction_Id.Value);
        }

        #endregion

        #region Properties
        public ImageControlViewModel ImageControlModel { get; set; }

        public bool ShowRegNumber { get; private set; }

        public bool ShowPasport { get; private set; }

        public bool ShowExpiryDate { get; private set; }

        public bool ShowTenant { get; private set; }

        public bool NewTerminologyAttractionMark { get; private set; }

        /// <summary>
        /// The value is read straight from Model and raises no change notification, so it reflects
        /// whatever ReloadAndFill last loaded.
        /// </summary>
        public bool IsTempRegistration { get { return Model.IsTempRegistration; } }

        #endregion
    }
}
