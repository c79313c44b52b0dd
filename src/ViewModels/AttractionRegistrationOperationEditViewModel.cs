/*
 * Backs the editor for an attraction registration operation. It covers new and temporary
 * registrations, the change and type-95 operations on an existing attraction, imports from an
 * online statement, and editing or viewing a stored operation. The constructor reads region
 * options and branches on the execute type and the operation type in `properties`. It prepares the
 * model, the Grz and Drat special document view models and the fee list; property-change handlers
 * attached at its end then keep fees and SVR notes in step with edits. The SVR comes either from
 * the Drat document or from a typed custom series and number. `IsCustomSvrActive` and
 * `DratSpecialDocument.HasSpecialDocument` mirror each other, with `_isSvrSourceChanging` stopping
 * each side from reacting to its own write. Save validates through `AttractionOperationBLL`,
 * clears the inactive SVR source and sends the operation to `Client`, then stores images and
 * submitted documents; printing maps the model into an `AttractionView`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.BLL.Common;
using IS.DaldeNia.BLL.NSI;
using IS.DaldeNia.Core.Configuration;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.DAL.Registration;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.EPGU.ViewModels;
using Action = System.Action;
using File = System.IO.File;
using LegalRelationshipType = IS.DaldeNia.Core.Data.Consts.LegalRelationshipType;
using PlatformSpecialDocumentTypeConsts = IS.DaldeNia.Platform.Core.Data.Consts.PlatformSpecialDocumentTypeConsts;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Operation edit view model bound to `IAttractionRegistrationOperationEditView`; the base
    /// class supplies `Model`, `_view`, `GetDAO`, `Client`, `Current` and the save/cancel plumbing
    /// used throughout.
    /// </summary>
    public class AttractionRegistrationOperationEditViewModel :
            AbstractOperationEditViewModel<AttractionOperation, AttractionOperationDAO, IAttractionRegistrationOperationEditView>
    {
        #region Variables

        /// <summary>
        /// Guard flag raised around every write this class makes to `IsCustomSvrActive` or
        /// `DratSpecialDocument.HasSpecialDocument`. While it is set, the receiving side only
        /// records the new state and returns. That stops the two from flipping each other back and
        /// forth, and it skips the confirmation dialog and `ActiveSourceChanged`.
        /// </summary>
        private bool _isSvrSourceChanging;

        /// <summary>
        /// Backing field for `IsNotGetPaidDuplicateSvr`. The constructor seeds it directly from the
        /// model so the setter's fee edits do not run on load.
        /// </summary>
        private bool _isNotGetPaidDuplicateSvr;

        /// <summary>
        /// Last risk id that fees were rebuilt for. `Model_PropertyChanged` ignores notifications
        /// whose risk id equals this, so repeated change events for one value rebuild the fees only
        /// once.
        /// </summary>
        private long? _biomechanicalRisk_Id;

        /// <summary>
        /// Fee types allowed for each biomechanical risk id, six per risk.
        /// `GetPaidActionsByBiomethricalRisk` keeps only the fee types of the current action type
        /// whose ids appear under the model's risk id. Only keys 1 to 4 exist, so any other risk id
        /// makes the indexer throw `KeyNotFoundException`.
        /// </summary>
        private readonly Dictionary<long, List<long>> dictPaidActByRisk = new Dictionary<long, List<long>> {
            { 1, new List<long>{ PlatformPaidActionTypeConsts.AttractionRegistrationRb_1, PlatformPaidActionTypeConsts.AttractionRegistrationTaxRb_1, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationRb_1, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationTaxRb_1, PlatformPaidActionTypeConsts.TempAttractionRegistrationRb_1, PlatformPaidActionTypeConsts.TempAttractionRegistrationTaxRb_1} },
            { 2, new List<long>{ PlatformPaidActionTypeConsts.AttractionRegistrationRb_2, PlatformPaidActionTypeConsts.AttractionRegistrationTaxRb_2, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationRb_2, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationTaxRb_2, PlatformPaidActionTypeConsts.TempAttractionRegistrationRb_2, PlatformPaidActionTypeConsts.TempAttractionRegistrationTaxRb_2} },
            { 3, new List<long>{ PlatformPaidActionTypeConsts.AttractionRegistrationRb_3, PlatformPaidActionTypeConsts.AttractionRegistrationTaxRb_3, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationRb_3, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationTaxRb_3, PlatformPaidActionTypeConsts.TempAttractionRegistrationRb_3, PlatformPaidActionTypeConsts.TempAttractionRegistrationTaxRb_3} },
            { 4, new List<long>{ PlatformPaidActionTypeConsts.AttractionRegistrationRb_4, PlatformPaidActionTypeConsts.AttractionRegistrationTaxRb_4, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationRb_4, PlatformPaidActionTypeConsts.ResumptionAttractionRegistrationTaxRb_4, PlatformPaidActionTypeConsts.TempAttractionRegistrationRb_4, PlatformPaidActionTypeConsts.TempAttractionRegistrationTaxRb_4} }
        };

        /// <summary>
        /// Held here rather than on the model; the constructor and the `AttractionMark` setter keep
        /// it equal to the selected mark's group.
        /// </summary>
        private AttractionMarkGroup _attractionMarkGroup;

        /// <summary>
        /// Адрес места установки
        /// </summary>
        private string _attractionInstallationPositionAddress;

        /// <summary>
        /// Region option 321. For a new operation of type 1 it decides whether the Grz document
        /// starts present, and it feeds the Grz view model's creation flag.
        /// </summary>
        private bool isMustGrz;

        /// <summary>
        /// Created as the constructor's last step; `IsValidate` and `CheckCoordinate` both go
        /// through it.
        /// </summary>
        private AttractionOperationBLL attractionOperationBLL;

        /// <summary>
        /// True when the SVR is the typed `CustomSvrSerieNumber` rather than a Drat special
        /// document.
        /// </summary>
        private bool _isCustomSvrActive;

        /// <summary>
        /// Loaded only for operation type 95 from `properties[3]`. `Save` writes this operation's
        /// id into it before sending the model to the client.
        /// </summary>
        private AttractionSuspension attractionSuspension;

        /// <summary>
        /// Backing field for `LegalRelationshipType`, compared case-insensitively by its setter.
        /// </summary>
        private string legalRelationshipType;

        #endregion Variables

        #region Construct

        /// <summary>
        /// The layout of `properties` depends on `executeType`. For Add it is [0] `PersonView`, [1]
        /// a prior `AttractionOperation` or null, [2] a long operation type id, and [3] a
        /// suspension id for type 95. For `ImportFromStatement` it is [0] the operation type id,
        /// [1] the person id and [2] the statement id. Region options are read before the branches
        /// because the special document view models are created from them.
        /// </summary>
        public AttractionRegistrationOperationEditViewModel(ExecuteType executeType, AttractionOperation item,
            object[] properties,
            IAttractionRegistrationOperationEditView view)
            : base(executeType, item, view)
        {
            // Region option 337; when it is "1", the custom SVR field is hidden and the Drat
            // handler asks before discarding a typed SVR.
            HideCustomSvrAttraction = GetDAO<RegionOptionDAO>().Get(337).ValueData.Equals("1");
            // Region option 253 read null-safely: a missing option or value counts as not
            // required.
            IsSvrRequired = GetDAO<RegionOptionDAO>().Get(253)?.ValueData?.Equals("1") ?? false;
            isMustGrz = GetDAO<RegionOptionDAO>().Get(321)?.ValueData?.Equals("1") ?? false;
            // Bound to the model's current id; `Save` later points it at the saved id before
            // storing images.
            ImageControlModel = new ImageControlViewModel("Attraction", Model.Id, IsReadOnly);
            isEditType = false;
            // The Add setup runs only when at least three properties are given, with a
            // `PersonView` first and a long third. Otherwise the model keeps whatever the base
            // class created.
            if (executeType == ExecuteType.Add &&
                properties != null && properties.Length >= 3
                && properties[0] is PersonView && properties[2] is long)
            {
                // Operation type 94 always makes the registration temporary; any other type
                // inherits `IsTempRegistration` from the operation in `properties[1]` when one is
                // passed.
                Model.IsTempRegistration = ((long)properties[2] == 94) || ((properties[1] != null) && ((AttractionOperation)properties[1]).IsTempRegistration);
                Model.OperationType_Id = (long)properties[2];
                Model.OperationType = GetDAO<OperationTypeDAO>().GetById((long)properties[2]);
                Model.Person_Id = (properties[0] as PersonView).Id;

                // The change operation and type 95 both continue an existing attraction, so the
                // attraction and its active operation are loaded instead of creating new ones.
                if ((Model.OperationType_Id == PlatformOperationTypeConsts.AttractionChangeOperation)
                    || (Model.OperationType_Id == 95))
                {
                    // The technical checkup fields carried over from the attraction are shown
                    // read-only for these operations.
                    _view.SetTechnicalCheckupReadOnly();
                    GrzSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.GrzAttraction, null, !Model.IsTempRegistration, true);
                    DratSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.Drat, null, !IsSvrRequired || !HideCustomSvrAttraction, true);
                    // `actionType_Id` selects which fee types belong to this operation: type 95
                    // uses `RenewalRegistrationAttraction`, and the change operation uses
                    // `IssueDuplicateSvrAttraction`.
                    actionType_Id = (Model.OperationType_Id == 95)
                                ? PlatformActionTypeConsts.RenewalRegistrationAttraction : PlatformActionTypeConsts.IssueDuplicateSvrAttraction;
                    // Reloaded by id through the DAO rather than taking the passed operation's
                    // attraction instance.
                    Model.Attraction = GetDAO<AttractionDAO>().GetById((properties[1] as AttractionOperation).Attraction.Id);
                    // The attraction's active operation becomes the parent, and `CopyTo` fills the
                    // new model from it so the previous data carries over.
                    Model.Parent = Client.GetActiveOperation(Model.Attraction);
                    Model.Parent.CopyTo(Model);
                    // Set after `CopyTo`, so the new operation carries the current time and
                    // inspector whatever the parent held.
                    Model.OperationDate = DateTime.Now;
                    Model.Inspector_Id = Current.Inspector_Id;
                    DratSpecialDocument.HasSpecialDocument = true;
                    // Only the change operation marks a Grz document as present and adds the
                    // duplicate-certificate fees. Type 95 instead takes fees from the
                    // biomechanical risk copied from the parent.
                    if (Model.OperationType_Id == PlatformOperationTypeConsts.AttractionChangeOperation)
                    {
                        GrzSpecialDocument.HasSpecialDocument = true;
                        // A change issues a duplicate certificate: its fees are charged unless
                        // «Не взимать оплату за выдачу дубликата СВР» is ticked.
                        foreach (PaidActionType paidActionType in GetDAO<PaidActionTypeDAO>().Get(actionType_Id))
                        {
                            PaidAction pa = new PaidAction() { Price = paidActionType.Price, PaidActionType_Id = paidActionType.Id, KBK = paidActionType.KBK };
                            GetDAO<PaidActionDAO>().Add(pa);
                            AddPaidAction(Model, pa);
                        }
                    }
                    else
                    {
                        // Type 95 reads a fourth property, the suspension id, which `Save` links
                        // to this operation.
                        attractionSuspension = GetDAO<AttractionSuspensionDAO>().GetById((long)properties[3]);
                        // Relies on `actionType_Id` and the copied `PotentialBiomechanicalRisk_Id`
                        // already being set above; with no risk it adds no fees.
                        GetPaidActionsByBiomethricalRisk();
                    }
                    // `isAdd` is true only for operations that continue an existing attraction. It
                    // enables the duplicate note handling in `NoteSRVDublicate` and is raised to
                    // the view at the end of the constructor.
                    isAdd = true;
                }
                else if ((Model.OperationType_Id == 1)
                         || (Model.OperationType_Id == 94))
                {
                    // New registration (type 1) or temporary registration (type 94): a fresh
                    // attraction is built in the current inspectorate.
                    GrzSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.GrzAttraction, null,
                        (!isMustGrz && !Model.IsTempRegistration));
                    DratSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.Drat, null, !IsSvrRequired || !HideCustomSvrAttraction);
                    // Type 94 takes fees of `TempRegistrationAttraction`; type 1 takes
                    // `RegistrationAttraction`.
                    actionType_Id = (Model.OperationType_Id == 94)
                                    ? PlatformActionTypeConsts.TempRegistrationAttraction
                                    : PlatformActionTypeConsts.RegistrationAttraction;
                    Model.Attraction = new Core.Data.Attraction();
                    Model.Attraction.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
                    // A brand-new attraction has no previous SVR to duplicate, so `isAdd` stays
                    // false.
                    isAdd = false;
                    Model.Person_Id = (properties[0] as PersonView).Id;
                    DratSpecialDocument.HasSpecialDocument = true;
                    if (Model.OperationType_Id == 1)
                    {
                        // For type 1 the Grz document starts present only when region option 321
                        // demands it.
                        GrzSpecialDocument.HasSpecialDocument = isMustGrz;
                    }
                    else
                    {
                        // Temporary registrations show the temporary Grz/SVR fields instead.
                        _view.SetTempGrzSvrVisible();
                    }
                }
            }

            // Import path: the casts assume the import property layout described on the
            // constructor.
            if (executeType == ExecuteType.ImportFromStatement && properties != null)
            {
                Model.OperationType_Id = (long)properties[0];
                Model.OperationType = GetDAO<OperationTypeDAO>().GetById((long)properties[0]);
                Model.Person_Id = (long)properties[1];

                // The statement id is kept as text and used as the key for the statement lookup
                // and for `OpenStatement`.
                string stateId = properties[2].ToString();
                Model.EPGUStatement_Id = stateId;

                EPGUAttractionStatement statement = GetDAO<EPGUAttractionStatementDAO>().GetByPguId(stateId);

                // Only type 1 statements are mapped into the model; the other types get only the
                // operation type and person.
                if (Model.OperationType_Id == 1)
                {
                    GrzSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.GrzAttraction, null,
                                                                        (!isMustGrz && !Model.IsTempRegistration));
                    DratSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.Drat, null, !IsSvrRequired || !HideCustomSvrAttraction);
                    actionType_Id = PlatformActionTypeConsts.RegistrationAttraction;
                    Model.Attraction = new Core.Data.Attraction();
                    Model.Attraction.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
                    isAdd = false;
                    DratSpecialDocument.HasSpecialDocument = true;
                    GrzSpecialDocument.HasSpecialDocument = true;

                    // Text from the statement is matched by name within the current inspectorate
                    // in a chain. The mark is looked up first, then the factory for that mark,
                    // then the certificate for that mark-factory pair. A miss at any step leaves
                    // the later links unset.
                    Model.Attraction.AttractionMark = GetDAO<AttractionMarkDAO>().GetMarkByNameAndInspectorate(statement.AttractionMark, Current.Inspectorate_Id);
                    if (Model.Attraction.AttractionMark != null)
                    {
                        AttractionOriginFactory factory =
                            GetDAO<AttractionOriginFactoryDAO>().GetMarkByNameAndInspectorate(
                                statement.AttractionOriginFactory, Current.Inspectorate_Id);
                        // The mark-factory link is set only when a factory with the statement's
                        // name exists.
                        if (factory!=null)
                        {
                            Model.Attraction.AttractionMarkOriginFactory =
                                GetDAO<AttractionMarkOriginFactoryDAO>().GetOnAttractionOriginFactoryAndAttractionMark(factory.Id, Model.Attraction.AttractionMark.Id);
                        }


                        AttractionCertificate certificate = GetDAO<AttractionCertificateDAO>().GetByNameAndInspectorate(statement.AttractionCertificate, Current.Inspectorate_Id);
                        // A certificate needs both the certificate itself and the mark-factory
                        // link found above.
                        if (certificate != null && Model.Attraction.AttractionMarkOriginFactory!=null)
                        {
                            Model.Attraction.AttractionMarkOriginFactoryCertificate =
                                GetDAO<AttractionMarkOriginFactoryCertificateDAO>()
                                      .GetOnMarkOriginFactoryAndCertificate(Model.Attraction.AttractionMarkOriginFactory.Id, certificate.Id);
                        }
                    }

                    // Plain fields are copied as-is from the statement.
                    Model.ContractOfSaleNumber = statement.ContractOfSaleNumber;
                    Model.ContractOfSaleDate = statement.ContractOfSaleDate;
                    Model.LeaseContractNumber = statement.LeaseContractNumber;
                    Model.WorkNumber = statement.WorkNumber;
                    long inventoryNumber;
                    // Numeric text is parsed; unparsable text such as "12A" leaves
                    // `InventoryNumber` untouched instead of failing the import.
                    if (long.TryParse(statement.InventoryNumber, out inventoryNumber))
                        Model.InventoryNumber = inventoryNumber;
                    Model.ExpiryDate = statement.ExpiryDate;
                    Model.PassportSerie = statement.PassportSerie;
                    Model.PassportNumber = statement.PassportNumber;
                    Model.PassportIssueDate = statement.PassportIssueDate;
                    // Country matched by full name; the id is copied only on a match so the two
                    // stay consistent.
                    Model.ManufacturerCountry = GetDAO<CountryDAO>().GetByFullName(statement.ManufacturerCountry);
                    if (Model.ManufacturerCountry != null)
                    {
                        Model.ManufacturerCountry_Id = Model.ManufacturerCountry.Id;
                    }

                    // Risk matched by title. `Model.PropertyChanged` is not subscribed yet, so
                    // this does not trigger the risk-based fee rebuild.
                    Model.PotentialBiomechanicalRiskType = GetDAO<PotentialBiomechanicalRiskTypeDAO>().GetByTitle(statement.PotentialBiomechanicalRisk);
                    if (Model.PotentialBiomechanicalRiskType != null)
                    {
                        Model.PotentialBiomechanicalRisk_Id = Model.PotentialBiomechanicalRiskType.Id;
                    }

                    Model.DateEndRegistration = statement.DateEndRegistration;
                    Model.DateEndPlacement = statement.DateEndPlacement;
                    int issueYear;
                    // Same tolerant parse for the year: non-numeric text leaves `IssueYear` unset.
                    if (int.TryParse(statement.IssueYear, out issueYear))
                        Model.Attraction.IssueYear = issueYear;
                    Model.Attraction.RegistrationNumber = statement.RegistrationNumber;
                    // Supplier, tenant and installation position are matched by name and stay null
                    // when not found.
                    Model.AttractionSupplier = GetDAO<AttractionSupplierDAO>().GetByName(statement.AttractionSupplier);
                    Model.Tenant = GetDAO<TenantDAO>().GetByName(statement.Tenant);
                    Model.AttractionInstallationPosition = GetDAO<AttractionInstallationPositionDAO>().GetByName(statement.AttractionInstallationPositionName);
                    Model.Note = statement.Note;
                }
            }
            else
            {
                // Stored operations that are edited or viewed. Their SVR source is restored from
                // whether a custom number was saved.
                if (executeType == ExecuteType.Edit || executeType == ExecuteType.View)
                {
                    GrzSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.GrzAttraction, null,
                        (!isMustGrz && !Model.IsTempRegistration), true);
                    // The Drat view model's flag is true when SVR is not required, or when it is
                    // required and the custom field is hidden but a custom number was stored.
                    DratSpecialDocument = CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.Drat, null, !IsSvrRequired || (IsSvrRequired && HideCustomSvrAttraction && !string.IsNullOrWhiteSpace(Model.CustomSvrSerieNumber)), true);
                    isAdd = false;
                    // `isEditType` mirrors `IsSvrRequired` for stored operations and stays false
                    // for every other path.
                    isEditType = IsSvrRequired;
                    // Raised so the setter only records the source and does not toggle the Drat
                    // document or raise `ActiveSourceChanged` during load.
                    _isSvrSourceChanging = true;
                    IsCustomSvrActive = (Model.CustomSvrSerieNumber != null);
                    _isSvrSourceChanging = false;
                    if (Model.OperationType_Id == 94)
                    {
                        _view.SetTempGrzSvrVisible();
                    }
                }
                // Runs for every non-import path, so stored type 1 and 94 operations also get
                // their fee action type. For Add this repeats the same assignment.
                if (Model.OperationType_Id == 1
                            || (Model.OperationType_Id == 94))
                {
                    actionType_Id = (Model.OperationType_Id == 94)
                                        ? PlatformActionTypeConsts.TempRegistrationAttraction
                                        : PlatformActionTypeConsts.RegistrationAttraction;
                }
            }
            // Fills the factory list for the current mark, then the certificate list for the
            // current factory, so the combo boxes match the loaded model.
            FillCollections(AttractionMark);
            FillCollections(AttractionMarkOriginFactory);
            // Not stored on the model: the group is derived from the mark, or is null when there
            // is no mark.
            AttractionMarkGroup = Model.Attraction?.AttractionMark?.AttractionMarkGroup;
            AttractionInstallationPositionAddress = Model.AttractionInstallationPosition?.Address;
            // Attached only after all setup, so the constructor's own model writes do not trigger
            // fee rebuilds or note edits.
            Model.PropertyChanged += Model_PropertyChanged;
            // Any change to the Drat document's fees resets the "do not charge for duplicate"
            // flag. The flag's setter then re-adds missing duplicate fees while a Drat document is
            // present.
            DratSpecialDocument.PaidActionChanged += () => IsNotGetPaidDuplicateSvr = false;
            // Person number is looked up once here and passed to the client on every save.
            PersonNumber = GetDAO<PersonDAO>().GetNumber((long)Model.Person_Id);
            // Pushes the fees built above to the bound fee list.
            RefreshPaidActionCollection();
            OnPropertyChanged(() => isAdd);

            // Subscribed after the initial `HasSpecialDocument` writes above, so those do not
            // reach the handler.
            DratSpecialDocument.PropertyChanged += DratSpecialDocument_PropertyChanged;
            // Written to the field, not the property, so loading the saved flag adds or removes no
            // fees.
            _isNotGetPaidDuplicateSvr = Model.IsNotGetPaidDuplicateSvr ?? false;

            // Fixed lists from constants feed the view's drop-downs.
            AttractionPlacementMethodList = AttractionPlacementMethodConsts.PlacementMethodList;

            AttractionPositionTypeList = AttractionPositionTypeConsts.PositionList;

            LegalRelationshipTypeList = LegalRelationshipTypeConsts.LegalRelationshipTypeList;
            AttractionPassportDocumentType = AttractionPassportDocumentTypeConsts.AttractionPassportDocumentType;

            // Region options 322 to 325 show their fields only when set to "0"; options 328, 329
            // and 332 switch their behaviour on with "1".
            ShowRegNumber = GetDAO<RegionOptionDAO>().Get(322).ValueData.Equals("0");

            ShowPasport = GetDAO<RegionOptionDAO>().Get(323).ValueData.Equals("0");

            ShowExpiryDate = GetDAO<RegionOptionDAO>().Get(324).ValueData.Equals("0");

            ShowTenant = (GetDAO<RegionOptionDAO>().Get(325).ValueData.Equals("0")) ? true : false;

            AllowAttractionWhithoutIssueYear = GetDAO<RegionOptionDAO>().Get(329).ValueData.Equals("1");

            AllowAttractionWhithoutWorkNumber = GetDAO<RegionOptionDAO>().Get(328).ValueData.Equals("1");

            // Document type names for the view's drop-down.
            DocumentType = GetDAO<OwnershipDocumentTypeDAO>().GetAll().Select(x => x.Name).ToArray();

            NewTerminologyAttractionMark = GetDAO<RegionOptionDAO>().Get(332).ValueData.Equals("1");

            // Goes through the setter: a present owner selects "АРЕНДАТОР" and shows the owner
            // fields. Otherwise "СОБСТВЕННИК" hides them and clears the owner. The backing field
            // starts null, so the setter always acts here.
            if (Model.AttractionOwner != null)
                LegalRelationshipType = "АРЕНДАТОР";
            else
                LegalRelationshipType = "СОБСТВЕННИК";
            // Wraps the model's submitted documents, with the available types sorted by name.
            SubmittedDocumentCollection = new DocumentObservableCollection<SubmittedDocument>(Model.SubmittedDocument,
                                                                                               GetDAO<SubmittedDocumentDAO>(),
                                                                                               GetDAO<SubmittedDocumentTypeDAO>().GetAll().OrderBy(x=>x.Name).ToList(), IsReadOnly);
            // Unsorted type list exposed separately from the collection's sorted one.
            SubmittedDocumentTypeList = GetDAO<SubmittedDocumentTypeDAO>().GetAll();

            // `InputImages` snapshots the images present when the editor opens; `Save` deletes any
            // of them that no longer appear in the collection.
            InputImages = new List<Photocopy>();
            OutputImages = new List<Photocopy>();
            InputImages.AddRange(SubmittedDocumentCollection.TotalGetImages());
            // Brings the duplicate prefix in `SvrNotes` in line with the initial SVR source.
            if (isAdd || Model.IsTempRegistration)
                NoteSRVDublicate();
            // Created last, so validation and coordinate checks work only once construction has
            // finished.
            attractionOperationBLL = new AttractionOperationBLL(Current.UserRights, _context, GetDAO<RegionOptionDAO>());
        }
        #endregion Construct

        /// <summary>
        /// Region option 253; when true, turning the custom SVR off moves the source back to the
        /// Drat document, and the Drat document can be locked after a confirmed switch.
        /// </summary>
        public bool IsSvrRequired { get; set; }

        /// <summary>
        /// Image attachments for this operation, saved in `Save` under the model's id.
        /// </summary>
        public ImageControlViewModel ImageControlModel { get; set; }

        #region DratSpecialDocument_PropertyChanged

        /// <summary>
        /// Reacts when the Drat document is switched on or off by the user or by code, and keeps
        /// the custom SVR flag opposite to it.
        /// </summary>
        private void DratSpecialDocument_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("HasSpecialDocument"))
            {
                // Runs before the guard check, so the SVR note is refreshed even for code-driven
                // toggles.
                if (isAdd || Model.IsTempRegistration)
                    NoteSRVDublicate();
                // Nothing is reconciled while this class itself is toggling, or when the custom
                // field is hidden and holds no number.
                if (_isSvrSourceChanging || (HideCustomSvrAttraction && string.IsNullOrWhiteSpace(Model.CustomSvrSerieNumber)))
                    return;
                // Switching to a Drat document while a hidden custom number exists would discard
                // that number, so the user must confirm.
                if (HideCustomSvrAttraction && !string.IsNullOrWhiteSpace(Model.CustomSvrSerieNumber) && DratSpecialDocument.HasSpecialDocument)
                {
                    // Cancel posts the reset to the UI thread so it runs after this handler
                    // returns, and returns without touching the custom SVR state.
                    if (_view.ShowMessage("Поле \"Серия и номер СВР\" будет очищено. Продолжить?",
                                        MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.Cancel)
                    {
                        // The reset is posted to the UI thread so it happens after this handler
                        // returns, not inside the property change that raised it. The guard flag
                        // keeps the reset from re-entering this handler's logic.
                        System.Threading.SynchronizationContext.Current.Post(state =>
                            {
                                _isSvrSourceChanging = true;
                                DratSpecialDocument.HasSpecialDocument = false;
                                _isSvrSourceChanging = false;
                            }, null);
                        return;
                    }
                    else
                    {
                        // After a confirmed switch with SVR required, the Drat control is disabled
                        // so the choice cannot be flipped back.
                        if (IsSvrRequired)
                            DratSpecialDocument.IsEnabled = false;
                    }
                }
                // Under the guard, the custom SVR setter only stores the opposite of the Drat
                // state. When that is false it also clears the typed number, without writing back
                // to the Drat document.
                _isSvrSourceChanging = true;
                IsCustomSvrActive = !DratSpecialDocument.HasSpecialDocument;
                _isSvrSourceChanging = false;

                // Listeners are told the SVR source changed once the two sides agree.
                OnActiveSourceChanged();
            }
        }

        #endregion DratSpecialDocument_PropertyChanged

        /// <summary>
        /// All submitted document types, unsorted.
        /// </summary>
        public List<SubmittedDocumentType> SubmittedDocumentTypeList { get; set; }
        /// <summary>
        /// Builds a new wrapper over the model's submitted documents on every read.
        /// </summary>
        public RepeaterList<SubmittedDocument> SubmittedDocuments
        {
            get
            {
                return new RepeaterList<SubmittedDocument>(Model.SubmittedDocument,
                                                           GetDAO<SubmittedDocumentDAO>());
            }
        }

        /// <summary>
        /// Document rows with their photocopies; `Save` calls `TotalSave` on it as its last step.
        /// </summary>
        public DocumentObservableCollection<SubmittedDocument> SubmittedDocumentCollection { get; private set; }

        /// <summary>
        /// Images present when the editor opened.
        /// </summary>
        public List<Photocopy> InputImages { get; set; }

        /// <summary>
        /// Images gathered at save time; compared against `InputImages` to find deletions.
        /// </summary>
        public List<Photocopy> OutputImages { get; set; }

        #region Cancel

        /// <summary>
        /// Every read of the command discards images queued for deletion before handing out the
        /// base cancel command.
        /// </summary>
        public override ICommand CancelCommand
        {
            get
            {
                SubmittedDocumentCollection.TotalClearListImagesForDelete();
                return base.CancelCommand;
            }
        }

        #endregion Cancel

        /// <summary>
        /// Builds the print model used by both print methods. It validates first, shows any errors
        /// through `HandleValidateResult`, and returns null when the model is invalid.
        /// </summary>
        private AttractionView GetAsAttractionView
        {
            get
            {
                if (!IsValidate())
                    return null;
                PersonView personView = GetDAO<PersonViewDAO>().GetById((long)Model.Person_Id);
                // The Drat series stays empty and the number null when no Drat document is
                // attached, for example when the custom SVR is active.
                string serie = "";
                int? number = null;
                if ((DratSpecialDocument != null) && (DratSpecialDocument.SpecialDocument != null))
                {
                    serie = DratSpecialDocument.SpecialDocument.SpecialDocumentBlock.Serie;
                    number = DratSpecialDocument.SpecialDocument.Number;
                }
                // Same inspectorate choice as `ShortPrintInspectorate` below: the model's
                // inspectorate once an inspector is set, else the current one.
                Inspectorate inspectorate = GetInspectorate();

                // Derived fields: `PassportSerieNumber` joins series and number with a space, so
                // "АБ" and "123" give "АБ 123", and an empty series gives "123".
                // `PotentialBiomechanicalRiskCode` drops "RB-", so "RB-2" becomes "2". The risk
                // shows "Code – Title" when the type is loaded, but only the code when only the id
                // is set.
                return new AttractionView
                    {
                        DratSerie = serie,
                        DratNumber = number,
                        AttractionMark = Model.Attraction.AttractionMark.Name,
                        AttractionMarkGroup =
                            Model.Attraction.AttractionMark.AttractionMarkGroup.Name,
                        AttractionType =
                            Model.Attraction.AttractionMark.AttractionMarkGroup.
                                ParentAttractionMarkGroup?.Name,
                        Inspectorate = inspectorate.LongPrintName,
                        InspectorateGenitive = inspectorate.SubjectRfGenitivePrintName,
                        ShortPrintInspectorate = Model.Inspector == null
                                                 ? Current.Inspectorate.ShortPrintName
                                                 : GetDAO<InspectorateDAO>().GetById(Model.Inspectorate_Id.Value).ShortPrintName,
                        PersonName = personView.Name,
                        PersonAddress = personView.Address,
                        PersonZipCode = personView.ZipCode,
                        Inn = personView.Inn,
                        Ogrn = personView.Ogrn,
                        Email = personView.Email,
                        PersonPhone = personView.PhoneNumber,
                        PersonIdentityFull = personView.IdentityDocument + " " +
                                             personView.IdentityDocumentIssued + " " +
                                             DateHelper.GetDate(personView.IdentityDocumentIssueDate),
                        CurrentOriginFactoryAddress = (AttractionMarkOriginFactory == null ?
                                                     " " :
                                                     AttractionMarkOriginFactory.AttractionOriginFactory.Address),
                        CurrentOriginFactory = (AttractionMarkOriginFactory == null ?
                                              " " :
                                              AttractionMarkOriginFactory.AttractionOriginFactory.Name),
                        CurrentCertificate = (Model.Attraction.AttractionMarkOriginFactoryCertificate == null ?
                                              " " :
                                              Model.Attraction.AttractionMarkOriginFactoryCertificate.AttractionCertificate.Name),
                        CurrentCertificateNumber = Model?.Attraction?.AttractionMarkOriginFactoryCertificate?.AttractionCertificate?.Name ?? string.Empty,
                        CurrentCertificateIssueDate = Model?.Attraction?.AttractionMarkOriginFactoryCertificate?.AttractionCertificate?.StartDate?.ToShortDateString() ?? string.Empty,
                        CurrentCertificateIssueCenter = Model?.Attraction?.AttractionMarkOriginFactoryCertificate?.AttractionCertificate
                                                            ?.AttractionCertificateCenter?.Name ?? string.Empty,
                        WorkNumber = Model.WorkNumber,
                        TenantName = (Model.Tenant == null) ? " " : Model.Tenant.Name,
                        TenantAddress = (Model.Tenant == null) ? " " : Model.Tenant.Address,
                        InstallationPosition = Model.AttractionInstallationPosition.Name + " ' " + Model.AttractionInstallationPosition.Address,
                        InstallationPositionAddress = Model.AttractionInstallationPosition.Address,
                        IssueYear = Model.Attraction.IssueYear,
                        ManufacturerCountry = Model.ManufacturerCountry == null ?
                                                (Model.ManufacturerCountry_Id == null ?
                                                  "" :
                                                  GetDAO<CountryDAO>().GetById(Model.ManufacturerCountry_Id).FullName) :
                                              Model.ManufacturerCountry.FullName,
                        ExpiryDate = Model.ExpiryDate,
                        InventoryNumber = Model.InventoryNumber,
                        PassportSerieNumber = (string.IsNullOrEmpty(Model.PassportSerie) ? "" : Model.PassportSerie + " ") +
                                              Model.PassportNumber,
                        PassportIssueDate = Model.PassportIssueDate,
                        PotentialBiomechanicalRisk = Model.PotentialBiomechanicalRiskType == null ?
                                                        (Model.PotentialBiomechanicalRisk_Id == null ?
                                                            string.Empty :
                                                            GetDAO<PotentialBiomechanicalRiskTypeDAO>().GetById(Model.PotentialBiomechanicalRisk_Id).Code)
                                                        : (Model.PotentialBiomechanicalRiskType.Code + " – " + Model.PotentialBiomechanicalRiskType.Title),
                        PotentialBiomechanicalRiskCode = Model?.PotentialBiomechanicalRiskType?.Code?.Replace("RB-", "") ?? string.Empty,
                        IssuedGRZ = GrzSpecialDocument?.SpecialDocument?.SerieNumber ?? string.Empty,
                        RegistrationDate = Model?.OperationDate,
                        RegistrationOperation_Id = Model.OperationType_Id,
                        DateEndRegistration = Model?.DateEndRegistration,
                        InspectorName = GetDAO<InspectorDAO>().GetById(Model.Inspector_Id)?.InitialsName ?? string.Empty,
                        DratSerieNumberBefore = Client.GetPreviousSVR(Model),
                        PlacementMethod = Model?.Attraction?.PlacementMethod,
                        Latitude = Model?.Latitude,
                        Longitude = Model?.Longitude,
                        CustomSvrSerieNumber = Model?.CustomSvrSerieNumber,
                        DesignatedLifeInDays = Model?.Attraction?.DesignatedLifeInDays,
                        DesignatedLifeTimeUnitType = Model?.Attraction?.DesignatedLifeTimeUnitType?.Name,
                        SVRNotes = Model?.SvrNotes
                    };
            }
        }

        /// <summary>
        /// With an inspector set it reads the model's `Inspectorate_Id` through `.Value`, so that
        /// id must then be present; without an inspector it uses the current inspectorate.
        /// </summary>
        private Inspectorate GetInspectorate()
        {
            return (Model.Inspector != null) ? GetDAO<InspectorateDAO>().GetById(Model.Inspectorate_Id.Value) : Current.Inspectorate;
        }

        /// <summary>
        /// Opens the linked online statement read-only; does nothing for operations not created
        /// from a statement.
        /// </summary>
        public void OpenStatement()
        {
            if (Model.EPGUStatement_Id != null)
            {
               _view.EPGUAttractionStatementEditForm.Execute(ExecuteType.View,
                    GetDAO<EPGUAttractionStatementDAO>().GetByPguId(Model.EPGUStatement_Id), null);
            }
        }

        /// <summary>
        /// Overload for a mark: replaces the factory list with the factories for that mark.
        /// </summary>
        private void FillCollections(AttractionMark mark)
        {
            CollectionHelper.Refresh(AttractionMarkOriginFactoryCollection, GetDAO<AttractionMarkOriginFactoryDAO>().Get(mark));
        }

        /// <summary>
        /// Overload for a mark-factory pair: replaces the certificate list with that pair's
        /// certificates.
        /// </summary>
        private void FillCollections(AttractionMarkOriginFactory markOriginFactory)
        {
            CollectionHelper.Refresh(AttractionMarkOriginFactoryCertificateCollection, GetDAO<AttractionMarkOriginFactoryCertificateDAO>().Get(markOriginFactory));
        }

        /// <summary>
        /// The two Range views start empty and are filled by `FillCollections`; the other lookups
        /// are loaded in full once.
        /// </summary>
        protected override void LoadData()
        {
            AttractionMarkOriginFactoryCollection = new RangeListCollectionView(new List<AttractionMarkOriginFactory>());
            AttractionMarkOriginFactoryCertificateCollection = new RangeListCollectionView(new List<AttractionMarkOriginFactoryCertificate>());
            CitizenshipCollection = new ListCollectionView(GetDAO<CountryDAO>().GetAll());
            PotentialBiomechRiskCollection = new ListCollectionView(GetDAO<PotentialBiomechanicalRiskTypeDAO>().GetAll());
            TimeUnitTypeCollection = new ListCollectionView(GetDAO<DesignedLifeTimeUnitTypeDAO>().GetAll());
            IdentityDocumentTypeCollection = new ListCollectionView(GetDAO<IdentityDocumentTypeDAO>().GetAll());
        }

        #region Save

        /// <summary>
        /// New, imported and payment-import operations save in two steps. The first press saves
        /// without closing and sets `AllowPrint` so the documents can be printed. The next press
        /// saves again and closes. Stored operations save and close at once.
        /// </summary>
        protected override void SaveAndExit()
        {
            // Read-only editors, and models `CheckCanEdit` rejects, are not saved.
            if (!CheckCanEdit(Model) || IsReadOnly)
                return;
            if (_executeType == ExecuteType.Add || _executeType == ExecuteType.ImportFromStatement || _executeType == ExecuteType.ImportFromPaymentDocument)
            {
                if (AllowPrint == false)
                {
                    // If this first save fails, `AllowPrint` stays false and the next press tries
                    // the first step again.
                    if (Save(false))
                    {
                        AllowPrint = true;
                        return;
                    }
                }
                else
                {
                    Save(true);
                    return;
                }
            }
            else
                Save(true);
        }

        /// <summary>
        /// Returns true only when validation passes and the client save raises no
        /// `ApplicationException`.
        /// </summary>
        protected override bool Save(bool exit)
        {
            if (!IsValidate())
                return false;
            // Exactly one SVR source survives: the custom number drops the Drat view model, and
            // otherwise the typed number is cleared.
            if (IsCustomSvrActive)
                DratSpecialDocument = null;
            else
                Model.CustomSvrSerieNumber = null;
            try
            {
                string message = "";
                // For a type-95 operation, the loaded suspension gets this operation's id before
                // the client save.
                if (Model.OperationType_Id == 95 && attractionSuspension != null)
                    attractionSuspension.AttractionRenewalOperation_Id = Model.Id;
                // The edit flag is true only for `ExecuteType.Edit`. The client may return a note
                // through `message`, which is shown as information and is not treated as an error.
                Client.SaveAttractionRegistrationOperation(Model, Current.Inspector_Id, Current.Inspectorate_Id, Current.WorkplaceCode, (_executeType== ExecuteType.Edit),ref message, PersonNumber,_paymentDocument_Id, charge_Id, oldCharge_Id);
                if (!string.IsNullOrEmpty(message))
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                // The finished event goes out before images and documents are stored, and only
                // when closing.
                if (exit)
                {
                    RaiseExecutionFinishedEvent(Model);
                }
                // Images are re-pointed at the model's id as it stands after the client save.
                ImageControlModel.CurrentObjectId = Model.Id;
                ImageControlModel.SaveImages();
                // Every photocopy that was present on open but is absent from the current document
                // set is deleted and committed.
                OutputImages.AddRange(SubmittedDocumentCollection.TotalGetImages());
                foreach (Photocopy photocopy in InputImages)
                {
                    if (!OutputImages.Contains(photocopy))
                    {
                        GetDAO<PhotocopyDAO>().DeleteAndCommit(photocopy.Id);
                    }
                }
                // Submitted documents are saved last; an `ApplicationException` anywhere above
                // skips them.
                SubmittedDocumentCollection.TotalSave();
                return true;
            }
            catch (ApplicationException ex)
            {
                // Only `ApplicationException` is caught; the full message chain is shown and
                // `Save` returns false.
                _view.ShowMessage("Невозможно сохранить запись: " + ExceptionHelper.GetFullMessage(ex),
                                  MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            return false;
        }
        #endregion Save

        #region Print

        /// <summary>
        /// Prints the SVR blank for the chosen variant; any failure is shown as an error message
        /// rather than thrown.
        /// </summary>
        public void PrintDrat(AttractionBlankWordManager.PrintVariant variant)
        {
            try
            {
                AttractionView attraction = GetAsAttractionView;
                // Display settings depend on the current region code.
                BaseAttractionRegistrationFormDisplaySettings
                    settings = new AttractionRegistrationDisplayFormSettingsFactory(Current.RegionCode).GetDisplayFormSettings();

                // A failure in the boss-name lookup is shown as information and printing continues
                // with the inspector's name.
                try
                {
                    // A non-empty boss name replaces the inspector name on the blank.
                    string bossName = CheckTextBLL.GetBossNameForPrint(ClientOptionManager.IsPrintFIODirectorInSVRattr, Current.Inspectorate.BossName);
                    if (!string.IsNullOrEmpty(bossName))
                    {
                        attraction.InspectorName = bossName;
                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Information);
                }
                // Region option 375 passes true to the blank manager only when its value is
                // exactly "1"; a blank value counts as false.
                string checkBalansText = GetDAO<RegionOptionDAO>().Get(375).ValueData;
                AttractionBlankWordManager.PrintDrat(attraction, variant, ClientOptionManager.TemplatesType, ClientOptionManager.RemoveCommas, !string.IsNullOrWhiteSpace(checkBalansText) && checkBalansText.Equals("1"), settings);
            }
            catch (Exception ex)
            {
                // Covers any print failure, including a null print model after failed validation.
                _view.ShowMessage(ex.Message, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Prints the statement using the contract of sale as the first document, followed by every
        /// submitted document.
        /// </summary>
        public void PrintStatement()
        {
            try
            {
                List<SubmittedDocument> docs = new List<SubmittedDocument>();
                // Formatting the four fields together treats null as empty, so the contract row is
                // added only when at least one of them has text.
                if (!string.IsNullOrWhiteSpace(string.Format("{0}{1}{2}{3}", Model.ContractOfSaleType, Model.ContractOfSaleDate, Model.ContractOfSaleNumber, Model.AttractionSupplier?.Name)))
                {
                docs.Add(new SubmittedDocument
                {
                    Issued = Model.AttractionSupplier?.Name,
                    IssueDate = Model.ContractOfSaleDate,
                    Number = Model.ContractOfSaleNumber,
                    SubmittedDocumentTypeName = Model.ContractOfSaleType
                });
                }
                // Submitted documents follow in collection order.
                foreach (DocumentViewModel<SubmittedDocument> docVm in SubmittedDocumentCollection)
                {
                    docs.Add(docVm.Model);
                }
                EPGUBlankWordManager.PrintStatementAttractionOperation(GetAsAttractionView, ClientOptionManager.TemplatesType, false, null, null, docs);
            }
            catch (Exception ex)
            {
                _view.ShowMessage(ex.Message, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion Print

        #region Model_PropertyChanged

        /// <summary>
        /// Rebuilds fees when the biomechanical risk changes, updates the SVR duplicate note when
        /// the custom number changes, and refreshes the empowered-person document mask.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = GetPropertyName<AttractionOperation>(x => x.PotentialBiomechanicalRisk_Id);
            if (e.PropertyName == propertyName)
            {
                // Same risk as last time: no rebuild.
                if (_biomechanicalRisk_Id == Model.PotentialBiomechanicalRisk_Id)
                    return;
                // A cleared risk is kept as null; the fees are then left as they are.
                _biomechanicalRisk_Id = Model.PotentialBiomechanicalRisk_Id;
                // Rebuild first, then push the new fee set to the bound list.
                GetPaidActionsByBiomethricalRisk();
                RefreshPaidActionCollection();
            }
            // The duplicate note is maintained only for continuing or temporary operations.
            if (Model != null && (isAdd || Model.IsTempRegistration) && e.PropertyName == GetPropertyName<AttractionOperation>(x => x.CustomSvrSerieNumber))
            {
                NoteSRVDublicate();
            }
            IfEmpoweredChanged(e);
        }

        /// <summary>
        /// Keeps or removes a leading "Дубликат. Взамен &lt;previous SVR&gt;; " in `SvrNotes` to
        /// match whether any SVR is being issued.
        /// </summary>
        private void NoteSRVDublicate()
        {
            // With neither a custom number nor a Drat document, an existing duplicate prefix is
            // stripped. The prefix is taken from the start up to and including the first ';'.
            if (!IsCustomSvrActive && !DratSpecialDocument.HasSpecialDocument)
            {
                string duplicatePrefix = string.Empty;
                if (Model.SvrNotes != null && Model.SvrNotes.IndexOf("Дубликат") > -1)
                {
                    // Example: "Дубликат. Взамен X 5; note" loses "Дубликат. Взамен X 5;" and
                    // keeps " note", including the leading space.
                    duplicatePrefix = Model.SvrNotes.Substring(0, Model.SvrNotes.IndexOf(';') + 1);
                    Model.SvrNotes = Model.SvrNotes.Replace(duplicatePrefix, string.Empty);
                }
            }
            else if ((Model.SvrNotes == null || Model.SvrNotes.IndexOf("Дубликат") == -1) &&
                     Client.GetPreviousSVR(Model) != null)
            {
                // The prefix is added only when the note lacks "Дубликат" and a previous SVR
                // exists. Continuing operations cite the client's previous SVR; temporary ones
                // cite the model's `AttractionSvr`. "abc" with previous "X 5" becomes "Дубликат.
                // Взамен X 5; abc".
                if (isAdd)
                {
                    Model.SvrNotes = "Дубликат. Взамен " + Client.GetPreviousSVR(Model) + "; " + Model.SvrNotes;
                }
                else if (Model.IsTempRegistration && Model.AttractionSvr!=null)
                {
                    Model.SvrNotes = "Дубликат. Взамен " + Model.AttractionSvr + "; " + Model.SvrNotes;
                }
            }
        }

        /// <summary>
        /// Any change to the empowered person's identity document type, issuer, issue date or
        /// number asks the view to rebuild its input mask.
        /// </summary>
        private void IfEmpoweredChanged(PropertyChangedEventArgs e)
        {
            if (e.PropertyName == GetPropertyName<AttractionOperation>(x => x.EmpoweredIdentityDocumentType)
                || (e.PropertyName == GetPropertyName<AttractionOperation>(x => x.EmpoweredIdentityDocumentIssued)
                    || (e.PropertyName == GetPropertyName<AttractionOperation>(x => x.EmpoweredIdentityDocumentIssueDate)
                        || e.PropertyName == GetPropertyName<AttractionOperation>(x => x.EmpoweredIdentityDocumentNumber))
                   )
               )
            {
                if (Model != null)
                    _view.UpdateMaskEmpoweredIdentityDocument();
            }
        }

        #endregion Model_PropertyChanged

        #region GetPaidActionsByBiomethricalRisk

        /// <summary>
        /// With a risk set, drops every fee of the current action type and adds the types of that
        /// action type listed for the risk. Without a risk it changes nothing. Callers refresh the
        /// bound fee list themselves.
        /// </summary>
        private void GetPaidActionsByBiomethricalRisk()
        {
            if (Model.PotentialBiomechanicalRisk_Id.HasValue)
            {
                if (Model.PaidAction.Count > 0)
                {
                    // Iterates over copies built from a `ToList` snapshot, so `Model.PaidAction`
                    // can be changed inside the loop. Each copy only carries the type id used to
                    // find the real fee.
                    foreach (PaidAction pa in Model.PaidAction.Where(x =>
                                                                     GetDAO<PaidActionTypeDAO>().GetById(x.PaidActionType_Id.Value).ActionType_Id == actionType_Id).Select(p => new PaidAction
                                                                        {
                                                                            Price = p.Price,
                                                                            PaidActionType_Id = p.PaidActionType_Id,
                                                                            KBK = p.KBK
                                                                        }).ToList()
                        )
                    {
                        // The first fee with that type id is removed. Two fees of one type produce
                        // two copies, so both are removed.
                        var dropped = Model.PaidAction.Where(x => x.PaidActionType_Id == pa.PaidActionType_Id).FirstOrDefault();
                        GetDAO<PaidActionDAO>().DeleteFromLocal(dropped);
                        Model.PaidAction.Remove(dropped);
                    }
                }
                // Example: risk 2 with `RegistrationAttraction` adds whichever of the six risk-2
                // ids belong to that action type.
                foreach (PaidActionType paidActionType in GetDAO<PaidActionTypeDAO>()
                                                                .Get(actionType_Id).Where(x => dictPaidActByRisk[Model.PotentialBiomechanicalRisk_Id.Value].Contains(x.Id)).ToList())
                {
                    // Each new fee is registered with the DAO and then attached to the model.
                    PaidAction pa = new PaidAction() { Price = paidActionType.Price, PaidActionType_Id = paidActionType.Id, KBK = paidActionType.KBK };
                    GetDAO<PaidActionDAO>().Add(pa);
                    AddPaidAction(Model, pa);
                }
            }
        }

        #endregion GetPaidActionsByBiomethricalRisk

        /// <summary>
        /// Switches the SVR source. On a user change it mirrors the opposite value onto the Drat
        /// document when needed and raises `ActiveSourceChanged`.
        /// </summary>
        public bool IsCustomSvrActive
        {
            get
            {
                return _isCustomSvrActive;
            }
            set
            {
                // Ignored while there is no model.
                if (Model != null)
                {
                    _isCustomSvrActive = value;
                    // Turning the custom source off always clears the typed number, even under the
                    // guard.
                    if (!value) Model.CustomSvrSerieNumber = null;
                    // Under the guard, only the value and the cleared number are recorded.
                    if (_isSvrSourceChanging) return;
                    // The Drat document is flipped when SVR is required or when custom is being
                    // turned on. Turning custom off with SVR not required leaves the Drat document
                    // as it is.
                    if (IsSvrRequired || value)
                    {
                        _isSvrSourceChanging = true;
                        // Guarded so the Drat handler does not echo this write back, though it
                        // still refreshes the duplicate note.
                        DratSpecialDocument.HasSpecialDocument = !_isCustomSvrActive;
                        _isSvrSourceChanging = false;
                    }
                    OnActiveSourceChanged();
                }
            }
        }

        /// <summary>
        /// Источник документа СВР сменился
        /// </summary>
        public event EventHandler ActiveSourceChanged;

        /// <summary>
        /// Raised with null event args.
        /// </summary>
        private void OnActiveSourceChanged()
        {
            if (ActiveSourceChanged != null)
                ActiveSourceChanged(this, null);
        }

        #region Техническое обслуживание (*.*)

        /// <summary>
        /// Recomputed on each read: new and temporary registrations (types 1 and 94) use the
        /// earliest checkup by date, and other operations use the latest.
        /// </summary>
        private AttractionTechnicalCheckup technicalCheckup
        {
            get
            {
                if ((Model.OperationType_Id == 1) || (Model.OperationType_Id == 94))
                    return Model.Attraction?.AttractionTechnicalCheckup?.OrderBy(x => x.CheckupDate)?.FirstOrDefault();
                else
                    return Model.Attraction?.AttractionTechnicalCheckup?.OrderBy(x => x.CheckupDate)?.LastOrDefault();
            }
        }

        /// <summary>
        /// The checkup setters share a pattern: create a checkup for the current inspector when the
        /// attraction has none, then write and notify only if the value differs.
        /// </summary>
        public string SerieNumberCheckup
        {
            get { return technicalCheckup?.SerieNumber; }
            set
            {
                // Skipped when the model has no attraction, in which case the value is not stored.
                if (technicalCheckup == null)
                    Model.Attraction?.AttractionTechnicalCheckup.Add(new AttractionTechnicalCheckup() { Attraction_Id = Model.Attraction.Id, Inspector_Id = Current.Inspector_Id });
                if ((technicalCheckup != null) && (technicalCheckup.SerieNumber != value))
                {
                    technicalCheckup.SerieNumber = value;
                    OnPropertyChanged(() => SerieNumberCheckup);
                }
            }
        }

        public string CheckupOrganization
        {
            get { return technicalCheckup?.IssueOrganization; }
            set
            {
                if (technicalCheckup == null)
                    Model.Attraction?.AttractionTechnicalCheckup.Add(new AttractionTechnicalCheckup() { Attraction_Id = Model.Attraction.Id, Inspector_Id = Current.Inspector_Id });
                if ((technicalCheckup != null) && (technicalCheckup.IssueOrganization != value))
                {
                    technicalCheckup.IssueOrganization = value;
                    OnPropertyChanged(() => CheckupOrganization);
                }
            }
        }

        /// <summary>
        /// Setting a date also moves `EndCheckupDate` to twelve months later at end of day.
        /// </summary>
        public DateTime? CheckupDate
        {
            get { return technicalCheckup?.CheckupDate; }
            set
            {
                if (technicalCheckup == null)
                    Model.Attraction?.AttractionTechnicalCheckup.Add(new AttractionTechnicalCheckup()
                        { Attraction_Id = Model.Attraction.Id, Inspector_Id = Current.Inspector_Id });
                if (technicalCheckup != null && technicalCheckup.CheckupDate != value)
                {
                    technicalCheckup.CheckupDate = value;
                    if (value.HasValue)
                    {
                        // Goes through the `EndCheckupDate` setter, which applies `EndOfDay` again
                        // and notifies; the extra notification repeats it.
                        EndCheckupDate = technicalCheckup.CheckupDate.Value.AddMonths(12).EndOfDay();
                        OnPropertyChanged(() => EndCheckupDate);
                    }
                    OnPropertyChanged(() => CheckupDate);
                }
            }
        }

        /// <summary>
        /// Stored end dates are always normalised with `EndOfDay`.
        /// </summary>
        public DateTime? EndCheckupDate
        {
            get { return technicalCheckup?.EndCheckupDate; }
            set
            {
                if (technicalCheckup == null)
                    Model.Attraction?.AttractionTechnicalCheckup.Add(new AttractionTechnicalCheckup()
                        { Attraction_Id = Model.Attraction.Id, Inspector_Id = Current.Inspector_Id });
                if (technicalCheckup != null && technicalCheckup.EndCheckupDate != value)
                {
                    technicalCheckup.EndCheckupDate = value.EndOfDay();
                    OnPropertyChanged(() => EndCheckupDate);
                }
            }
        }

        /// <summary>
        /// Assigned only in the constructor; it decides which fee types count as this operation's
        /// own when fees are rebuilt from the risk.
        /// </summary>
        private long actionType_Id { get; }


        /// <summary>
        /// True means no duplicate-SVR fees are charged. Fees are removed or restored only while a
        /// Drat document is present, but the flag is always copied to the model and the fee list
        /// refreshed.
        /// </summary>
        public bool IsNotGetPaidDuplicateSvr
        {
            get
            {
                return _isNotGetPaidDuplicateSvr;
            }
            set
            {
                // Unchanged values do nothing, which also makes the Drat `PaidActionChanged` reset
                // a no-op when the flag is already false.
                if (_isNotGetPaidDuplicateSvr == value)
                    return;
                _isNotGetPaidDuplicateSvr = value;


                if (DratSpecialDocument.HasSpecialDocument)
                {
                    if (value)
                    {
                        // Removes every fee whose type belongs to `IssueDuplicateSvrAttraction`,
                        // iterating over copies as in the risk rebuild.
                        if (Model.PaidAction.Count > 0)
                        {
                            foreach (PaidAction pa in Model.PaidAction.Where(x => GetDAO<PaidActionTypeDAO>().GetById(x.PaidActionType_Id.Value).ActionType_Id ==
                                                                            PlatformActionTypeConsts.IssueDuplicateSvrAttraction).Select(p => new PaidAction
                                                                                                                                                {
                                                                                                                                                    Price = p.Price,
                                                                                                                                                    PaidActionType_Id = p.PaidActionType_Id,
                                                                                                                                                    KBK = p.KBK
                                                                                                                                                }).ToList()
                                )
                            {
                                var dropped = Model.PaidAction.FirstOrDefault(x => x.PaidActionType_Id == pa.PaidActionType_Id);
                                GetDAO<PaidActionDAO>().DeleteFromLocal(dropped);
                                Model.PaidAction.Remove(dropped);
                            }
                        }
                    }
                    else
                    {
                        // Turning charging back on adds each duplicate-SVR fee type not already
                        // present, so repeated toggles do not double a fee.
                        foreach (
                            PaidActionType pat in
                                GetDAO<PaidActionTypeDAO>().Get(PlatformActionTypeConsts.IssueDuplicateSvrAttraction)
                                                            .ToList())
                        {
                            if (!Model.PaidAction.Any(x => x.PaidActionType_Id == pat.Id))
                            {
                                PaidAction pa = new PaidAction() { Price = pat.Price, PaidActionType_Id = pat.Id, KBK = pat.KBK };
                                GetDAO<PaidActionDAO>().Add(pa);
                                AddPaidAction(Model, pa);
                            }
                        }
                    }
                }
                // The model keeps the flag for saving.
                Model.IsNotGetPaidDuplicateSvr = _isNotGetPaidDuplicateSvr;
                RefreshPaidActionCollection();
                OnPropertyChanged(() => IsNotGetPaidDuplicateSvr);
            }
        }

        /// <summary>
        /// Дата окончания проведения технического обслуживания
        /// </summary>
        public DateTime DateEndCheckup { get; private set; }

        #endregion Техническое обслуживание (*.*)

        /// <summary>
        /// Grz document view model, created in the constructor for the recognised operation types.
        /// </summary>
        public SpecialDocumentViewModel GrzSpecialDocument { get; private set; }

        /// <summary>
        /// Drat document view model; `Save` sets it to null when the custom SVR is the active
        /// source.
        /// </summary>
        public SpecialDocumentViewModel DratSpecialDocument { get; private set; }

        /// <summary>
        /// True for operations created from an online statement.
        /// </summary>
        public bool HasEPGUStatement
        {
            get { return Model.EPGUStatement_Id != null; }
        }

        /// <summary>
        /// Validation runs in the business layer, which is told whether the custom SVR is active.
        /// Results are shown through the base handler and only the pass flag is returned.
        /// </summary>
        protected override bool IsValidate()
        {
            ValidateResult result = attractionOperationBLL.IsValidate(Model, new AttractionOperationParamValidate()
            {
                IsCustomSvrActive = IsCustomSvrActive,
            });
            HandleValidateResult(result);
            return result.IsValidate;
        }

        #region AttractionMarkOriginFactory

        /// <summary>
        /// Mark-factory selection. Choosing a different factory preselects the first certificate
        /// for it.
        /// </summary>
        public AttractionMarkOriginFactory AttractionMarkOriginFactory
        {
            get
            {
                return Model.Attraction.AttractionMarkOriginFactory;
            }
            set
            {
                // The certificate list is refilled for the new factory before the count check, so
                // the preselected certificate belongs to the new factory.
                FillCollections(value);
                // Preselects when there was no factory or the id differs. Setting null over an
                // existing factory keeps the current certificate, which is why the
                // `AttractionMark` setter clears it itself.
                if ((Model.Attraction.AttractionMarkOriginFactory == null)
                    || ((value != null && Model.Attraction.AttractionMarkOriginFactory.Id != value.Id)))
                {
                    if (AttractionMarkOriginFactoryCertificateCollection.Count > 0)
                    {
                        Model.Attraction.AttractionMarkOriginFactoryCertificate =
                            (AttractionMarkOriginFactoryCertificate)
                                AttractionMarkOriginFactoryCertificateCollection.GetItemAt(0);
                    }
                }
                // The model stores the factory fetched again by id through the DAO, not the list
                // item passed in.
                Model.Attraction.AttractionMarkOriginFactory = value != null
                                                                   ? GetDAO<AttractionMarkOriginFactoryDAO>().GetById(value.Id)
                                                                   : value;
                OnPropertyChanged(() => AttractionMarkOriginFactory);
            }
        }

        #endregion AttractionMarkOriginFactory

        #region AttractionMarkGroup

        /// <summary>
        /// Notifies the view of the group derived from the mark.
        /// </summary>
        public AttractionMarkGroup AttractionMarkGroup
        {
            get
            {
                return _attractionMarkGroup;
            }
            set
            {
                _attractionMarkGroup = value;
                OnPropertyChanged(() => AttractionMarkGroup);
            }
        }

        #endregion AttractionMarkGroup

        #region AttractionMark

        /// <summary>
        /// Mark selection. It reloads the mark, refreshes the factory list, picks a factory when
        /// the mark changes and keeps the group in step.
        /// </summary>
        public AttractionMark AttractionMark
        {
            get
            {
                return Model.Attraction.AttractionMark;
            }
            set
            {
                // Computed before the overwrite. A first selection counts as a change; clearing an
                // existing mark does not, and is handled by the null branch below.
                bool markChanged = (Model.Attraction.AttractionMark == null) || ((value != null) && (Model.Attraction.AttractionMark.Id != value.Id));
                Model.Attraction.AttractionMark = value != null
                                                  ? GetDAO<AttractionMarkDAO>().GetById(value.Id)
                                                  : value;
                // Refreshed after storing, so the factory list belongs to the new mark.
                FillCollections(value);
                if (markChanged)
                {
                    // Default factories sort first because true orders before false when
                    // descending, then by factory name. Factories "B" (default) and "A" give "B";
                    // with no default, "A". Assigning through the property also preselects a
                    // certificate.
                    AttractionMarkOriginFactory =
                        AttractionMarkOriginFactoryCollection.SourceCollection.Cast<AttractionMarkOriginFactory>().OrderByDescending(x => x.IsDefault).ThenBy(x => x.AttractionOriginFactory.Name).FirstOrDefault();
                }
                OnPropertyChanged(() => AttractionMark);
                // Runs after the mark notification so the group follows the stored mark.
                if ((Model.Attraction.AttractionMark != null))
                {
                    AttractionMarkGroup = Model.Attraction.AttractionMark.AttractionMarkGroup;
                }
                else
                {
                    // Clearing the mark also clears the group, factory and certificate.
                    AttractionMarkGroup = null;
                    AttractionMarkOriginFactory = null;
                    Model.Attraction.AttractionMarkOriginFactoryCertificate = null;
                }
            }
        }

        #endregion AttractionMark

        #region AttractionPositionAddress

        /// <summary>
        /// Address shown for the chosen installation position; not stored on the model.
        /// </summary>
        public string AttractionInstallationPositionAddress
        {
            get
            {
                return _attractionInstallationPositionAddress;
            }
            set
            {
                _attractionInstallationPositionAddress = value;
                OnPropertyChanged(() => AttractionInstallationPositionAddress);
            }
        }

        #endregion AttractionAddress

        #region AttractionInstallationPosition

        /// <summary>
        /// Installation position reloaded through its DAO by id; setting it also refreshes the
        /// displayed address.
        /// </summary>
        public AttractionInstallationPosition AttractionInstallationPosition
        {
            get
            {
                return Model.AttractionInstallationPosition;
            }
            set
            {
                Model.AttractionInstallationPosition = value != null
                                                         ? GetDAO<AttractionInstallationPositionDAO>().GetById(value.Id)
                                                         : value;
                OnPropertyChanged(() => AttractionInstallationPosition);
                // Updated after the position is stored so the address always matches it, or is
                // null with no position.
                AttractionInstallationPositionAddress = Model.AttractionInstallationPosition?.Address;
            }
        }

        #endregion AttractionInstallationPosition

        #region Tenant

        /// <summary>
        /// Tenant reloaded by id through its DAO; null clears it.
        /// </summary>
        public Tenant Tenant
        {
            get
            {
                return Model.Tenant;
            }
            set
            {
                Model.Tenant = value != null
                                 ? GetDAO<TenantDAO>().GetById(value.Id)
                                 : value;
                OnPropertyChanged(() => Tenant);
            }
        }

        #endregion Tenant

        #region  AttractionOwner

        /// <summary>
        /// Owner reloaded by id; the `LegalRelationshipType` setter sets it to null for
        /// "СОБСТВЕННИК".
        /// </summary>
        public AttractionOwner AttractionOwner
        {
            get
            {
                return Model.AttractionOwner;
            }
            set
            {
                Model.AttractionOwner = value != null
                                 ? GetDAO<AttractionOwnerDAO>().GetById(value.Id)
                                 : value;
                OnPropertyChanged(() => AttractionOwner);
            }
        }

        #endregion AttractionOwner

        #region AttractionSupplier

        /// <summary>
        /// Supplier reloaded by id; null clears it.
        /// </summary>
        public AttractionSupplier AttractionSupplier
        {
            get
            {
                return Model.AttractionSupplier;
            }
            set
            {
                Model.AttractionSupplier = value != null
                                 ? GetDAO<AttractionSupplierDAO>().GetById(value.Id)
                                 : value;
                OnPropertyChanged(() => AttractionSupplier);
            }
        }

        #endregion AttractionSupplier

        /// <summary>
        /// True only for continuing operations (change and type 95) created through Add.
        /// </summary>
        public bool isAdd { get; set; }
        /// <summary>
        /// True only for stored operations opened for edit or view while SVR is required.
        /// </summary>
        public bool isEditType { get; set; }

        public DocumentObservableCollection<Examination> ExaminationCollection { get; private set; }

        /// <summary>
        /// Factory list for the current mark, refilled by `FillCollections`.
        /// </summary>
        public RangeListCollectionView AttractionMarkOriginFactoryCollection { get; private set; }
        /// <summary>
        /// Certificate list for the current mark-factory pair; its first item is preselected when
        /// the factory changes.
        /// </summary>
        public RangeListCollectionView AttractionMarkOriginFactoryCertificateCollection { get; private set; }
        public ListCollectionView CitizenshipCollection { get; private set; }
        public ListCollectionView PotentialBiomechRiskCollection { get; private set; }
        public ListCollectionView TimeUnitTypeCollection { get; private set; }

        /// <summary>
        /// Name of the group above the mark's group, or null if any link is missing.
        /// </summary>
        public string AttractionType
        {
            get
            {
                return Model.Attraction.AttractionMark?.AttractionMarkGroup?.ParentAttractionMarkGroup?.Name;
            }
        }

        /// <summary>
        /// Region option 329 set to "1".
        /// </summary>
        public bool AllowAttractionWhithoutIssueYear { get; private set; }

        public bool AllowAttractionWhithoutWorkNumber { get; private set; }

        /// <summary>
        /// Visibility flags from region options 322 to 325, true when the option is "0".
        /// </summary>
        public bool ShowRegNumber { get; private set; }

        public bool ShowPasport { get; private set; }

        public bool ShowExpiryDate { get; private set; }

        /// <summary>
        /// Set only by the `LegalRelationshipType` setter, which also raises its change
        /// notification.
        /// </summary>
        public bool ShowOwner { get; private set; }

        public bool ShowTenant { get; private set; }

        public string[] DocumentType { get; private set; }

        /// <summary>
        /// Region option 332 set to "1".
        /// </summary>
        public bool NewTerminologyAttractionMark { get; private set; }
        /// <summary>
        /// Region option 337 set to "1".
        /// </summary>
        public bool HideCustomSvrAttraction { get; private set; }

        /// <summary>
        /// Owner or tenant relationship. It is compared case-insensitively, so "собственник" counts
        /// as "СОБСТВЕННИК".
        /// </summary>
        public string LegalRelationshipType{
            get { return legalRelationshipType;}
            set
            {
                // Repeating the same value, in any letter case, changes nothing.
                if (!String.Equals(legalRelationshipType, value, StringComparison.CurrentCultureIgnoreCase))
                {
                    legalRelationshipType = value;
                    // The owner case hides and clears the owner; any other value shows the owner
                    // fields.
                    if (String.Equals(value, "СОБСТВЕННИК", StringComparison.CurrentCultureIgnoreCase))
                    {
                        ShowOwner = false;
                        AttractionOwner = null;
                    }
                    else
                    {
                        ShowOwner = true;
                    }
                    // Raised by name because `ShowOwner` has a private setter without notification
                    // and the owner may just have been cleared.
                    OnPropertyChanged("AttractionOwner");
                    OnPropertyChanged("ShowOwner");
                }
            }
        }

        /// <summary>
        /// Placement method choices from constants.
        /// </summary>
        public List<AttractionPlacementMethod> AttractionPlacementMethodList { get; private set; }

        public List<AttractionPositionType> AttractionPositionTypeList { get; private set; }

        public List<LegalRelationshipType> LegalRelationshipTypeList { get; private set; }

        /// <summary>
        /// Passport document type names from constants.
        /// </summary>
        public string[] AttractionPassportDocumentType { get; private set; }

        /// <summary>
        /// Identity document types for the empowered person's document.
        /// </summary>
        public ListCollectionView IdentityDocumentTypeCollection { get; private set; }

        /// <summary>
        /// Validates one latitude or longitude string through the business layer and returns only
        /// the pass flag.
        /// </summary>
        public bool CheckCoordinate(string coord, bool isLongitude)
        {
            return attractionOperationBLL.CheckGpsCoordinate(coord, isLongitude).IsValidate;
        }
    }
}
