/*
 * Edits one attraction mark and, in a nested view model, the manufacturers linked to that mark and
 * the certificates linked to each manufacturer. For a new mark, the constructor binds it to the
 * current inspectorate and to the group passed in properties[0]. It then hands the same Model
 * instance to the nested view model, so the manufacturer list is keyed by this mark.
 * SaveAttractionMark reloads the group, validates and saves. It then switches the mode to Edit, so
 * later saves update the same mark. In the nested view model, the certificate list follows the
 * current manufacturer through DataCollection.CurrentChanged, and add and delete buttons appear
 * only when editing.
 */
namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    using System;
    using System.Data;
    using System.Linq.Expressions;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Attraction.Views;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.Core.Data;
    using System.Linq;
    using System.Diagnostics;
    using System.Windows.Data;
    using System.Windows;
    using System.Windows.Input;
    using IS.DaldeNia.DAL.Attraction;
    using IS.DaldeNia.DAL.Operation;
    using IS.DaldeNia.BLL.Attraction;
    using IS.DaldeNia.Platform.BLL.Validate;
    using IS.DaldeNia.Platform.BLL;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.BLL.Common;

    /// <summary>
    /// The executeType given to the constructor decides which Model fields are filled, whether the
    /// manufacturer section can be edited, and the starting value of AddedAttractionMark.
    /// </summary>
    public class AttractionMarkEditViewModel : AbstractEditViewModel<AttractionMark, AttractionMarkDAO, IAttractionMarkEditView>
    {
        #region Конструктор

        /// <summary>
        /// When executeType is Create, properties[0] is cast to AttractionMarkGroup without a
        /// check, so an empty array or another type throws. In any other mode properties is not
        /// read.
        /// </summary>
        public AttractionMarkEditViewModel(ExecuteType executeType, AttractionMark item, IAttractionMarkEditView view, object[] properties)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Create)
            {

                // The group is loaded again by its Id through this view model's DAO rather than
                // taking the passed object, so Model references an entity loaded here.
                Model.Inspectorate = GetDAO<IS.DaldeNia.Platform.DAL.Common.InspectorateDAO>().GetById(Current.Inspectorate_Id);
                Model.AttractionMarkGroup = this.GetDAO<AttractionMarkGroupDAO>().GetById(((AttractionMarkGroup)properties[0]).Id);
                Model.IsActive = true;
                // Stays false while the new mark is unsaved. It becomes true after the first
                // successful SaveAttractionMark, or at once when the mark is opened for Edit or
                // View.
                AddedAttractionMark = false;
                // Only a nested group has a parent name to show; a root group leaves
                // parentMarkGroup null.
                if (((AttractionMarkGroup)properties[0]).ParentId != null)
                {
                    parentMarkGroup = this.GetDAO<AttractionMarkGroupDAO>().GetById(((AttractionMarkGroup)properties[0]).ParentId.Value).Name;
                 }
            }
            else
            {
                // For an existing mark the name comes from the group's parent navigation property,
                // which requires Model.AttractionMarkGroup to be set.
                parentMarkGroup = (Model.AttractionMarkGroup.ParentAttractionMarkGroup != null) ? Model.AttractionMarkGroup.ParentAttractionMarkGroup.Name : null;
            }

            if (executeType == ExecuteType.Edit || executeType == ExecuteType.View)
            {
                AddedAttractionMark = true;
            }
            // The child receives the same Model object, so a new mark has Id 0 in the child until
            // the parent saves it.
            ChildAttractionMarkOriginFactoryDataViewModel = new AttractionMarkOriginFactoryDataViewModel(executeType, _view, Model);

            //Скрытие содержимого полей марки
            HideOldFields = this.GetDAO<IS.DaldeNia.DAL.Common.RegionOptionDAO>()
                .Get(331L).ValueData.Equals("1");
        }
        #endregion

        #region Вложенная модель

        /// <summary>
        /// Created once in the constructor and never replaced.
        /// </summary>
        public AttractionMarkOriginFactoryDataViewModel ChildAttractionMarkOriginFactoryDataViewModel { get; private set; }

        #endregion


        #region Коллекция

        /// <summary>
        /// Each read of this property queries the DAO and returns a new list.
        /// </summary>
        public List<AttractionDocumentType> listAttractionDocumentType { get { return this.GetDAO<AttractionDocumentTypeDAO>().GetAll(); } }
        /// <summary>
        /// Filled in LoadData with all risk groups, sorted alphabetically by Name.
        /// </summary>
        public ListCollectionView AttractionRiskGroupCollection { get; private set; }

        private bool _addedAttractionMark = false;
        /// <summary>
        /// The setter raises a change notification so that bindings to it update after a save or a
        /// mode change.
        /// </summary>
        public bool AddedAttractionMark
        {
            get
            {
                return _addedAttractionMark;
            }
            set
            {
                _addedAttractionMark = value;
                OnPropertyChanged(() => AddedAttractionMark);
            }
        }

        /// <summary>
        /// Скрытие старой части полей марки аттракциона
        /// </summary>
        public bool HideOldFields { get; private set; }

        /// <summary>
        /// Имя родительской группы
        /// </summary>
        public string parentMarkGroup { get; private set; }

        protected override void LoadData()
        {
            AttractionRiskGroupCollection = new ListCollectionView(GetDAO<AttractionRiskGroupDAO>().GetAll().OrderBy(x => x.Name).ToList());
        }

        #endregion

        #region Сохранение изменений
        /// <summary>
        /// Replaces the group reference with one loaded by its Id before delegating to the base
        /// save, as SaveAttractionMark also does.
        /// </summary>
        protected override void SaveChanges()
        {
            if (Model.AttractionMarkGroup != null)
            {
                Model.AttractionMarkGroup = this.GetDAO<AttractionMarkGroupDAO>().GetById(Model.AttractionMarkGroup.Id);
            }
            base.SaveChanges();
        }
        #endregion
        /// <summary>
        /// Saves only when IsValidate passes; if validation fails, neither the mode nor
        /// AddedAttractionMark changes. Create and Edit both go to base.SaveChanges, and any other
        /// mode throws NotImplementedException.
        /// </summary>
        public void SaveAttractionMark()
        {
            if (Model.AttractionMarkGroup != null)
            {
                Model.AttractionMarkGroup = this.GetDAO<AttractionMarkGroupDAO>().GetById(Model.AttractionMarkGroup.Id);
            }
            if (IsValidate())
            {
                switch (_executeType)
                {
                    case IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Create:
                        base.SaveChanges();
                        break;
                    case IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Edit:
                        base.SaveChanges();
                        break;
                    default:
                        throw new NotImplementedException(string.Format("Неподдерживаемый тип ExecuteType: {0}", _executeType));
                }
                // After the first save, a Create view model becomes Edit, so pressing save again
                // updates the stored mark instead of creating it a second time.
                _executeType = ExecuteType.Edit;
                AddedAttractionMark = true;
            }
        }


        /// <summary>
        /// Each read returns a new RelayCommand bound to SaveAttractionMark.
        /// </summary>
        public ICommand SaveAttractionMarkCommand
        {
            get { return new RelayCommand(this.SaveAttractionMark); }
        }
        #region Производственные параметры

        /// <summary>
        /// Производственные параметры аттракциона
        /// </summary>
        public class AttractionMarkOriginFactoryDataViewModel : AbstractDataViewModel<AttractionMarkOriginFactory, AttractionMarkOriginFactoryDAO, IAttractionMarkEditView>
        {
            /// <summary>
            /// The steps run in a required order. The DAOs and the mark are set first, and
            /// BarsCertificate exists before its toolbar is built. The manufacturer list is filled
            /// before the certificate collection and the selection handler are attached.
            /// </summary>
            public AttractionMarkOriginFactoryDataViewModel(ExecuteType executeType, IAttractionMarkEditView view, AttractionMark currentMark)
                : base(view)
            {
                // IsEditing must be set before the toolbars are built, because it decides whether
                // add and delete commands are added to them.
                if (executeType == ExecuteType.View)
                {
                    IsEditing = false;
                }
                else
                {
                    IsEditing = true;
                }

                this._clientAttractionOriginFactory = GetDAO<AttractionOriginFactoryDAO>();
                this._clientAttractionCertificate = GetDAO<AttractionCertificateDAO>();
                this._attractionMarkOriginFactoryCertificateClient = GetDAO<AttractionMarkOriginFactoryCertificateDAO>();


                // Must be assigned before RefreshCollection, because the RefreshCollection(item)
                // override reads it and does nothing while it is null.
                _currentAttractionMark = currentMark;
                // CreateToolBarCertificate calls Clear on this collection, so it has to exist
                // first.
                BarsCertificate = new ObservableCollection<BarModel>();
                CreateToolBar();
                CreateToolBarCertificate();
                RefreshCollection();
                AttractionCertificateCollection = new RangeListCollectionView(new List<AttractionMarkOriginFactoryCertificate>());
                // Subscribed after the initial fill, so later selection changes reload the
                // certificate list through SelectFactory(sender, e).
                DataCollection.CurrentChanged += SelectFactory;
                // With no linked manufacturers, nothing is made current and the certificate
                // collection stays empty.
                if (DataCollection.Count > 0)
                {
                    DataCollection.MoveCurrentToFirst();
                    InitialSelectFactory();
                }
                attractionMarkBLL = new AttractionMarkBLL(Current.UserRights, _context,
                                                          new CentralizationDictionaryValidateRightItem(
                                                              new RegionOptionBLL(Current.UserRights, _context),
                                                              15L),
                                                          GetDAO<RegionOptionDAO>());
            }

            private AttractionMarkBLL attractionMarkBLL;

                #region Коллекция бар-компонентов
            public static readonly DependencyProperty BarsCertificateProperty =
                DependencyProperty.Register("BarsCertificateAttraction", typeof(ObservableCollection<BarModel>), typeof(AttractionMarkEditViewModel), new PropertyMetadata(null));
            /// <summary>
            /// Holds the toolbar for the certificate list, separate from the base Bars used for the
            /// manufacturer list.
            /// </summary>
            public ObservableCollection<BarModel> BarsCertificate
            {
                get { return (ObservableCollection<BarModel>)GetValue(BarsCertificateProperty); }
                set { SetValue(BarsCertificateProperty, value); }
            }

            /// <summary>
            /// Builds one bar. Add and delete certificate commands go on it only when IsEditing is
            /// true, and the view command is always added.
            /// </summary>
            protected void CreateToolBarCertificate()
            {
                BarsCertificate.Clear();
                var bar = new BarModel();
                BarsCertificate.Add(bar);
                if (IsEditing)
                {
                    bar.Commands.Add(SelectCertificateMyCommand);
                    bar.Commands.Add(DeleteCertificateMyCommand);
                }
                bar.Commands.Add(ShowAttractionCertificateCommand);
            }
            #endregion

            /// <summary>
            /// Reloads the certificate links for SelectedItem, or empties the list when nothing is
            /// selected. It runs after deletions so the list never keeps the certificates of a
            /// removed manufacturer.
            /// </summary>
            public void InitialSelectFactory()
            {

                if (SelectedItem != null)
                {
                    CollectionHelper.Refresh(AttractionCertificateCollection, _attractionMarkOriginFactoryCertificateClient.Get(SelectedItem));
                    AttractionCertificateCollection.Refresh();
                    OnPropertyChanged(() => AttractionCertificateCollection);
                }
                else
                {
                    CollectionHelper.Refresh(AttractionCertificateCollection, new List<AttractionCertificate>());
                    AttractionCertificateCollection.Refresh();
                    OnPropertyChanged(() => AttractionCertificateCollection);
                }
            }

            /// <summary>
            /// Handler for DataCollection.CurrentChanged. Unlike InitialSelectFactory, it leaves
            /// the certificate list as it is when the selection becomes null.
            /// </summary>
            public void SelectFactory(object sender, EventArgs e)
            {
                if (SelectedItem != null)
                {
                    CollectionHelper.Refresh(AttractionCertificateCollection, _attractionMarkOriginFactoryCertificateClient.Get(SelectedItem));
                    AttractionCertificateCollection.Refresh();
                    OnPropertyChanged(() => AttractionCertificateCollection);
                }
            }
            /// <summary>
            /// Reloads the links of the current mark through Client.Get and passes item on to
            /// CollectionHelper.Refresh.
            /// </summary>
            protected override void RefreshCollection(AttractionMarkOriginFactory item)
            {
                if(_currentAttractionMark != null)
                    CollectionHelper.Refresh(DataCollection, this.Client.Get(_currentAttractionMark), item);
            }

            /// <summary>
            /// Unwraps the current link in the certificate collection to its AttractionCertificate;
            /// returns null when no link is current.
            /// </summary>
            protected AttractionCertificate SelectedCertificate
            {
                get {
                    if (AttractionCertificateCollection.CurrentItem != null)
                    {
                        var certificate = ((AttractionMarkOriginFactoryCertificate)AttractionCertificateCollection.CurrentItem).AttractionCertificate;
                        Trace.Assert(certificate != null, "Объект коллекции имеет неверный тип.");
                        return certificate;
                    }
                    return null;
                }
            }

            #region Текущая марка аттракциона

            /// <summary>
            /// The same object as the parent's Model, so its Id reflects the parent's save; 0 means
            /// the mark is not saved yet.
            /// </summary>
            private AttractionMark _currentAttractionMark;

            #endregion
            #region Фабрики

            public RangeListCollectionView AttractionCertificateCollection { get; private set; }

            #endregion

          

            #region Дополнительные методы
            /// <summary>
            /// Установка текущего значения по умолчанию
            /// </summary>
            /// <param name="isDefault">Значение, определяющее, является ли текущий элемент основным среди 
            /// фабрик-изготовителей</param>
            public void SetDefault(bool isDefault)
            {
                // Uses its own UnitOfWork, which is saved and disposed inside the using block. The
                // default flag is therefore committed at once, independent of the parent's save,
                // and the list is then reloaded.
                Trace.Assert(DataCollection.CurrentItem != null, "Текущее значение не может быть равно null.");

                using (var context = new UnitOfWork(false))
                {
                    var dao = new AttractionMarkOriginFactoryDAO(context);
                    dao.SetDefault(SelectedItem, _currentAttractionMark);
                    context.SaveChanges();
                }
                RefreshCollection();
            }

            #endregion

            #region Фабрики
            /// <summary>
            /// A failure while the mark is not saved yet is reported as "save the mark first"; any
            /// other failure is shown with its own message.
            /// </summary>
            public void SelectFactory()
            {
                try
                {
                    // Opens the manufacturer picker in Add mode; each chosen manufacturer is
                    // passed to AddSelectedFactory.
                    _view.AttractionOriginFactoryDataWinForm.Execute(DataFormExecuteType.Add, AddSelectedFactory, "Active");
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(_currentAttractionMark.Id == 0 ? "Сначала сохраните марку" : ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

            }


            /// <summary>
            /// Loads the chosen manufacturer by Id, wraps it in a new link to the current mark,
            /// adds the link through Client, and passes the link to RefreshCollection(item).
            /// </summary>
            private void AddSelectedFactory(AttractionOriginFactory item)
            {
                AttractionMarkOriginFactory factory
                    = new AttractionMarkOriginFactory(false, _currentAttractionMark, _clientAttractionOriginFactory.GetById(item.Id));
                this.Client.AddAttractionOriginFactoryToMark(_currentAttractionMark, factory);
                RefreshCollection(factory);
            }
            private AttractionOriginFactoryDAO _clientAttractionOriginFactory;


            /// <summary>
            /// Does nothing without a selection. After a delete attempt, even one that failed and
            /// showed a message, it reloads the list and resets the certificate list.
            /// </summary>
            public void DeleteFactory()
            {
                if (SelectedItem != null)
                {
                    try
                    {
                        Client.DeleteAndCommit(SelectedItem);
                    }
                    catch (System.Exception ex)
                    {
                        _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    RefreshCollection();
                    InitialSelectFactory();
                }
            }
            #endregion

            #region Сертификат

            private IS.DaldeNia.DAL.Attraction.AttractionCertificateDAO _clientAttractionCertificate;


            private IS.DaldeNia.DAL.Attraction.AttractionMarkOriginFactoryCertificateDAO _attractionMarkOriginFactoryCertificateClient;


            /// <summary>
            /// The certificate picker receives the selected manufacturer. Without a selection, an
            /// information message is shown instead.
            /// </summary>
            public void SelectCertificate()
            {
                if (SelectedItem != null)
                {
                    _view.AttractionCertificateDataWinForm.Execute(DataFormExecuteType.Add, AddSelectedCertificate, SelectedItem.AttractionOriginFactory,
                    "Active");
                }
                else
                {
                    _view.ShowMessage("Не выбран завод-изготовитель", "Сертификаты", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            
            /// <summary>
            /// Builds the new link from the manufacturer link and the certificate, each loaded by
            /// Id without items. It then adds the link through the link DAO and reloads the
            /// manufacturer list.
            /// </summary>
            private void AddSelectedCertificate(AttractionCertificate item)
            {
                AttractionMarkOriginFactoryCertificate cert
                    = new AttractionMarkOriginFactoryCertificate(this.Client.GetByIdWithoutItems(SelectedItem.Id), _clientAttractionCertificate.GetByIdWithoutItems(item.Id));
                _attractionMarkOriginFactoryCertificateClient.AddCertificateToMarkOriginFactoryCertificate(_clientAttractionCertificate.GetByIdWithoutItems(item.Id), cert);
                RefreshCollection();
            }
            /// <summary>
            /// Deletes a link only when a manufacturer and a certificate are both selected and
            /// CheckNotInUse passes for the certificate Id; otherwise it shows the warning. Any
            /// exception is shown as a message, and the certificate list is reloaded in every case.
            /// </summary>
            public void DeleteCertificate()
            {
                try
                {
                    if (SelectedItem != null && SelectedCertificate != null)
                    {
                        if (_attractionMarkOriginFactoryCertificateClient.CheckNotInUse(SelectedCertificate.Id))
                        {
                            _attractionMarkOriginFactoryCertificateClient
                                .DeleteAndCommit(
                                    _attractionMarkOriginFactoryCertificateClient.GetOnMarkOriginFactoryAndCertificate(
                                        SelectedItem.Id, SelectedCertificate.Id));
                        }
                        else
                        {
                            _view.ShowMessage("Существуют другие марки аттракционов, использующие этот сертификат. Удаление невозможно.",
                                              MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                InitialSelectFactory();
            }

            #endregion

            #region Команды

            /// <summary>
            /// Each of these command properties builds a new command on every read.
            /// </summary>
            private MyCommand SelectFactoryMyCommand
            {
                get
                {
                    return CreateAddCommand(this.SelectFactory, false);
                }
            }

            private MyCommand DeleteFactoryMyCommand
            {
                get
                {
                    return CreateDeleteCommand(this.DeleteFactory, false);
                }
            }

            private MyCommand SelectCertificateMyCommand
            {
                get
                {
                    return CreateAddCommand(this.SelectCertificate, false);
                }
            }

            private MyCommand DeleteCertificateMyCommand
            {
                get
                {
                    return CreateDeleteCommand(this.DeleteCertificate, false);
                }
            }

            /// <summary>
            /// Counterpart of CreateToolBarCertificate for the manufacturer list. Add and delete go
            /// on the bar only when editing, and the view command is always added.
            /// </summary>
            protected override void CreateToolBar()
            {
                Bars.Clear();
                var bar = new BarModel();
                Bars.Add(bar);
                if (IsEditing)
                {
                    bar.Commands.Add(SelectFactoryMyCommand);
                    bar.Commands.Add(DeleteFactoryMyCommand);
                }
                bar.Commands.Add(ShowAttractionOriginFactoryCommand);
            }

            protected override void Show()
            {

            }
            /// <summary>
            /// Opens the selected certificate read-only, together with the manufacturer of the
            /// selected link; does nothing without a current certificate.
            /// </summary>
            private void ShowAttractionCertificate()
            {

                if (SelectedCertificate != null)
                {
                    _view.AttractionCertificateEditWinForm.Execute(ExecuteType.View, SelectedCertificate, null, SelectedItem.AttractionOriginFactory);
                }
            }

            /// <summary>
            /// Opens the manufacturer of the selected link read-only; does nothing without a
            /// selection.
            /// </summary>
            private void ShowAttractionOriginFactory()
            {
                if (SelectedItem != null)
                {
                    _view.AttractionOriginFactoryEditWinForm.Execute(ExecuteType.View, SelectedItem.AttractionOriginFactory, null, null);
                }
            }

            /// <summary>
            /// Both view commands use the same 32 and 16 pixel icons and are built anew on each
            /// read.
            /// </summary>
            private MyCommand ShowAttractionOriginFactoryCommand
            {
                get
                {
                    return new MyParentCommand(MyParentCommandType.OnlyChildCommand, this.ShowAttractionOriginFactory)
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
                    };
                }
            }

            private MyCommand ShowAttractionCertificateCommand
            {
                get
                {
                    return new MyParentCommand(MyParentCommandType.OnlyChildCommand, this.ShowAttractionCertificate)
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
                    };
                }
            }

            #endregion
        }

        #endregion
    }
}
