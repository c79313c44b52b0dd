/*
 * Edits one attraction owner through a name field and an active checkbox; the view model receives
 * the execute type, item and view, but not the extra properties.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Владелец аттракциона
    /// </summary>
    public class AttractionOwnerEditWinForm : DictionaryEditWinForm<AttractionOwner>
    {
        public AttractionOwnerEditWinForm()
            : base("Владелец аттракциона", (executeType, item, properties, view) => new AttractionOwnerEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
            AddCheckField("Активен", "IsActive");
        }
    }
}
