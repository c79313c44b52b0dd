/*
 * Presents two lists of attractions, each with its own toolbar and filters. The main register is
 * reloaded from Client.GetAttractionSearch using the period, inspectorate, SelectType and the
 * deregistration dates. The suspension list is reloaded from Client.GetAttractionToSuspension
 * whenever InspectorateSuspension changes or its find command runs. Both refreshes do nothing
 * until the base class sets _initialized. Forms and reports are opened through the commands on the
 * selected row of the matching list.
 */
namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Core.Data.Consts;
    using IS.DaldeNia.DAL.Attraction;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.DAL.NSI;
    using IS.DaldeNia.DAL.Operation;
    using IS.DaldeNia.Platform.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Attraction.Views;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// The three region option flags are read once in the constructor and stay fixed while the
    /// model exists.
    /// </summary>
    public class AttractionRegisterViewModel : AbstractRegisterDataViewModel<AttractionView, AttractionOperation, AttractionViewDAO, IAttractionRegisterDataVIew>
    {
        public int _selectType;
        private Inspectorate _inspectorateSuspension;

        /// <summary>
        /// The order of steps matters. SuspensionCollection and BarsSuspensions must exist before
        /// the InspectorateSuspension setter refreshes the list and CreateSuspensionToolBar clears
        /// the bars.
        /// </summary>
        public AttractionRegisterViewModel(DataFormExecuteType executeType, IAttractionRegisterDataVIew view) : base(executeType, view)
        {

            DataCollection.SortDescriptions.Add( new SortDescription( GetPropertyName( (AttractionView x) => x.PersonName ), ListSortDirection.Descending ) );
            SuspensionCollection = new RangeListCollectionView(new List<AttractionView>());
            this.SelectType = 0;
            BarsSuspensions = new System.Collections.ObjectModel.ObservableCollection<BarModel>();

            // Picks the inspectorate whose Id matches Current.Inspectorate_Id. SingleOrDefault
            // gives null when none matches and throws if more than one does. A match with Code 0
            // is stored as null by the setter.
            InspectorateSuspension = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();
            // The deregistration period starts on 1 January of the current year and ends now. For
            // example, on 15 March it covers 1 January to 15 March.
            StartDateDereg = new DateTime(DateTime.Now.Year, 1, 1);
            EndDateDereg = DateTime.Now;
            CreateSuspensionToolBar();
            //закрытие паспорта
            ShowPasport = GetDAO<RegionOptionDAO>().Get(323).ValueData.Equals("0");
            //просрочен тех. осмотр
            ShowExpiryDate = GetDAO<RegionOptionDAO>().Get(324).ValueData.Equals("0");
            //просрочен арендатор
            ShowTenant = GetDAO<RegionOptionDAO>().Get(325).ValueData.Equals("0");
        }

        public int SelectType
        {
            get { return this._selectType; }
            // A value of 2 shows the deregistration filter and resets the main period to run from
            // DateHelper.TaltatorBeginDate to now. Any other value hides the filter and leaves the
            // period as it is. Only IsDeregistrationVisible raises a change notification here.
            set
            {
                this._selectType = value;
                if (value == 2)
                {
                    this.IsDeregistrationVisible = true;
                    StartDate = DateHelper.TaltatorBeginDate;
                    EndDate = DateTime.Now;
                }
                else
                {
                    this.IsDeregistrationVisible = false;
                }
                OnPropertyChanged(() => IsDeregistrationVisible);
            }
        }

        public DateTime StartDateDereg { get; set; }

        public DateTime EndDateDereg { get; set; }
        public bool IsDeregistrationVisible { get; set; }

        public RangeListCollectionView SuspensionCollection { get; set; }

        public Inspectorate InspectorateSuspension
        {
            get
            {
                return this._inspectorateSuspension;
            }

            // A value that is null or has Code 0 is stored as null. Assigning the same instance
            // again skips both the refresh and the notification. Clearing an already null
            // selection also does nothing.
            set
            {
                if (ReferenceEquals(this._inspectorateSuspension, value) == false)
                {
                    this._inspectorateSuspension = value != null && value.Code!=0 ? value : null;
                    RefreshSuspensionCollection();
                    OnPropertyChanged(() => InspectorateSuspension);
                }
            }
        }

        /// <summary>
        /// Builds the toolbar of the main register as one bar: owner data, show, print and
        /// attraction card.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var model = new BarModel();
            Bars.Add(model);
            model.Commands.Add(ShowPersonCommand);
            model.Commands.Add(ShowCommand);
            model.Commands.Add(PrintCommand);
            model.Commands.Add(AttractionInfoCommand);
        }

        /// <summary>
        /// Follows the current item of SuspensionCollection, so it is null when that list has no
        /// selection.
        /// </summary>
        public AttractionView SuspensionSelectedItem
        {
            get { return SuspensionCollection.CurrentItem as AttractionView; }
        }

        #region Attraction Suspension


        public ObservableCollection<BarModel> BarsSuspensions
        {
            get { return (ObservableCollection<BarModel>)GetValue(BarsSuspensionProperty); }
            set { SetValue(BarsSuspensionProperty, value); }
        }

        /// <summary>
        /// The property is registered under the name "BarsSuspensions" with AbstractViewModel as
        /// its owner type.
        /// </summary>
        public static readonly DependencyProperty BarsSuspensionProperty = DependencyProperty.Register("BarsSuspensions",
                                                                                                       typeof(ObservableCollection<BarModel>),
                                                                                                       typeof(AbstractViewModel));


        /// <summary>
        /// Reloads the main register with every filter at once: period, inspectorate id (null when
        /// none is chosen), SelectType and the deregistration dates. The item is passed on to
        /// CollectionHelper.Refresh.
        /// </summary>
        protected override void RefreshCollection(AttractionView item)
        {
            if (_initialized)
            {
                CollectionHelper.Refresh(DataCollection, Client.GetAttractionSearch(StartDate, EndDate, Inspectorate?.Id, this.SelectType, StartDateDereg, EndDateDereg), item);
            }
        }

        protected override PersonOperationPage OperationType
        {
            get { return PersonOperationPage.Attraction; }
        }

        public virtual ICommand AllInspectorateSuspensionCommand
        {
            get
            {
                return new RelayCommand(AllInspectorateSuspension);
            }
        }

        /// <summary>
        /// Goes through the InspectorateSuspension setter, so the suspension list is reloaded
        /// without an inspectorate id.
        /// </summary>
        private void AllInspectorateSuspension()
        {
            InspectorateSuspension = null;
        }

        public ICommand FindSuspensionCommand
        {
            get
            {
                return new RelayCommand(RefreshSuspensionCollection);
            }
        }

        /// <summary>
        /// The finally block restores the default cursor even when the reload throws.
        /// </summary>
        protected void RefreshSuspensionCollection()
        {
            try
            {
                _view.SetWaitCursor();
                RefreshSuspensionCollection(null);
            }
            finally
            {
                _view.SetDefaultCursor();
            }
        }

        protected void RefreshSuspensionCollection( AttractionView item )
        {
            if ( _initialized && SuspensionCollection!=null)
            {
                // The rows are built from the records as stored, with what the suspension form saved.
                _context.ClearTracking();
                CollectionHelper.Refresh( SuspensionCollection, Client.GetAttractionToSuspension( InspectorateSuspension?.Id ) );
            }
        }

        /// <summary>
        /// A new command is built on every read of this property, and of the other command
        /// properties below.
        /// </summary>
        protected MyParentCommand ShowSuspensionPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.CommandWithMenu, ShowPersonSearch)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png"),
                };
            }
        }

        protected MyCommand PrintSuspensionCommand
        {
            get
            {
                return CreatePrintCommand(PrintSuspension, true);
            }
        }

        protected MyCommand ShowSuspensionCommand
        {
            get
            {
                return CreateShowCommand(ShowSuspensionAttractionView, true);
            }
        }

        protected MyCommand AttractionInfoCommand
        {
            get
            {
                return new MyCommand(OpenAttractionInfo, true)
                {
                    Caption = "Карточка аттракциона",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                };
            }
        }

        protected MyCommand SuspensionAttractionInfoCommand
        {
            get
            {
                return new MyCommand(SuspensionOpenAttractionInfo, true)
                {
                    Caption = "Карточка аттракциона",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/text_rich.png"),
                };
            }
        }



        protected void ShowPersonSearch()
        {
            if ( SuspensionSelectedItem != null )
            {
                // Person_Id must have a value; .Value is read directly. The person is loaded
                // through PersonViewDAO and passed on with the Attraction page.
                ShowPersonCallback.CallbackEventHandler.Invoke(GetDAO<PersonViewDAO>().GetById(SuspensionSelectedItem.Person_Id.Value), PersonOperationPage.Attraction);
            }
        }

        /// <summary>
        /// The suspension toolbar differs from the main one: it adds AddCommand, which runs the Add
        /// override below, and its show, print and card commands act on the suspension selection.
        /// </summary>
        protected void CreateSuspensionToolBar()
        {
            BarsSuspensions.Clear();
            var model = new BarModel();
            BarsSuspensions.Add(model);
            model.Commands.Add(ShowSuspensionPersonCommand);
            model.Commands.Add(AddCommand);
            model.Commands.Add(ShowSuspensionCommand);
            model.Commands.Add(PrintSuspensionCommand);
            model.Commands.Add(SuspensionAttractionInfoCommand);
        }

        private void ShowSuspensionAttractionView()
        {
            if ( SuspensionSelectedItem != null )
            {
                // The edit form receives only the Id of the selected suspension row.
                _view.EditForm.Execute(ExecuteType.Edit, new AttractionOperation { Id = SuspensionSelectedItem.Id});
            }
        }

        /// <summary>
        /// Does nothing without a suspension selection. Otherwise it opens the suspension form in
        /// Create mode for the selected Attraction_Id. The callback reloads the suspension list
        /// once the form completes.
        /// </summary>
        protected override void Add()
        {
            if (this.SuspensionSelectedItem != null)
             {
                 _view.AttractionSuspensionEditForm.Execute(ExecuteType.Create, null, item => RefreshSuspensionCollection(), this.SuspensionSelectedItem.Attraction_Id);
             }
            }

        private void PrintSuspension()
        {
            // The rows come from GetForPrint of the suspension list. The header uses StartDate,
            // EndDate and the current user's inspectorate name, not InspectorateSuspension.
            List<AttractionView> attractions = SuspensionCollection.GetForPrint().SourceCollection.OfType<AttractionView>().ToList();
            AttractionReportManager.PrintRegister( attractions, StartDate, EndDate, Current.Inspectorate.Name, "Реестр аттракционов, регистрацию которых необходимо приостановить" );
        }

        protected override void Print()
        {
            // Prints the main register from its GetForPrint rows, with the same header values as
            // the suspension report.
            List<AttractionView> attractions = DataCollection.GetForPrint().SourceCollection.OfType<AttractionView>().ToList();
            AttractionReportManager.PrintRegister(attractions, StartDate, EndDate, Current.Inspectorate.Name, "Реестр аттракционов" );
        }

        /// <summary>
        /// Each of these three flags is true only when the region option value is exactly "0".
        /// </summary>
        public bool ShowPasport { get; private set; }
        public bool ShowExpiryDate { get; private set; }
        public bool ShowTenant { get; private set; }

        #endregion

        protected void OpenAttractionInfo()
        {
            if ( SelectedItem != null )
            {
                // The card is opened in View mode from a new AttractionView that carries only
                // Attraction_Id.
                _view.AttractionInfo.Execute(ExecuteType.View, new AttractionView() {Attraction_Id = SelectedItem.Attraction_Id});
            }
        }

        protected void SuspensionOpenAttractionInfo()
        {
            if ( SuspensionSelectedItem != null )
            {
                // Same as OpenAttractionInfo, but uses the selected row of the suspension list.
                _view.AttractionInfo.Execute(ExecuteType.View, new AttractionView() { Attraction_Id = SuspensionSelectedItem.Attraction_Id });
            }
        }
    }
}
