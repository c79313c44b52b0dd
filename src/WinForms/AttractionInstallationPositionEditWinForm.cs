/*
 * Edits one installation position: its name, address, whether it is a park and whether it is
 * active; the view model receives only the execute type, item and view.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Место установки аттракциона
    /// </summary>
    public class AttractionInstallationPositionEditWinForm : DictionaryEditWinForm<AttractionInstallationPosition>
    {
        public AttractionInstallationPositionEditWinForm()
            : base("Место установки аттракциона", (executeType, item, properties, view) => new AttractionInstallationPositionEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
            AddTextField("Адрес", "Address", false);
            AddCheckField("Парк", "IsPark");
            AddCheckField("Активно", "IsActive");
        }
    }
}
