/*
 * Edit dialog for an attraction supplier: Name is a mandatory text field and IsActive a check box,
 * both bound to the record once the base form creates the view model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Поставщик аттракционов
    /// </summary>
    public class AttractionSupplierEditWinForm : DictionaryEditWinForm<AttractionSupplier>
    {
        public AttractionSupplierEditWinForm()
            : base("Поставщик аттракционов", (executeType, item, properties, view) => new AttractionSupplierEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
            AddCheckField("Активен", "IsActive");
        }
    }
}
