using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Платёжный документ лица (квитанция, платёжное поручение), внесённый пользователем.
    /// </summary>
    public class PaymentDocument : DomainObject
    {
        /// <summary>
        /// Лицо, за которое внесена оплата
        /// </summary>
        public long? Person_Id { get; set; }

        /// <summary>
        /// Номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата оплаты
        /// </summary>
        public DateTime? PaymentDate { get; set; }

        /// <summary>
        /// Сумма
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Плательщик
        /// </summary>
        public string Payer { get; set; }
    }
}
