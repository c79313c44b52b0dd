/*
 * Edit form model for deregistering an attraction. For a new record, or one built from a portal
 * (EPGU) request, the constructor fills the inspector, date, type, person and attraction from the
 * form parameters. For a portal request it also links the statement and copies its note and
 * reason. Deregistration fees are added only in these two modes, and the paid action grid is
 * refreshed in every mode. OpenStatement shows the linked statement read-only.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Attraction.Views;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Attraction;
using IS.DaldeNia.DAL.Operation;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Attraction.ViewModels
{
    public class AttractionDeregistrationOperationEditViewModel : AbstractOperationEditViewModel<AttractionDeregistrationOperation, AttractionDeregistrationOperationDAO, IAttractionDeregistrationOperationEditView>
    {
        private RangeListCollectionView _paidActionCollection;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип действия (добавление, редактирования или др.)</param>
        /// <param name="item">Редактируемый объект</param>
        /// <param name="properties">Параметры необходимы для работы формы</param>
        /// <param name="view">Внешний вид формы</param>
        public AttractionDeregistrationOperationEditViewModel(ExecuteType executeType, AttractionDeregistrationOperation item, object[] properties, IAttractionDeregistrationOperationEditView view)
            : base(executeType, item, view)
        {
            _paidActionCollection = new RangeListCollectionView(new List<PaidAction>());

            // A portal request is handled like a manual addition, with a few extra fields filled
            // below.
            if (executeType == ExecuteType.Add || executeType == ExecuteType.ProcessEpgu)
            {
                Model.Inspector = GetDAO<InspectorDAO>().GetById(Current.Inspector_Id);
                Model.OperationDate = DateTime.Now;

                Model.OperationType = GetDAO<OperationTypeDAO>().GetById(PlatformOperationTypeConsts.AttractionDeregistrationOperation);

                // properties[0] must be a PersonView; the person is loaded by its Id and Person_Id
                // is set to match.
                Model.Person = GetDAO<PersonDAO>().GetById((properties[0] as PersonView).Id);
                Model.Person_Id = Model.Person.Id;
                
                // properties[1] must hold the attraction Id as a boxed long.
                Model.Attraction = GetDAO<AttractionDAO>().GetById((long)properties[1]);

                if (executeType == ExecuteType.ProcessEpgu)
                {
                    // properties[2] holds the portal statement id, and the statement is looked up
                    // by it.
                    Model.EPGUStatement_Id = properties[2].ToString();
                    var statement = GetDAO<EPGUAttractionStatementDAO>().GetByPguId(Model.EPGUStatement_Id);
                    Model.Note = statement.Note;
                    // The reason is resolved by matching the text from the statement against
                    // reason names.
                    Model.AttractionDeregistrationReason = GetDAO<AttractionDeregistrationReasonDAO>().GetByName(statement.DeregistrationReason);
                }
            }

            // When adding, the loaded Person supplies the number; when editing without a loaded
            // Person, it is looked up by Person_Id.
            PersonNumber = Model.Person != null ? Model.Person.Number.Value : GetDAO<PersonDAO>().GetNumber(Model.Person_Id.Value);

            // Only a deregistration being added (by hand or from a portal request) gets its fees,
            // one PaidAction per deregistration fee type at current prices.
            if (executeType == ExecuteType.Add || executeType == ExecuteType.ProcessEpgu)
            {
                foreach (var paidActionType in GetDAO<PaidActionTypeDAO>().Get(PlatformActionTypeConsts.ChangeDratDeregistration))
                {
                    AddPaidAction(new PaidAction()
                    {
                        Price = paidActionType.Price,
                        PaidActionType_Id = paidActionType.Id,
                        KBK = paidActionType.KBK
                    });
                }
            }

            // This runs in every mode, so an edited record shows its stored paid actions.
            RefreshPaidActionCollection();            
        }

        #region свойства

        /// <summary>
        /// Список вариантов обоснования обращения
        /// </summary>
        public ListCollectionView AttractionDeregistrationReasonCollection { get; private set; }

        #endregion

        #region Методы

        /// <summary>
        /// Загрузка данных в выпадающие списки
        /// </summary>
        protected override void LoadData()
        {
            AttractionDeregistrationReasonCollection = new ListCollectionView(GetDAO<AttractionDeregistrationReasonDAO>().GetAll());
        }

        /// <summary>
        /// Обновить список действий
        /// </summary>
        protected override void RefreshPaidActionCollection()
        {
            // The grid is rebuilt from a copy of Model.PaidAction.
            CollectionHelper.Refresh(PaidActionCollection, new List<PaidAction>(Model.PaidAction));
        }

        /// <summary>
        /// Сохранить
        /// </summary>
        protected override void Save()
        {
            base.Save();
        }

        /// <summary>
        /// Does nothing without a linked statement; otherwise opens it in View mode.
        /// </summary>
        public void OpenStatement()
        {
            if (Model.EPGUStatement_Id != null)
            {
                _view.EPGUAttractionStatementEditForm.Execute(ExecuteType.View, GetDAO<EPGUAttractionStatementDAO>().GetByPguId(Model.EPGUStatement_Id.ToString()));
            }
        }

        #endregion

        #region Настройки привязки 

        /// <summary>
        /// True when the operation is linked to a portal statement.
        /// </summary>
        public bool HasEPGUStatement
        {
            get
            {
                return Model.EPGUStatement_Id != null;
            }
        }

        #endregion
    }
}
