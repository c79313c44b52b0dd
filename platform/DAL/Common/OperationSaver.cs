using System.Linq;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;
using Microsoft.EntityFrameworkCore;

namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// What every operation save does: a new operation gets the inspector who makes it and is added;
    /// its fees are tied to the payment document and the charge they are paid by.
    /// </summary>
    internal static class OperationSaver
    {
        /// <summary>
        /// Prepares the operation for SaveChanges and returns the note for the user (empty when none).
        /// </summary>
        public static string Prepare(UnitOfWork unitOfWork, Platform.Core.Data.Operation operation, long inspectorId, bool isEdit,
                                     long? paymentDocumentId, long? chargeId, long? oldChargeId)
        {
            if (!isEdit)
                operation.Inspector_Id = operation.Inspector_Id ?? inspectorId;
            if (unitOfWork.Entry(operation).State == EntityState.Detached)
            {
                if (operation.Id == 0)
                    unitOfWork.Add(operation);
                else
                    unitOfWork.Update(operation);
            }
            foreach (var paidAction in operation.PaidAction)
            {
                if (paymentDocumentId.HasValue && paidAction.PaymentDocument_Id == null)
                    paidAction.PaymentDocument_Id = paymentDocumentId;
                // A charge chosen instead of the old one replaces it on the fees it paid.
                if (chargeId.HasValue && (paidAction.GISGMPCharge_Id == null || paidAction.GISGMPCharge_Id == oldChargeId))
                    paidAction.GISGMPCharge_Id = chargeId;
            }
            return operation.PaidAction.Any(x => x.PaymentDocument_Id == null && x.GISGMPCharge_Id == null)
                ? "Операция сохранена. Платные услуги по ней не оплачены: не выбран платёжный документ или начисление."
                : string.Empty;
        }
    }
}
