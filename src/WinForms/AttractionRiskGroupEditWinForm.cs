/*
 * Edit dialog for one attraction risk group: a single mandatory text field bound to the record's
 * Name, laid out and bound by the DictionaryEditWinForm base.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Группа риска аттракциона
    /// </summary>
    public class AttractionRiskGroupEditWinForm : DictionaryEditWinForm<AttractionRiskGroup>
    {
        public AttractionRiskGroupEditWinForm()
            : base("Группа риска аттракциона", (executeType, item, properties, view) => new AttractionRiskGroupEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
        }
    }
}
