namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Способ размещения аттракциона (строка выпадающего списка).
    /// </summary>
    public class AttractionPlacementMethod
    {
        public int Number { get; set; }

        public string Name { get; set; }
    }
}
