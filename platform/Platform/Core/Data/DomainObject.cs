namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Base of every entity: a row with a numeric key.
    /// </summary>
    public abstract class DomainObject
    {
        public long Id { get; set; }
    }
}
