/*
 * Lists attraction certificate centers with name and active columns. The base class gets the title
 * and a factory that builds the view model from the execute type and view, ignoring the properties
 * argument.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник центров проверки аттракционов
    /// </summary>
    public class AttractionCertificateCenterDataWinForm : DictionaryDataWinForm<AttractionCertificateCenter, AttractionCertificateCenterEditWinForm>
    {
        public AttractionCertificateCenterDataWinForm()
            : base("Центры проверки аттракционов", (executeType, properties, view) => new AttractionCertificateCenterDataViewModel(executeType, view))
        {
            // Field names are plain strings, so they must match the property names of
            // AttractionCertificateCenter exactly.
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Активен", "IsActive");
        }
    }
}
