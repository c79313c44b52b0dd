/*
 * Edit form for one tenant: name and address text fields and an activity check field, bound by
 * property name to the view model the factory builds.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Арендатор аттракциона
    /// </summary>
    public class TenantEditWinForm : DictionaryEditWinForm<Tenant>
    {
        /// <summary>
        /// properties are not passed on; the view model gets executeType, item and view only.
        /// </summary>
        public TenantEditWinForm()
            : base("Арендатор", (executeType, item, properties, view) => new TenantEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
            AddTextField("Адрес", "Address", false);
            AddCheckField("Активен", "IsActive");
        }
    }
}
