/*
 * Lists staff qualifications in a dictionary grid with name and activity columns, pairing the grid
 * with QualificationEditWinForm as the second type argument.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник квалификаций персонала
    /// </summary>
    public class QualificationDataWinForm : DictionaryDataWinForm<Qualification, QualificationEditWinForm>
    {
        /// <summary>
        /// The factory ignores properties and hands the view model only executeType and view.
        /// </summary>
        public QualificationDataWinForm()
            : base("Квалификации", (executeType, properties, view) => new QualificationDataViewModel(executeType, view))
        {
            // Columns bind by string, so a renamed Qualification property is not caught by the
            // compiler.
            DataList.AddColumn("Наименование", "Name");
            DataList.AddColumn("Активна", "IsActive");
        }
    }
}
