/*
 * Lifts a restriction from an attraction: the restriction's kind and imposing date are only shown,
 * and just the removal date is entered.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Снятие ограничения с аттракциона (при создании properties[0] — снимаемое ограничение,
    /// которое форма показывает).
    /// </summary>
    public class AttractionConstraintRemovalEditWinForm : DictionaryEditWinForm<AttractionConstraintRemoval>
    {
        public AttractionConstraintRemovalEditWinForm()
            : base("Снятие ограничения с аттракциона", (executeType, item, properties, view) => new AttractionConstraintRemovalEditViewModel(executeType, item, properties, view))
        {
            // A read-only DataTextEdit binds its EditValue to CarConstraintTypeName, so the kind
            // is displayed but cannot be chosen.
            AddField("Вид ограничения", new DataTextEdit { Properties = { ReadOnly = true } }, "EditValue", "CarConstraintTypeName", true);
            // The path reaches the date through the removal's AttractionConstraint reference;
            // AddDateField returns the editor, which lets it be made read-only in place.
            AddDateField("Дата наложения", "AttractionConstraint.ConstraintDate").Properties.ReadOnly = true;
            AddDateField("Дата снятия", "RemovalDate");
        }
    }
}
