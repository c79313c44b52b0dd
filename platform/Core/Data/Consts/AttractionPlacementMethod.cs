namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Способ размещения аттракциона (строка выпадающего списка).
    /// </summary>
    public class AttractionPlacementMethod
    {
        public string Name { get; set; }
    }
}
