using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.Views
{
    /// <summary>
    /// Форма операции, за которую взимается плата: открывает формы платёжных документов,
    /// платных действий и начислений.
    /// </summary>
    public interface IEditOperationView : IEditView
    {
        /// <summary>
        /// Ввод нового платёжного документа
        /// </summary>
        IExecutableForm<PersonPaymentView> AddPaymentDocumentForm { get; }

        /// <summary>
        /// Выбор платёжного документа лица
        /// </summary>
        IExecutableDataForm<PersonPaymentView> PaymentDocumentDataSelectForm { get; }

        /// <summary>
        /// Платные действия операции
        /// </summary>
        IExecutableDataForm<PaidAction> ShowPaidActionsForm { get; }

        /// <summary>
        /// Выбор начисления ГИС ГМП
        /// </summary>
        IExecutableDataForm<GISGMPChargeView> SelectedChargeDataForm { get; }
    }
}
