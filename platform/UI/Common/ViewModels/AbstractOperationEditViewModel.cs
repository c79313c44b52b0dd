using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.Views;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Форма операции лица, за которую взимается плата: платные действия операции, оплата
    /// платёжным документом или начислением ГИС ГМП, выдаваемые бланки. Печать доступна, когда
    /// операция сохранена.
    /// </summary>
    public abstract class AbstractOperationEditViewModel<T, TDAO, TView> : AbstractEditViewModel<T, TDAO, TView>
        where T : Operation, new()
        where TDAO : AbstractDAO<T>
        where TView : IEditView
    {
        /// <summary>
        /// Номер лица, по операции которого идёт работа
        /// </summary>
        protected long PersonNumber;

        /// <summary>
        /// Платёжный документ, которым оплачивается операция
        /// </summary>
        protected long? _paymentDocument_Id;

        /// <summary>
        /// Начисление ГИС ГМП, которым оплачивается операция, и прежнее начисление, если его сменили
        /// </summary>
        protected long? charge_Id;
        protected long? oldCharge_Id;

        private bool _allowPrint;

        protected AbstractOperationEditViewModel(ExecuteType executeType, T item, TView view) : base(executeType, item, view)
        {
            PaidActionCollection = new RangeListCollectionView(new List<PaidAction>());
            _allowPrint = executeType == ExecuteType.Edit || executeType == ExecuteType.View;
            RefreshPaidActionCollection();
        }

        /// <summary>
        /// Платные действия операции
        /// </summary>
        public RangeListCollectionView PaidActionCollection { get; private set; }

        /// <summary>
        /// Операция сохранена, её документы можно печатать
        /// </summary>
        public bool AllowPrint
        {
            get { return _allowPrint; }
            set
            {
                _allowPrint = value;
                OnPropertyChanged(() => AllowPrint);
            }
        }

        #region Платные действия

        /// <summary>
        /// Перечитывает список платных действий операции
        /// </summary>
        protected virtual void RefreshPaidActionCollection()
        {
            CollectionHelper.Refresh(PaidActionCollection, new List<PaidAction>(Model.PaidAction));
        }

        /// <summary>
        /// Добавляет платное действие к операции; refresh — сразу обновить список
        /// </summary>
        protected void AddPaidAction(PaidAction paidAction, bool refresh = true)
        {
            AddPaidAction(Model, paidAction);
            if (refresh)
            {
                RefreshPaidActionCollection();
            }
        }

        /// <summary>
        /// Добавляет платное действие к операции operation
        /// </summary>
        protected void AddPaidAction(Operation operation, PaidAction paidAction)
        {
            operation.PaidAction.Add(paidAction);
        }

        #endregion

        #region Оплата

        private IEditOperationView OperationView
        {
            get { return (IEditOperationView)_view; }
        }

        /// <summary>
        /// Ввести новый платёжный документ лица и оплатить им операцию
        /// </summary>
        public ICommand AddPaymentDocumentCommand
        {
            get
            {
                return new RelayCommand(() => OperationView.AddPaymentDocumentForm.Execute(ExecuteType.Add, null, SetPaymentDocument, Model.Person_Id),
                    () => !IsReadOnly);
            }
        }

        /// <summary>
        /// Оплатить операцию платёжным документом лица
        /// </summary>
        public ICommand SelectPaymentDocumentCommand
        {
            get
            {
                return new RelayCommand(() => OperationView.PaymentDocumentDataSelectForm.Execute(DataFormExecuteType.Select, SetPaymentDocument, Model.Person_Id),
                    () => !IsReadOnly);
            }
        }

        /// <summary>
        /// Оплатить операцию начислением ГИС ГМП лица
        /// </summary>
        public ICommand SelectChargeCommand
        {
            get
            {
                return new RelayCommand(() => OperationView.SelectedChargeDataForm.Execute(DataFormExecuteType.Select, SetCharge, Model.Person_Id),
                    () => !IsReadOnly);
            }
        }

        /// <summary>
        /// Платные действия операции в отдельной форме
        /// </summary>
        public ICommand ShowPaidActionsCommand
        {
            get { return new RelayCommand(() => OperationView.ShowPaidActionsForm.Execute(DataFormExecuteType.View, null, Model)); }
        }

        private void SetPaymentDocument(PersonPaymentView payment)
        {
            if (payment != null)
            {
                _paymentDocument_Id = payment.Id;
                foreach (var paidAction in Model.PaidAction)
                {
                    paidAction.PaymentDocument_Id = payment.Id;
                }
                RefreshPaidActionCollection();
            }
        }

        private void SetCharge(GISGMPChargeView charge)
        {
            if (charge != null)
            {
                oldCharge_Id = charge_Id;
                charge_Id = charge.Id;
                foreach (var paidAction in Model.PaidAction)
                {
                    paidAction.GISGMPCharge_Id = charge.Id;
                }
                RefreshPaidActionCollection();
            }
        }

        #endregion

        /// <summary>
        /// Бланк вида specialDocumentType_Id, выдаваемый по операции: specialDocument — уже
        /// выбранный бланк, isEnabled — от выдачи можно отказаться, loadIssued — показать бланк,
        /// уже выданный по операции
        /// </summary>
        protected SpecialDocumentViewModel CreateSpecialDocumentViewModel(long specialDocumentType_Id, SpecialDocument specialDocument = null,
            bool isEnabled = true, bool loadIssued = false)
        {
            return new SpecialDocumentViewModel(_context, Model, specialDocumentType_Id, specialDocument,
                isEnabled && !IsReadOnly, loadIssued || ExecuteType != ExecuteType.Add);
        }

        /// <summary>
        /// Сохраняет операцию, оставляя форму открытой; после сохранения доступна печать
        /// </summary>
        protected override void Save()
        {
            if (Save(false))
            {
                AllowPrint = true;
            }
        }

        /// <summary>
        /// Записывает операцию, как всякую операцию: новая получает инспектора, платные действия —
        /// выбранные платёжный документ и начисление; замечание о неоплаченных услугах показывается
        /// </summary>
        protected override void SaveChanges()
        {
            var message = OperationSaver.Prepare(_context, Model, Current.Inspector_Id, ExecuteType == ExecuteType.Edit,
                _paymentDocument_Id, charge_Id, oldCharge_Id);
            base.SaveChanges();
            if (!string.IsNullOrEmpty(message))
            {
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
