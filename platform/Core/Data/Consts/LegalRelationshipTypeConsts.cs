using System.Collections.Generic;

namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Правовые отношения лица к аттракциону: собственник или арендатор.
    /// </summary>
    public static class LegalRelationshipTypeConsts
    {
        public static List<LegalRelationshipType> LegalRelationshipTypeList => new List<LegalRelationshipType>
        {
            new LegalRelationshipType { Name = "СОБСТВЕННИК" },
            new LegalRelationshipType { Name = "АРЕНДАТОР" }
        };
    }
}
