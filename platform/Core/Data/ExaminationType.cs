using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Вид экспертизы аттракциона (справочник).
    /// </summary>
    public class ExaminationType : DomainObject
    {
        public string Name { get; set; }
    }
}
