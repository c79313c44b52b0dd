using System.ComponentModel.DataAnnotations.Schema;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Бланк строгой отчётности (свидетельство, знак, талон): номер в пачке серии. Бланк свободен,
    /// пока не выдан по операции.
    /// </summary>
    public class SpecialDocument : DomainObject
    {
        public long? SpecialDocumentBlock_Id { get; set; }

        public SpecialDocumentBlock SpecialDocumentBlock { get; set; }

        public int? Number { get; set; }

        /// <summary>
        /// Операция, по которой бланк выдан; null — бланк свободен
        /// </summary>
        public long? Operation_Id { get; set; }

        public Operation Operation { get; set; }

        /// <summary>
        /// Серия и номер: "АА 000123"
        /// </summary>
        [NotMapped]
        public string SerieNumber
        {
            get { return SpecialDocumentBlock?.Serie + " " + Number?.ToString().PadLeft(6, '0'); }
        }

        public override string ToString()
        {
            return SerieNumber;
        }
    }
}
