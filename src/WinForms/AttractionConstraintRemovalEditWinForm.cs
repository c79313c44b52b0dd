using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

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
            AddTextField("Вид ограничения", "AttractionConstraint.CarConstraintType.Name", false).Properties.ReadOnly = true;
            AddDateField("Дата наложения", "AttractionConstraint.ConstraintDate").Properties.ReadOnly = true;
            AddDateField("Дата снятия", "RemovalDate");
        }
    }
}
