namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды ограничений регистрационных действий.
    /// </summary>
    public static class CarConstrainTypeConsts
    {
        public const long Arrest = 2;

        /// <summary>
        /// Наименование вида ограничения, как оно записывается в сведениях об аттракционе.
        /// </summary>
        public static string GetConstraintName(long constraintType)
        {
            switch (constraintType)
            {
                case Arrest:
                    return "Арест";
                default:
                    return string.Empty;
            }
        }
    }
}
