/*
 * Edit form model for a checkup of an attraction by another inspectorate. When adding, the
 * constructor fills defaults: the person from the form parameters, today's date, a next checkup
 * one year on and a Passed result. When editing, it rebuilds the dependent lists from the stored
 * values. Choosing a mark refills the factory list and picks a factory, and choosing a factory
 * refills the certificate list and picks a certificate. Save checks the model through the business
 * layer and then hands it to the client call. A payment switch adds or removes the checkup fee
 * rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.Core.Data;
using System.Windows.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.Platform.Core.Data;
using System.Text.RegularExpressions;
using IS.DaldeNia.BLL.Attraction;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionCheckupOtherInspectorateEditViewModel : AbstractOperationEditViewModel<AttractionCheckupOtherInspectorate, AttractionCheckupOtherInspectorateDAO, IEditView>
    {
        private AttractionCheckupOtherInspectorateBLL attractionCheckupOtherInspectorateBLL;
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип действия (добавление, редактирования или др.)</param>
        /// <param name="item">Редактируемый объект</param>
        /// <param name="properties">Параметры необходимы для работы формы</param>
        /// <param name="view">Внешний вид формы</param>
        public AttractionCheckupOtherInspectorateEditViewModel(ExecuteType executeType, AttractionCheckupOtherInspectorate item, object[] properties, IEditView view)
            : base(executeType, item, view)
        {
            // The admission ticket is turned on or off later by the AttractionCheckupResult
            // setter, so it must exist before that setter runs in the add branch below.
            CheckupSpecialDocument = CreateSpecialDocumentViewModel(Platform.Core.Data.Consts.PlatformSpecialDocumentTypeConsts.AdmissionTicket);

            if (executeType == ExecuteType.Add)
            {
                // properties[0] must be a PersonView; any other value makes the as-cast yield
                // null, and reading Id then throws.
                Model.Person_Id = (properties[0] as PersonView).Id;
                Model.OperationDate = DateTime.Now;
                // AddYears keeps the day and month, so an operation on the 10th of a month gets
                // its next checkup on the 10th of the same month one year later.
                Model.NextCheckupDate = Model.OperationDate.Value.AddYears(1);
                Model.OperationType = GetDAO<OperationTypeDAO>().GetById(PlatformOperationTypeConsts.AttractionCheckupOtherInspectorateOperation);
                // This goes through the property rather than Model, so the setter runs: a Passed
                // result turns the admission ticket on and refreshes the paid action grid.
                AttractionCheckupResult = GetDAO<AttractionCheckupResultDAO>().GetById(AttractionCheckupResultConsts.Passed);
                PersonNumber = GetDAO<PersonDAO>().GetNumber(Model.Person_Id.Value);
                // A new record always counts as having a standard number; an edited record counts
                // only when its stored number matches the mask below.
                IsStandardRegistrationNumber = true;
            }
            else
            {
                // The lists are filled for the stored mark and factory; the setters would replace
                // them with the defaults.
                FillCollections(Model.AttractionMark);
                FillCollections(Model.AttractionMarkOriginFactory);
                // The group is set on the auto-property directly, but the position goes through
                // its setter, which reloads it by Id and fills the address field.
                AttractionMarkGroup = Model.AttractionMark?.AttractionMarkGroup;
                AttractionInstallationPosition = Model.AttractionInstallationPosition;

                // If the stored number does not match, IsStandardRegistrationNumber keeps its
                // default of false.
                if (new Regex(AttractionOperation.RegistrationCertificateMask).IsMatch(Model.RegistrationCertificateNumber))
                {
                    IsStandardRegistrationNumber = true;
                }
            }

            // A missing payment flag is stored as false, so the payment binding and
            // AddOrDeleteCheckupPayment always get a definite value.
            if (Model.IsCheckupPayment == null) { Model.IsCheckupPayment = false; }

            
            // The business layer object is only used by IsValidate, so it must be created before
            // any save.
            attractionCheckupOtherInspectorateBLL = new AttractionCheckupOtherInspectorateBLL(Current.UserRights, _context);
        }

        #region Свойства

        /// <summary>
        /// Factories of the current mark; FillCollections(AttractionMark) replaces its contents.
        /// </summary>
        public RangeListCollectionView AttractionMarkOriginFactoryCollection { get; private set; }

        /// <summary>
        /// Certificates of the current factory; FillCollections(AttractionMarkOriginFactory)
        /// replaces its contents.
        /// </summary>
        public RangeListCollectionView AttractionMarkOriginFactoryCertificateCollection { get; private set; }

        public ListCollectionView AttractionCheckupResultCollection { get; private set; }

        /// <summary>
        /// Set only in the constructor; later changes to RegistrationCertificateNumber do not
        /// recompute it.
        /// </summary>
        public bool IsStandardRegistrationNumber { get; private set; }

        #endregion

        #region Методы

        /// <summary>
        /// Заполнить выпадающие списки, которые зависят от других списков
        /// </summary>
        /// <param name="mark"></param>
        private void FillCollections(AttractionMark mark)
        {
            // This refreshes the collection created in LoadData, so LoadData must already have
            // run.
            CollectionHelper.Refresh(AttractionMarkOriginFactoryCollection, GetDAO<AttractionMarkOriginFactoryDAO>().Get(mark));
        }

        /// <summary>
        /// Заполнить выпадающие списки, которые зависят от других списков
        /// </summary>
        /// <param name="markOriginFactory"></param>
        private void FillCollections(AttractionMarkOriginFactory markOriginFactory)
        {
            CollectionHelper.Refresh(AttractionMarkOriginFactoryCertificateCollection, GetDAO<AttractionMarkOriginFactoryCertificateDAO>().Get(markOriginFactory));
        }

        /// <summary>
        /// Загрузка и первоначальная подготовка данных
        /// </summary>
        protected override void LoadData()
        {
            // Both lists start empty and must stay backed by List instances, because the setters
            // below cast SourceCollection to List<...> to pick a default entry.
            AttractionMarkOriginFactoryCollection = new RangeListCollectionView(new List<AttractionMarkOriginFactory>());
            AttractionMarkOriginFactoryCertificateCollection = new RangeListCollectionView(new List<AttractionMarkOriginFactoryCertificate>());

            AttractionCheckupResultCollection = new ListCollectionView(GetDAO<AttractionCheckupResultDAO>().GetAll());           
        }

        /// <summary>
        /// Валидация данных
        /// </summary>
        /// <returns></returns>
        protected override bool IsValidate()
        {
            // The result carries both the messages, which HandleValidateResult shows, and the
            // IsValidate flag returned here.
            var results = attractionCheckupOtherInspectorateBLL.IsValidate(Model);
            HandleValidateResult(results);
            return results.IsValidate;
        }

        /// <summary>
        /// Returns true only when validation passes and the client call does not throw an
        /// ApplicationException; exit decides whether the finished event is raised with the model.
        /// </summary>
        protected override bool Save(bool exit)
        {
            if (IsValidate())
            {
                try
                {
                    string message = "";

                    // The edit flag tells the client whether to update or insert; a message from
                    // the client comes back through the ref parameter, together with the payment
                    // document and charge ids.
                    Client.SaveAttractionCheckupOtherInspectorateOperation(Model, Current.Inspector_Id, Current.WorkplaceCode,
                        _executeType == ExecuteType.Edit, ref message, PersonNumber, _paymentDocument_Id, charge_Id, oldCharge_Id);

                    // A returned message is shown as information and does not stop the save from
                    // counting as done.
                    if (!string.IsNullOrEmpty(message))
                    {
                        _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    if (exit)
                    {
                        RaiseExecutionFinishedEvent(Model);
                    }

                    return true;
                }
                catch (ApplicationException exc)
                {
                    // On failure the form stays open and false is returned; exceptions of other
                    // types are not caught here.
                    _view.ShowMessage("Невозможно сохранить запись: " + exc.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            return false;
        }

        /// <summary>
        /// Печать протокола
        /// </summary>
        public void PrintCheckup()
        {
            try
            {
                // Any exception during printing is shown in an error box and not rethrown.
                AttractionBlankWordManager.PrintCheckupForOtherInspectorate(Model, ClientOptionManager.TemplatesType, ClientOptionManager.RemoveCommas);
            }
            catch (Exception exc)
            {
                _view.ShowMessage(exc.Message, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Добавить или удалить оплату
        /// </summary>
        /// <param name="isCheckupPayment"></param>
        public void AddOrDeleteCheckupPayment(bool? isCheckupPayment)
        {
            // isCheckupPayment must not be null, since .Value is read without a check.
            var paidActionTypeDAO = GetDAO<PaidActionTypeDAO>();

            // When switching on, an existing checkup fee stops the method, so switching on twice
            // adds no duplicate rows.
            if (isCheckupPayment.Value)
            {
                bool hasPaidAction = false;

                foreach (var item in Model.PaidAction)
                {
                    if (paidActionTypeDAO.GetById(item.PaidActionType_Id.Value).ActionType_Id == PlatformActionTypeConsts.CheckupAttraction)
                    {
                        hasPaidAction = true;
                        break;
                    }
                }
                if (hasPaidAction)
                {
                    return;
                }
                // One PaidAction is added per checkup fee type, copying its current price and KBK.
                foreach (var item in paidActionTypeDAO.Get(PlatformActionTypeConsts.CheckupAttraction))
                {
                    AddPaidAction(new PaidAction()
                    {
                        Price = item.Price,
                        PaidActionType_Id = item.Id,
                        KBK = item.KBK
                    });
                }

                // The grid is rebuilt from a copy of the model list so that it shows the new rows.
                CollectionHelper.Refresh(PaidActionCollection, new List<PaidAction>(Model.PaidAction));
            }
            else
            {
                // Matches are collected first and removed afterwards, because removing from
                // Model.PaidAction while enumerating it would break the loop.
                var toRemove = new List<PaidAction>();

                foreach (var item in Model.PaidAction)
                {
                    if (paidActionTypeDAO.GetById(item.PaidActionType_Id.Value).ActionType_Id == PlatformActionTypeConsts.CheckupAttraction)
                    {
                        toRemove.Add(item);
                    }
                }
                if (toRemove.Count() > 0)
                {
                    var paidActionDAO = GetDAO<PaidActionDAO>();
                    foreach (var item in toRemove)
                    {
                        try
                        {
                            // If the delete throws an ApplicationException, only the local copy is
                            // removed; either way the row then leaves both the model and the grid.
                            paidActionDAO.Delete(item);
                        }
                        catch (ApplicationException)
                        {
                            paidActionDAO.DeleteFromLocal(item);
                        }


                        Model.PaidAction.Remove(item);
                        PaidActionCollection.Remove(item);
                    }
                }
            }
            
        }

        #endregion

        #region Настройки привязки

        /// <summary>
        /// Тип аттракциона
        /// </summary>
        public AttractionMark AttractionMark
        {
            get
            {
                return Model.AttractionMark;
            }
            set
            {
                // The mark is reloaded by Id so that its group comes from the data layer; null
                // clears it.
                Model.AttractionMark = value == null ? value : GetDAO<AttractionMarkDAO>().GetById(value.Id);
                // The factory list is filled from the passed value, not from the reloaded entity.
                FillCollections(value);
                // Default factories sort first because true orders above false in a descending
                // sort, with ties broken by factory name. For example, factories A and a default B
                // give B; if neither is a default, A is chosen. An empty list gives null.
                // Assigning through the property also refills the certificate list.
                AttractionMarkOriginFactory = ((List<AttractionMarkOriginFactory>)AttractionMarkOriginFactoryCollection.SourceCollection)
                    .OrderByDescending(x => x.IsDefault).ThenBy(x => x.AttractionOriginFactory.Name).FirstOrDefault();
                AttractionMarkGroup = Model.AttractionMark != null ? Model.AttractionMark.AttractionMarkGroup : null;
                OnPropertyChanged(() => AttractionMark);
            }
        }
        /// <summary>
        /// Завод-изготовитель типа аттракциона
        /// </summary>
        public AttractionMarkOriginFactory AttractionMarkOriginFactory
        {
            get
            {
                return Model.AttractionMarkOriginFactory;
            }
            set
            {
                // The certificate list is refilled for the new factory first, so the
                // FirstOrDefault below reads the new certificates.
                FillCollections(value);

                // The certificate is reset when there was no factory, when the factory Id changes,
                // or when the factory is cleared. Choosing the same factory again keeps the stored
                // certificate.
                if (Model.AttractionMarkOriginFactory == null || value != null && Model.AttractionMarkOriginFactory.Id != value.Id ||
                    value == null && Model.AttractionMarkOriginFactory != null)
                {
                    Model.AttractionMarkOriginFactoryCertificate = ((List<AttractionMarkOriginFactoryCertificate>)
                        AttractionMarkOriginFactoryCertificateCollection.SourceCollection).FirstOrDefault();
                }

                // The model is updated only after the comparison above, which needs the old
                // factory.
                Model.AttractionMarkOriginFactory = value;
                OnPropertyChanged(() => AttractionMarkOriginFactory);
            }
        }
        /// <summary>
        /// Группа Аттракциона руководство
        /// </summary>
        public AttractionMarkGroup AttractionMarkGroup { get; set; }
        /// <summary>
        /// Место расположения аттракциона
        /// </summary>
        public AttractionInstallationPosition AttractionInstallationPosition
        {
            get
            {
                return Model.AttractionInstallationPosition;
            }
            set
            {
                // The position is reloaded by Id and its address is copied from the reloaded
                // entity; null clears both.
                Model.AttractionInstallationPosition = value != null ? GetDAO<AttractionInstallationPositionDAO>().GetById(value.Id) : value;
                AttractionInstallationPositionAddress = value == null ? null : Model.AttractionInstallationPosition.Address;
                OnPropertyChanged(() => AttractionInstallationPosition);
            }
        }
        /// <summary>
        /// Адрес установки места расположения аттракциона
        /// </summary>
        public string AttractionInstallationPositionAddress { get; set; }
        /// <summary>
        /// Пропуск
        /// </summary>
        public SpecialDocumentViewModel CheckupSpecialDocument { get; private set; }
        /// <summary>
        /// Результат проверки аттракциона
        /// </summary>
        public AttractionCheckupResult AttractionCheckupResult
        {
            get
            {
                return Model.AttractionCheckupResult;
            }
            set
            {
                // Only a Passed result enables the admission ticket. value must not be null, since
                // its Id is read.
                CheckupSpecialDocument.HasSpecialDocument = value.Id == AttractionCheckupResultConsts.Passed;

                CollectionHelper.Refresh(PaidActionCollection, new List<PaidAction>(Model.PaidAction));

                Model.AttractionCheckupResult = value;
                OnPropertyChanged(() => AttractionCheckupResult);
            }
        }
        /// <summary>
        /// Арендатор
        /// </summary>
        public Tenant Tenant
        {
            get
            {
                return Model.Tenant;
            }
            set
            {
                // Reloaded by Id; null clears the tenant.
                Model.Tenant = value != null ? GetDAO<TenantDAO>().GetById(value.Id) : null;
                OnPropertyChanged(() => Tenant);
            }
        }
        /// <summary>
        /// Поставщик оборудования
        /// </summary>
        public AttractionSupplier AttractionSupplier
        {
            get
            {
                return Model.AttractionSupplier;
            }
            set
            {
                // Reloaded by Id; null clears the supplier.
                Model.AttractionSupplier = value != null ? GetDAO<AttractionSupplierDAO>().GetById(value.Id) : null;
                OnPropertyChanged(() => AttractionSupplier);
            }
        }
        /// <summary>
        /// Номер свидетельства
        /// </summary>
        public string RegistrationCertificateNumber
        {
            get
            {
                return Model.RegistrationCertificateNumber;
            }
            set
            {
                // Written straight to the model, with no change notification and no recheck
                // against the mask.
                Model.RegistrationCertificateNumber = value;
            }
        }
        #endregion

    }
}
