/*
 * Lists attraction document types by name and opens each in AttractionDocumentTypeEditWinForm; the
 * view model gets only the execute type and view, so properties passed to the form are ignored.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник типов документов аттракционов
    /// </summary>
    public class AttractionDocumentTypeDataWinForm : DictionaryDataWinForm<AttractionDocumentType, AttractionDocumentTypeEditWinForm>
    {
        public AttractionDocumentTypeDataWinForm()
            : base("Типы документов аттракционов", (executeType, properties, view) => new AttractionDocumentTypeDataViewModel(executeType, view))
        {
            DataList.AddColumn("Наименование", "Name");
        }
    }
}
