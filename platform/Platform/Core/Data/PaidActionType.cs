namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Вид платной услуги: пошлина или плата за действие инспекции с её ценой и КБК.
    /// Строки справочника поставляются с начальными данными.
    /// </summary>
    public class PaidActionType : DomainObject
    {
        /// <summary>
        /// Наименование услуги
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Действие инспекции, за которое взимается плата
        /// </summary>
        public long? ActionType_Id { get; set; }

        /// <summary>
        /// Цена
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// Код бюджетной классификации
        /// </summary>
        public string KBK { get; set; }
    }
}
