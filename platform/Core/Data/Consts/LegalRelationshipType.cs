namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Правовое отношение лица к аттракциону (строка выпадающего списка).
    /// </summary>
    public class LegalRelationshipType
    {
        public string Name { get; set; }
    }
}
