namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Сведения юридического лица; Id тот же, что у лица.
    /// </summary>
    public class JuridicalPerson : DomainObject
    {
        /// <summary>
        /// Идёт смена организационно-правовой формы
        /// </summary>
        public bool OrganizationTypeChange { get; set; }
    }
}
