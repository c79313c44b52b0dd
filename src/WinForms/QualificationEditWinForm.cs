/*
 * Edit form for one qualification: a name text field and an activity check field, bound by
 * property name to the view model the factory builds.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Квалификация персонала
    /// </summary>
    public class QualificationEditWinForm : DictionaryEditWinForm<Qualification>
    {
        /// <summary>
        /// properties are not passed on; the view model gets executeType, item and view only.
        /// </summary>
        public QualificationEditWinForm()
            : base("Квалификация", (executeType, item, properties, view) => new QualificationEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
            AddCheckField("Активна", "IsActive");
        }
    }
}
