using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Тип документа, подтверждающего право собственности (справочник).
    /// </summary>
    public class OwnershipDocumentType : DomainObject
    {
        public string Name { get; set; }
    }
}
