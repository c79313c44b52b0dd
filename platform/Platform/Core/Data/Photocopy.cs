namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Копия (скан) документа.
    /// </summary>
    public class Photocopy : DomainObject
    {
        public Photocopy()
        {
        }

        /// <summary>
        /// Новая копия: изображение image (формат format, например "JPG") страницы pageNumber из
        /// pageCount; объект, к которому она относится (таблица tableName, запись objectId),
        /// задаётся при сохранении, если не известен сразу
        /// </summary>
        public Photocopy(byte[] image, string description, int? pageNumber, int? pageCount, long? inspectorate_Id, string format,
            string tableName, long? objectId)
        {
            Image = image;
            Description = description;
            PageNumber = pageNumber;
            PageCount = pageCount;
            Inspectorate_Id = inspectorate_Id;
            Format = format;
            TableName = tableName;
            Object_Id = objectId;
        }

        public byte[] Image { get; set; }

        public string Description { get; set; }

        public int? PageNumber { get; set; }

        public int? PageCount { get; set; }

        public long? Inspectorate_Id { get; set; }

        public string Format { get; set; }

        /// <summary>
        /// Таблица записи, к которой относится копия
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Id записи, к которой относится копия
        /// </summary>
        public long? Object_Id { get; set; }
    }
}
