/*
 * Lists origin factories with name, address, import and active columns and opens records in
 * AttractionOriginFactoryEditWinForm.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник заводов-изготовителей аттракционов
    /// </summary>
    public class AttractionOriginFactoryDataWinForm : DictionaryDataWinForm<AttractionOriginFactory, AttractionOriginFactoryEditWinForm>
    {
        /// <summary>
        /// Unlike the other dictionary lists here, the full properties array goes to the view model
        /// along with the execute type and view.
        /// </summary>
        public AttractionOriginFactoryDataWinForm()
            : base("Заводы-изготовители", (executeType, properties, view) => new AttractionOriginFactoryDataViewModel(executeType, view, properties))
        {
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Адрес", "Address");
            DataList.AddColumn("Импорт", "IsImport");
            DataList.AddColumn("Активен", "IsActive");
        }
    }
}
