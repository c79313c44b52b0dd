/*
 * Lists attraction tenants in a dictionary grid with name, address and activity columns, pairing
 * the grid with TenantEditWinForm as the second type argument.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник арендаторов аттракционов
    /// </summary>
    public class TenantDataWinForm : DictionaryDataWinForm<Tenant, TenantEditWinForm>
    {
        /// <summary>
        /// The factory ignores properties and hands the view model only executeType and view.
        /// </summary>
        public TenantDataWinForm()
            : base("Арендаторы", (executeType, properties, view) => new TenantDataViewModel(executeType, view))
        {
            // Columns bind by string, so a renamed Tenant property is not caught by the compiler.
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Адрес", "Address");
            DataList.AddColumn("Активен", "IsActive");
        }
    }
}
