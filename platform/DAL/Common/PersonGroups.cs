namespace IS.DaldeNia.DAL.Common
{
    /// <summary>
    /// Группы лиц: 1 — физическое лицо, 2 — юридическое лицо, 3 — индивидуальный предприниматель
    /// </summary>
    internal static class PersonGroups
    {
        public static string Name(long? personGroupId)
        {
            switch (personGroupId)
            {
                case 2:
                    return "ЮЛ";
                case 3:
                    return "ИП";
                default:
                    return "ФЛ";
            }
        }
    }
}
