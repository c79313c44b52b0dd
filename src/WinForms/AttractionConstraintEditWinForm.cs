/*
 * Imposes a registration restriction on an attraction by recording the date it was imposed and its
 * kind, picked from CarConstraintTypeCollection.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Наложение ограничения на аттракцион (при создании properties[0] — Id аттракциона).
    /// </summary>
    public class AttractionConstraintEditWinForm : DictionaryEditWinForm<AttractionConstraint>
    {
        /// <summary>
        /// The whole properties array goes to the view model unchanged, so the attraction Id
        /// reaches it on creation.
        /// </summary>
        public AttractionConstraintEditWinForm()
            : base("Ограничение регистрационных действий с аттракционом", (executeType, item, properties, view) => new AttractionConstraintEditViewModel(executeType, item, properties, view))
        {
            AddDateField("Дата наложения", "ConstraintDate");
            AddLookUpField("Вид ограничения", "CarConstraintType", "CarConstraintTypeCollection");
        }
    }
}
