/*
 * Lists attraction installation positions with name, address, park and active columns, opening
 * each in AttractionInstallationPositionEditWinForm.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник мест установки аттракционов
    /// </summary>
    public class AttractionInstallationPositionDataWinForm : DictionaryDataWinForm<AttractionInstallationPosition, AttractionInstallationPositionEditWinForm>
    {
        /// <summary>
        /// Properties passed to the form are not handed to the view model, so callers cannot narrow
        /// this list.
        /// </summary>
        public AttractionInstallationPositionDataWinForm()
            : base("Места установки аттракционов", (executeType, properties, view) => new AttractionInstallationPositionDataViewModel(executeType, view))
        {
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Адрес", "Address");
            DataList.AddColumn("Парк", "IsPark");
            DataList.AddColumn("Активно", "IsActive");
        }
    }
}
