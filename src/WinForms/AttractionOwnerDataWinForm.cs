/*
 * Lists attraction owners by name and active flag and opens each in AttractionOwnerEditWinForm;
 * properties passed to the form are not given to the view model.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник владельцев аттракционов
    /// </summary>
    public class AttractionOwnerDataWinForm : DictionaryDataWinForm<AttractionOwner, AttractionOwnerEditWinForm>
    {
        public AttractionOwnerDataWinForm()
            : base("Владельцы аттракционов", (executeType, properties, view) => new AttractionOwnerDataViewModel(executeType, view))
        {
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Активен", "IsActive");
        }
    }
}
