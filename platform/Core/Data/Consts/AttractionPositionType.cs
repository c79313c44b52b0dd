namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Вид места установки аттракциона (строка выпадающего списка).
    /// </summary>
    public class AttractionPositionType
    {
        public int Number { get; set; }

        public string Name { get; set; }
    }
}
