/*
 * Edit dialog for one suspension reason: a single text field bound to the record's Reason, marked
 * mandatory only when the view model is not read-only.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Причина приостановления эксплуатации аттракциона
    /// </summary>
    public class AttractionSuspensionReasonEditWinForm : DictionaryEditWinForm<AttractionSuspensionReason>
    {
        public AttractionSuspensionReasonEditWinForm()
            : base("Причина приостановления", (executeType, item, properties, view) => new AttractionSuspensionReasonEditViewModel(executeType, item, view))
        {
            AddTextField("Причина", "Reason", true);
        }
    }
}
