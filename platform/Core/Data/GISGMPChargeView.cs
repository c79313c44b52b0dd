using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Начисление ГИС ГМП с числом услуг, уже привязанных к нему.
    /// Строится из GISGMPCharge и PaidAction (GISGMPChargeDAO).
    /// </summary>
    [NotMapped]
    public class GISGMPChargeView : DomainObject
    {
        public long? Person_Id { get; set; }

        public string SupplierBillId { get; set; }

        public DateTime? BillDate { get; set; }

        public decimal? Amount { get; set; }

        public string KBK { get; set; }

        public string Payer { get; set; }

        /// <summary>
        /// Число услуг, оплаченных по начислению
        /// </summary>
        public int PaidActionCount { get; set; }
    }
}
