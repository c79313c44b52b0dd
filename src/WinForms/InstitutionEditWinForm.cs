/*
 * Edit form for one institution: a name text field and an activity check field, bound by property
 * name to the view model the factory builds.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Учебное заведение
    /// </summary>
    public class InstitutionEditWinForm : DictionaryEditWinForm<Institution>
    {
        /// <summary>
        /// properties are not passed on; the view model gets executeType, item and view only.
        /// </summary>
        public InstitutionEditWinForm()
            : base("Учебное заведение", (executeType, item, properties, view) => new InstitutionEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
            AddCheckField("Активно", "IsActive");
        }
    }
}
