/*
 * Lists institutions in a dictionary grid with name and activity columns, pairing the grid with
 * InstitutionEditWinForm as the second type argument.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник учебных заведений, в которых обучался персонал
    /// </summary>
    public class InstitutionDataWinForm : DictionaryDataWinForm<Institution, InstitutionEditWinForm>
    {
        /// <summary>
        /// The factory ignores properties and hands the view model only executeType and view.
        /// </summary>
        public InstitutionDataWinForm()
            : base("Учебные заведения", (executeType, properties, view) => new InstitutionDataViewModel(executeType, view))
        {
            // Columns bind by string, so a renamed Institution property is not caught by the
            // compiler.
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Активно", "IsActive");
        }
    }
}
