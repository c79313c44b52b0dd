/*
 * Lists attraction deregistration operations for one inspectorate between StartDate and EndDate,
 * and reloads them through Client. The constructor loads every inspectorate into InspectorateList
 * and picks the one whose Id matches Current.Inspectorate_Id. It shows the combobox only when
 * Current.IsMain, builds the toolbar, and only then sets _initialized and refreshes. Until
 * _initialized is true, RefreshCollection does nothing, so no query runs before Inspectorate is
 * chosen.
 */
using System.Linq;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionDeregistrationOperationDataViewModel : AbstractRegisterDataViewModel<AttractionDeregistrationOperationView, AttractionDeregistrationOperation, AttractionDeregistrationOperationViewDAO, IDataView<AttractionDeregistrationOperation>>
    {
        private bool _showCombobox;

        public AttractionDeregistrationOperationDataViewModel(DataFormExecuteType executeType, IDataView<AttractionDeregistrationOperation> view)
            : base(executeType, view)
		{
            _dataFormExecuteType = executeType;
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            // SingleOrDefault gives null when no inspectorate matches, and it throws if two share
            // the Id.
            Inspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();
            ShowCombobox = Current.IsMain;
            CreateToolBar();
            _initialized = true;
            RefreshCollection();
		}

        protected override PersonOperationPage OperationType
        {
            get { return PersonOperationPage.AttractionDeregistration; }
        }

        private DataFormExecuteType _dataFormExecuteType { get; set; }
        public bool ShowCombobox
        {
            get
            {
                return _showCombobox;
            }
            set
            {
                _showCombobox = value;
                // Raising the change lets bindings on ShowCombobox update when it is reassigned.
                OnPropertyChanged(() => ShowCombobox);
            }
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mainBar = new BarModel();
            Bars.Add(mainBar);
            // Refresh is offered only while editing, but Show is always added.
            if (IsEditing)
            {
                mainBar.Commands.Add(RefreshCommand);
            }
            mainBar.Commands.Add(ShowCommand);
        }

        public void RefreshRegister()
        {
            // This reloads the register without passing an item to CollectionHelper.Refresh.
            RefreshCollection(null);
        }

        protected override void Print()
        {
        }

	    protected override void RefreshCollection(AttractionDeregistrationOperationView item)
        {
            // The guard skips any refresh requested before the constructor has finished its setup.
            if (_initialized)
              CollectionHelper.Refresh(DataCollection, Client.Get(Inspectorate, StartDate, EndDate), item);
        }
    }
}
