using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Платёжный документ лица вместе с суммой уже оплаченных им услуг.
    /// Строится из PaymentDocument и PaidAction (PaymentDocumentDAO).
    /// </summary>
    [NotMapped]
    public class PersonPaymentView : DomainObject
    {
        public long? Person_Id { get; set; }

        public string Number { get; set; }

        public DateTime? PaymentDate { get; set; }

        public decimal? Amount { get; set; }

        public string Payer { get; set; }

        /// <summary>
        /// Сумма услуг, оплаченных этим документом
        /// </summary>
        public decimal UsedAmount { get; set; }

        /// <summary>
        /// Остаток суммы документа
        /// </summary>
        public decimal Remainder => (Amount ?? 0) - UsedAmount;
    }
}
