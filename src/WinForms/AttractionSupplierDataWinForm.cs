/*
 * Lists attraction suppliers by Name and IsActive; the base form opens rows in
 * AttractionSupplierEditWinForm and binds its filter to the view model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник поставщиков аттракционов
    /// </summary>
    public class AttractionSupplierDataWinForm : DictionaryDataWinForm<AttractionSupplier, AttractionSupplierEditWinForm>
    {
        public AttractionSupplierDataWinForm()
            : base("Поставщики аттракционов", (executeType, properties, view) => new AttractionSupplierDataViewModel(executeType, view))
        {
            // Columns show in the order they are added.
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Активен", "IsActive");
        }
    }
}
