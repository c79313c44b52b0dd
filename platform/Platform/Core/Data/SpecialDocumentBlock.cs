namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Пачка бланков строгой отчётности одной серии, полученная инспекцией.
    /// </summary>
    public class SpecialDocumentBlock : DomainObject
    {
        public string Serie { get; set; }

        public long? SpecialDocumentType_Id { get; set; }

        public long? Inspectorate_Id { get; set; }

        public Inspectorate Inspectorate { get; set; }
    }
}
