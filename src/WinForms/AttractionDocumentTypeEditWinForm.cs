/*
 * Edits one attraction document type through a single name field; the view model is built from the
 * execute type, item and view, leaving out any extra properties.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Тип документа аттракциона
    /// </summary>
    public class AttractionDocumentTypeEditWinForm : DictionaryEditWinForm<AttractionDocumentType>
    {
        public AttractionDocumentTypeEditWinForm()
            : base("Тип документа аттракциона", (executeType, item, properties, view) => new AttractionDocumentTypeEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
        }
    }
}
