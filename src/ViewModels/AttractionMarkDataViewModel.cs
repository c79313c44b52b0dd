/*
 * Lists attraction marks as view rows, filtered by mark group, inspectorate and an active-only
 * flag, and lets the user deactivate, regroup and merge marks. The constructor reads region
 * options for display fields, terminology and edit rights, fills the group and inspectorate lists,
 * preselects a group and builds the toolbar before loading. Loading takes a fixed set of ids, goes
 * straight to the DAO under centralized editing, or otherwise runs the RefreshCollection override.
 * SelectedItem turns the current row back into a minimal AttractionMark for the base-class
 * commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.DAL.Operation;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using Bar = IS.DaldeNia.UI.Common.ViewModels.Controls.BarModel;
using IS.DaldeNia.Platform.Core.Data.Enum;
using System.ComponentModel;
using IS.DaldeNia.UI.Common;
using System.Linq.Expressions;
using IS.DaldeNia.Core.Data.Domain.Attraction.Views;
using IS.DaldeNia.UI.Attraction.Views;

using System.Windows.Controls;
using Enumerable = System.Linq.Enumerable;
using IS.DaldeNia.UI.Attraction.WinForms;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionMarkDataViewModel : AbstractDataViewModel<AttractionMark, AttractionMarkDAO, IAttractionMarkDataView>
    {

        public AttractionMarkDataViewModel(DataFormExecuteType executeType, IAttractionMarkDataView view, bool isRegister, List<long> ids) : base(executeType, view)
        {
            IsRegister = isRegister;
            // Options 331 and 332 are flags: each property is true only when the stored value is
            // exactly "1".
            HideOldFields = GetDAO<DAL.Common.RegionOptionDAO>().Get(331).ValueData.Equals("1");
            NewTerminologyAttractionMark = GetDAO<DAL.Common.RegionOptionDAO>().Get(332).ValueData.Equals("1");
            DataCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<string>(x => x.Name), ListSortDirection.Ascending));
            List<AttractionMarkGroup> categories = GetDAO<AttractionMarkGroupDAO>().GetAll();
            AttractionMarkGroupCollection = new ListCollectionView(categories);
            // This lambda runs on every change of the current group. It stores the new group, then
            // detaches and reattaches the named handler so that handler is attached once and sits
            // after the lambda. A C# event invokes a snapshot of its handlers, so the named
            // handler first runs on the change after the one that attached it, and it always runs
            // with CurrentAttractionMarkGroup already updated.
            AttractionMarkGroupCollection.CurrentChanged += (a, e) =>
                                                                {
                                                                    AttractionMarkGroupCollection.CurrentChanged -= AttractionMarkGroupCollection_CurrentChanged;
                                                                    CurrentAttractionMarkGroup = (AttractionMarkGroup) AttractionMarkGroupCollection.CurrentItem;
                                                                    AttractionMarkGroupCollection.CurrentChanged += AttractionMarkGroupCollection_CurrentChanged;
                                                                };
            // Preselects the "Все" group. If no group has that name, Find returns null and no
            // group becomes current, so RefreshCollection does nothing until the user picks one.
            // The new view has made the first group current without an event, so it is left first.
            AttractionMarkGroupCollection.MoveCurrentToPosition(-1);
            AttractionMarkGroupCollection.MoveCurrentTo(categories.Find(x => x.Name == "Все"));
            // This runs before _initialized is set, so any reload the setter triggers finds the
            // flag false and the override loads nothing.
            OnlyActive = true;
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            Option = GetDAO<DAL.Common.RegionOptionDAO>().Get(15);
            // Option 15 is read here and again by CentralizedEdit: "0" allows regional editing,
            // and CentralizedEdit is true only for "1". With "1", the main inspectorate can edit
            // and a regional one cannot; with "0" it is the other way round (see CreateToolBar).
            AllowRegionAttractionEdit = Option.ValueData == "0";
            CreateToolBar();

            _initialized = true;
            // When ids are given, the list holds exactly those marks, with no group, inspectorate
            // or active filter applied.
            if(ids == null)
            {
                // Under centralized editing, marks are fetched directly for the session
                // inspectorate with no group filter, which skips the current-group check in
                // RefreshCollection.
                if (CentralizedEdit)
                    using (var unitOfWork = new UnitOfWork(false))
                    {
                        DataCollection = new RangeListCollectionView(new AttractionMarkDAO(unitOfWork).Get(Current.Inspectorate, null, OnlyActive, false, CentralizedEdit));
                    }
                else RefreshCollection();
            }
            else
                using (var unitOfWork = new UnitOfWork(false))
                {
                    DataCollection = new RangeListCollectionView(new AttractionMarkDAO(unitOfWork).GetByIds(ids));
                }
        }

        public bool IsRegister
        {
            get { return _isRegister; }
            set
            {
                _isRegister = value;
                OnPropertyChanged(() => IsRegister);
            }
        }
        private bool _isRegister;
        private bool? _centralizedEdit;
       
        public bool CentralizedEdit
        {
            get
            {
                // The value is read on first use and then cached, so later changes to the option
                // are not seen by this instance; a missing option or value counts as false.
                if(!_centralizedEdit.HasValue)
                    _centralizedEdit = GetDAO<DAL.Common.RegionOptionDAO>().Get(15)?.ValueData?.Equals("1") ?? false;
                return _centralizedEdit.Value;
            }
        }
        public ListCollectionView AttractionMarkGroupCollection { get; private set; }
        public AttractionMarkGroup CurrentAttractionMarkGroup { get; set; }   
        private bool AllowRegionAttractionEdit { get; set; }
        private readonly bool _initialized;
        public RegionOption Option { get; set; }
        public ListCollectionView InspectorateList { get; set; } 

        private Inspectorate _inspectorate;
        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set
            {
                _inspectorate = value;
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        private bool _onlyActive;
        public bool OnlyActive
        {
            get { return _onlyActive; }
            set
            {
                _onlyActive = value;
                OnPropertyChanged(() => OnlyActive);
                RefreshCollection();
            }
        }
        private string _checkedCarName;

        public string CheckedCarName
        {
            get { return _checkedCarName; }
        }  


        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mainToolbar = new BarModel();
            Bars.Add(mainToolbar);

            if (IsEditing)
            {   
                // Editing is allowed when exactly one of IsMain and AllowRegionAttractionEdit
                // holds: the main inspectorate with regional editing off, or a regional one with
                // it on. The same result is passed to the view through SetVisibleChange.
                bool canEdit = Current.IsMain != AllowRegionAttractionEdit;
                if (canEdit)
                {
                    DeleteCommand.Caption = "Деактивация"; 
                    mainToolbar.Commands.Add(AddCommand);
                    mainToolbar.Commands.Add(DeleteCommand);
                    mainToolbar.Commands.Add(EditCommand);
                }
                _view.SetVisibleChange(canEdit);
            }

             // Show and Refresh are added in every mode.
             mainToolbar.Commands.Add(ShowCommand);
             mainToolbar.Commands.Add(RefreshCommand);
        }

        protected override void CreateDataCollection()
        {
            // Rows are AttractionMarkView objects, not AttractionMark entities; SelectedItem
            // converts between them.
            DataCollection = new RangeListCollectionView(new List<AttractionMarkView>());           
        }

        /// <summary>
        /// A new mark goes into the group chosen in the list; the mark editor reads it as
        /// properties[0] when creating.
        /// </summary>
        protected override object[] EditFormProperties
        {
            get { return new object[] { CurrentAttractionMarkGroup }; }
        }

        /// <summary>
        /// Attached only by the CurrentChanged lambda in the constructor, which has already stored
        /// the new group before this reload runs.
        /// </summary>
        private void AttractionMarkGroupCollection_CurrentChanged(object sender, EventArgs e)
        {
            RefreshCollection();
        }     
        public override AttractionMark SelectedItem
        {
            get
            {
                // Each read builds a new AttractionMark carrying only Id and Name, so changes to
                // it never reach the row. Inspectorate_Id is filled only when the row's
                // inspectorate code matches the session's; otherwise it keeps its default.
                if (DataCollection.CurrentItem != null)
                {
                    var item = DataCollection.CurrentItem as AttractionMarkView;
                    var mark= new AttractionMark
                        {
                            Id = item.Id,
                            Name = item.Name
                        };
                    if ( item.InspectorateCodeText == Current.InspectorateCode)
                    mark.Inspectorate_Id = Current.Inspectorate_Id;

                    return mark;
                }
                else return null;
            }
        }

       
        protected override void RefreshCollection(AttractionMark item)
        {
            // Loading requires the constructor to have finished and some group to be current.
            if (_initialized && AttractionMarkGroupCollection != null && AttractionMarkGroupCollection.CurrentItem != null)
            {
                if (!Current.IsMain)
                {
                    AttractionMarkGroup category;
                    // A group named "Все", in any letter case, means no group filter, so null is
                    // passed. The last DAO argument is the inverse of AllowRegionAttractionEdit,
                    // and the fourth argument is false here and true in the main-inspectorate
                    // branch.
                    if (CurrentAttractionMarkGroup == null ||(CurrentAttractionMarkGroup!=null && CurrentAttractionMarkGroup.Name.ToUpper() == "ВСЕ"))
                    {
                        category = null;
                    } 
                    else
                    category = CurrentAttractionMarkGroup;
                    // A non-main inspectorate is always limited to its own inspectorate, loaded by
                    // the session's id, and the picker is ignored.
                    CollectionHelper.Refresh(DataCollection, Client.Get(GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id), category, OnlyActive, false, !AllowRegionAttractionEdit), item);
                }
                else
                {
                    AttractionMarkGroup category;
                    if (CurrentAttractionMarkGroup == null || (CurrentAttractionMarkGroup != null && CurrentAttractionMarkGroup.Name.ToUpper() == "ВСЕ"))
                    {
                        category = null;
                    }
                    else
                        category = CurrentAttractionMarkGroup;

                    // The main inspectorate passes the picked Inspectorate, which stays null until
                    // one is chosen.
                    CollectionHelper.Refresh(DataCollection, Client.Get(Inspectorate, category, OnlyActive, true, !AllowRegionAttractionEdit), item);  
                
                }
            }
        }

        protected override void RefreshCollectionById(DomainObject item)
        {
            // Reloads one row by id and updates it in place instead of reloading the whole list; a
            // null item is ignored.
            if (item != null)
            {
                var element = Client.Get(item.Id);
                CollectionHelper.RefreshItem(DataCollection, element);
                OnRefreshParent();
                OnCollectionRefreshed();
            }
        }

        public void ChangeMarkGroup()
        {
            var form = _view.MarkGroupChangeForm;
            // Execute returns the chosen group id, or null when nothing is chosen, in which case
            // nothing changes.
            var newMarkGroupId = form.Execute();
            if (newMarkGroupId != null)
            {
                using (var unitOfWork = new UnitOfWork(false))
                {
                    // All selected marks get the new group in one unit of work and one SaveChanges
                    // call. First throws if a selected id or the group id has no row, and then
                    // SaveChanges is never reached, so none of the changes are saved.
                    foreach (var id in _view.SelectedIds)
                    {
                        unitOfWork.DbSet<AttractionMark>().First(x => x.Id == id).AttractionMarkGroup =
                            unitOfWork.DbSet<AttractionMarkGroup>().Where(x => x.Id == newMarkGroupId).First();
                    }
                    unitOfWork.SaveChanges();
                }
                RefreshCollection();
            }
        }

        public void ConcatMarks()
        {
            // Under centralized editing only the main inspectorate may merge marks; any other
            // inspectorate gets a message and nothing changes.
            if (CentralizedEdit&&!Current.IsMain)
            {
                 _view.ShowMessage("При централизованном ведении справочника марок аттракционов только областная инспекция имеет право на объединение", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            AttractionMark mainMark = null;
            AttractionMarkDataWinForm form = new AttractionMarkDataWinForm();
            
            // The selection callback sets mainMark, and the check below runs right after
            // ExecuteForConcat returns, so only a choice made before it returns triggers the
            // merge.
            form.ExecuteForConcat(DataFormExecuteType.Select, item => { mainMark = item; }, () => form = null, false,
                                 null, _view.SelectedIds);
            if (mainMark != null)
            {
                using (var unitOfWork = new UnitOfWork(false))
                {
                    // The selected marks are merged into the chosen main mark by id, and the list
                    // is reloaded afterwards.
                    new AttractionMarkDAO(unitOfWork).ConcatMarks(_view.SelectedIds, mainMark.Id);
                }
                RefreshCollection();
            }
        }

        protected override void Delete()
        {
            try
            {
                // The record is deactivated and committed, not removed. Any failure, including a
                // null SelectedItem, is shown as a warning with the exception's message.
                Client.DeactivateAndCommit(SelectedItem.Id);
                RefreshCollection();
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected override void AskAndDelete()
        {
            // Only a Yes answer deactivates; an ApplicationException that escapes Delete is shown
            // with the text from GetFullMessage.
            if (_view.ShowMessage("Вы уверены, что хотите деактивировать запись?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                try
                {
                    Delete();
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно деактивировать запись: " + ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        public bool HideOldFields { get; private set; }
        public bool NewTerminologyAttractionMark { get; private set; }
    }
}
