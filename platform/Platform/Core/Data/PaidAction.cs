namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Платная услуга операции: вид услуги, цена и КБК на момент добавления,
    /// платёжный документ и начисление, которыми она оплачена.
    /// </summary>
    public class PaidAction : DomainObject
    {
        /// <summary>
        /// Операция, в которой оказана услуга
        /// </summary>
        public long? Operation_Id { get; set; }

        public Operation Operation { get; set; }

        public long? PaidActionType_Id { get; set; }

        public PaidActionType PaidActionType { get; set; }

        /// <summary>
        /// Цена
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// Код бюджетной классификации
        /// </summary>
        public string KBK { get; set; }

        /// <summary>
        /// Платёжный документ, которым оплачена услуга
        /// </summary>
        public long? PaymentDocument_Id { get; set; }

        /// <summary>
        /// Начисление ГИС ГМП, по которому оплачена услуга
        /// </summary>
        public long? GISGMPCharge_Id { get; set; }
    }
}
