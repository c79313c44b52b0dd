/*
 * Lists the staff of one person running attractions, with name and active-flag columns, and opens
 * AttractionPersonalEditWinForm for single records.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Персонал лица, эксплуатирующего аттракционы; лицо (PersonView) передаётся первым параметром.
    /// </summary>
    public class AttractionPersonalDataWinForm : DictionaryDataWinForm<AttractionPersonal, AttractionPersonalEditWinForm>
    {
        public AttractionPersonalDataWinForm()
            : base("Персонал", (executeType, properties, view) => new AttractionPersonalDataViewModel(view, (PersonView)properties[0]))
        {
            DataList.AddColumn("ФИО", "Name");
            DataList.AddColumn("Активен", "IsActive");
        }
    }
}
