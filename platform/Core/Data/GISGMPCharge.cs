using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Начисление ГИС ГМП (государственной информационной системы о государственных и
    /// муниципальных платежах). Система недоступна, начисления вносит пользователь.
    /// </summary>
    public class GISGMPCharge : DomainObject
    {
        /// <summary>
        /// Лицо, которому выставлено начисление
        /// </summary>
        public long? Person_Id { get; set; }

        /// <summary>
        /// Уникальный идентификатор начисления (УИН)
        /// </summary>
        public string SupplierBillId { get; set; }

        /// <summary>
        /// Дата начисления
        /// </summary>
        public DateTime? BillDate { get; set; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Код бюджетной классификации
        /// </summary>
        public string KBK { get; set; }

        /// <summary>
        /// Плательщик
        /// </summary>
        public string Payer { get; set; }
    }
}
