/*
 * Edits one certificate check centre through a name field and an active checkbox; its view model
 * gets the execute type, item and view, while any extra properties passed to the form are dropped.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Центр проверки аттракционов
    /// </summary>
    public class AttractionCertificateCenterEditWinForm : DictionaryEditWinForm<AttractionCertificateCenter>
    {
        public AttractionCertificateCenterEditWinForm()
            : base("Центр проверки аттракционов", (executeType, item, properties, view) => new AttractionCertificateCenterEditViewModel(executeType, item, view))
        {
            AddTextField("Наименование", "Name", true);
            AddCheckField("Активен", "IsActive");
        }
    }
}
