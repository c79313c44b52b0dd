/*
 * Backs the edit form for a technical checkup of a registered attraction. For a new operation it
 * fills the model from four positional parameters, and for an existing one it looks up the
 * attraction view by the registration operation. Setting the date or the checkup result through
 * the properties updates dependent state: the next checkup date, and whether an admission ticket
 * document is needed. Checkup fees are added to or removed from the model's paid actions on
 * request, validation is delegated to the business layer, and two print methods fill Word blanks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.BLL;
using IS.DaldeNia.Platform.BLL.Common;
using IS.DaldeNia.Platform.BLL.Param;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.BLL.Attraction;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    /// <summary>
    /// Модель для прохождения ТО зарегистрированного объекта
    /// </summary>
    public class CheckupRegisteredAttractionOperationEditViewModel : AbstractOperationEditViewModel<CheckupRegisteredAttractionOperation, CheckupRegisteredAttractionOperationDAO, IEditView>
    {
        /// <summary>
        /// Created in the constructor with the current user's rights and the shared context; used
        /// only by IsValidate.
        /// </summary>
        private CheckupRegisteredAttractionOperationBLL checkupRegisteredAttractionOperationBLL;
        /// <summary>
        /// Attraction view used for printing; set in the constructor, but the lookup may return
        /// null, so the print methods fall back to a lookup by attraction id.
        /// </summary>
        private AttractionView _attractionView;

        /// <summary>
        /// Создает экземпляр модели
        /// </summary>
        /// <param name="executeType">Тип действия над объектом</param>
        /// <param name="item">Объект, с которым осуществляется действие</param>
        /// <param name="properties">Параметры, необходимые для исполнения действия</param>
        /// <param name="view">Представление</param>
        public CheckupRegisteredAttractionOperationEditViewModel(ExecuteType executeType, CheckupRegisteredAttractionOperation item, object[] properties,
            IEditView view)
            : base(executeType, item, view)
        {
            // Must run before the result is assigned below, because the AttractionCheckupResult
            // setter writes to CheckupSpecialDocument.
            this.CheckupSpecialDocument = base.CreateSpecialDocumentViewModel(PlatformSpecialDocumentTypeConsts.AdmissionTicket);

            checkupRegisteredAttractionOperationBLL = new CheckupRegisteredAttractionOperationBLL(Current.UserRights, _context);

            if (executeType == ExecuteType.Add)
            {
                // Expected order: operation type id (long), PersonView, attraction operation id
                // (long), AttractionView; the two ids are unboxed with casts and fail if another
                // type is passed.
                Trace.Assert(properties.Length == 4 && (properties[1] is PersonView) && (properties[3] is AttractionView), "Передан неверный набор параметров.");

                //Устанавливаем начальные значения только для новой операции
                this.Model.OperationType_Id = (long)(properties[0]);
                this.Model.Person_Id = (properties[1] as PersonView).Id;
                this.Model.AttractionOperation = GetDAO<AttractionOperationDAO>().GetById((long)properties[2]);
                // The view is reloaded by id rather than taken from the parameter, so the printed
                // data comes from the DAO.
                _attractionView = GetDAO<AttractionViewDAO>().GetById(((AttractionView)properties[3]).Id);

                // Goes through the property so NextCheckupDate is also set, one year after the
                // operation date.
                this.OperationDate = DateTime.Now;
                // Goes through the property so the admission ticket is marked as required for the
                // default Passed result.
                this.AttractionCheckupResult = GetDAO<AttractionCheckupResultDAO>().GetById(AttractionCheckupResultConsts.Passed);

                // Duplicate checkup operations keep the preset Passed result locked; other types
                // of new operation let the user change it.
                if (this.Model.OperationType_Id.Value == PlatformOperationTypeConsts.CheckupDuplicateOperation)
                {
                    IsAttractionCheckupResultEnabled = false;
                }
                else
                {
                    IsAttractionCheckupResultEnabled = true;
                }
            }
            else
            {
                IsAttractionCheckupResultEnabled = true;
                // For an existing operation the result is always editable, and the view is found
                // by the registration operation's id.
                _attractionView  = GetDAO<AttractionViewDAO>().GetByRegistrationOperation_Id(Model.AttractionOperation.Id);
            }

            // Person_Id.Value throws if the person id is null; for a new operation it was set from
            // the PersonView above.
            this.PersonNumber = GetDAO<PersonDAO>().GetNumber(this.Model.Person_Id.Value);

            // A null payment flag becomes false, so later reads and AddOrDeleteCheckupPayment,
            // which calls .Value on its argument, get a definite value.
            if (!this.Model.IsCheckupPayment.HasValue)
            {
                this.Model.IsCheckupPayment = false;
            }
        }

        /// <summary>
        /// Set only in the constructor, so it does not change while the form is open.
        /// </summary>
        public bool IsAttractionCheckupResultEnabled { get; private set; }

        /// <summary>
        /// Дата операции
        /// </summary>
        /// <param name="value">значения предача в модель</param>
        /// <returns>значения модели</returns>
        public DateTime? OperationDate
        {
            get
            {
                return this.Model.OperationDate;
            }
            set
            {
                this.Model.OperationDate = value;
                // Clearing the date also clears NextCheckupDate; any other value gives the date
                // one calendar year later through AddYears(1).
                this.Model.NextCheckupDate = Model.OperationDate.HasValue ? Model.OperationDate.Value.AddYears(1) : (DateTime?)null;
                OnPropertyChanged(() => OperationDate);
            }
        }

        /// <summary>
        /// Результат технического осмотра
        /// </summary>
        /// <param name="value">значения предача в модель</param>
        /// <returns>значения модели</returns>
        public AttractionCheckupResult AttractionCheckupResult
        {
            get
            {
                return this.Model.AttractionCheckupResult;
            }
            set
            {
                // Only the Passed result requires the special document; a null value throws here
                // before the model is changed.
                CheckupSpecialDocument.HasSpecialDocument = value.Id == AttractionCheckupResultConsts.Passed;
                // Resyncs the displayed paid actions with the model's list, which this setter does
                // not change.
                CollectionHelper.Refresh(this.PaidActionCollection, new List<PaidAction>(this.Model.PaidAction), null);

                this.Model.AttractionCheckupResult = value;
                OnPropertyChanged(() => AttractionCheckupResult);
            }
        }


        /// <summary>
        /// Специальный документ технического осмотра
        /// </summary>
        /// <param name="value">значения предача в модель</param>
        /// <returns>значения модели</returns>
        public SpecialDocumentViewModel CheckupSpecialDocument { get; private set; }

        /// <summary>
        /// Коллекция результата технического осмотра
        /// </summary>
        /// <param name="value">значения предача в модель</param>
        /// <returns>значения модели</returns>
        public ListCollectionView AttractionCheckupResultCollection { get; private set; }
        #region Методы.

        /// <summary>
        /// Проверить введёные значения
        /// </summary>
        /// <returns>True, если значения введены верно, False - иначе</returns>
        protected override bool IsValidate()

        {

            // Validation rules live in the business layer and are called here with a default
            // parameter object.
            ValidateResult validateResult = this.checkupRegisteredAttractionOperationBLL.IsValidate(this.Model, new BaseParamValidate());

            // The result goes to the base handler before its flag is returned, so the form can
            // show the failures.
            HandleValidateResult(validateResult);

            return validateResult.IsValidate;

        }

        /// <summary>
        /// Загрузить данные
        /// </summary>
        protected override void LoadData()
        {
            this.AttractionCheckupResultCollection = new ListCollectionView(GetDAO<AttractionCheckupResultDAO>().GetAll());
        }

        /// <summary>
        /// печать ТО
        /// </summary>
        public void PrintTO()
        {
            //вывести бланк
            if (_attractionView != null)
            {
                AttractionBlankWordManager.PrintTO(_attractionView, Model, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
            else
            {
                // Fallback when no view was found: the view is looked up by the attraction id of
                // the operation; Attraction_Id.Value throws if that id is null.
                AttractionBlankWordManager.PrintTO(GetDAO<AttractionViewDAO>().GetByAttractionId(Model.AttractionOperation.Attraction_Id.Value), Model, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
            }
            
        }

        /// <summary>
        /// печать ТО по ХМАО
        /// </summary>
        public void PrintTO_HMAO()
        {
            //вывести бланк
            if (_attractionView != null)
            {
                // With a cached view, the next checkup date argument is passed as null.
                AttractionBlankWordManager.PrintTO_HMAO(_attractionView, ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType, null);
            }
            else
            {
                // The fallback path passes the model's NextCheckupDate, unlike the cached path
                // above.
                AttractionBlankWordManager.PrintTO_HMAO(GetDAO<AttractionViewDAO>().GetByAttractionId(Model.AttractionOperation.Attraction_Id.Value), ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType, Model.NextCheckupDate);
            }
            
        }

        /// <summary>
        /// True adds the checkup fees unless one is already present; false removes every checkup
        /// fee; a null argument throws at .Value.
        /// </summary>
        public void AddOrDeleteCheckupPayment(bool? isCheckupPayment)
        {
            var paidActionTypeDAO = GetDAO<PaidActionTypeDAO>();
            if (isCheckupPayment.Value)
            {
                #region Проверка - есть ли уже услуга за проведение то

                // A single existing fee of the checkup action type counts as present, and the scan
                // stops there.
                bool isPaidActionExist = false;
                foreach (PaidAction paidAction in Model.PaidAction)
                {
                    // Each paid action needs a DAO lookup of its type to get the action type; the
                    // chained .Value calls throw if either id is null.
                    long actionTypeId = paidActionTypeDAO.GetById(paidAction.PaidActionType_Id.Value).ActionType_Id.Value;
                    if (actionTypeId == PlatformActionTypeConsts.CheckupAttraction)
                    {
                        isPaidActionExist = true;
                        break;
                    }
                }

                #endregion

                #region Добавление услуги за проведение то

                // Example: if two fee types exist for attraction checkups, the first call adds two
                // paid actions and a repeat call adds none.
                if (!isPaidActionExist)
                {
                    //получить услуги за проведение техосмотра аттракциона
                    var paidActionTypes = paidActionTypeDAO.Get(PlatformActionTypeConsts.CheckupAttraction);
                    foreach (PaidActionType paidActionType in paidActionTypes)
                    {
                        // Price and KBK are copied from the fee type when the action is created.
                        base.AddPaidAction(new PaidAction
                        {
                            Price = paidActionType.Price,
                            PaidActionType_Id = paidActionType.Id,
                            KBK = paidActionType.KBK
                        }, false);
                    }
                    //cтавим в datacollection
                    CollectionHelper.Refresh(PaidActionCollection, new List<PaidAction>(Model.PaidAction), null);
                }

                #endregion
            }
            else
            {
                #region Поиск услуг за проведение техосмотра

                //найти услуги за проведение техосмотра
                List<PaidAction> paidActionByAttr = new List<PaidAction>();
                // Matches are collected into a separate list first, so that removing them from
                // Model.PaidAction below does not change the collection being enumerated.
                foreach (PaidAction paidAction in Model.PaidAction)
                {
                    long actionTypeId = paidActionTypeDAO.GetById(paidAction.PaidActionType_Id.Value).ActionType_Id.Value;
                    if (actionTypeId == PlatformActionTypeConsts.CheckupAttraction)
                    {
                        paidActionByAttr.Add(paidAction);
                    }
                }

                #endregion

                #region Удаление услуг за проведение техосмотра

                if (paidActionByAttr.Count() > 0)
                {
                    PaidActionDAO paidActionDAO = GetDAO<PaidActionDAO>();
                    foreach (PaidAction item in paidActionByAttr)
                    {
                        // If Delete throws ApplicationException, DeleteFromLocal is used instead;
                        // any other exception stops the loop, and the remaining items stay in
                        // place.
                        try
                        {
                            paidActionDAO.Delete(item);
                        }
                        catch (ApplicationException)
                        {
                            paidActionDAO.DeleteFromLocal(item);
                        }

                        // Each item is removed from both the model and the bound collection, so
                        // the grid matches the model without a full refresh.
                        Model.PaidAction.Remove(item);
                        PaidActionCollection.Remove(item);
                    }
                }

                #endregion
            }
        }
    }
        #endregion
}
