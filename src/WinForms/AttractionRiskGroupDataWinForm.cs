/*
 * Sets up a dictionary form for attraction risk groups, handing the base class a caption and a
 * factory that builds the data view model from the execute type and view.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник групп риска аттракционов
    /// </summary>
    public class AttractionRiskGroupDataWinForm : DictionaryDataWinForm<AttractionRiskGroup, AttractionRiskGroupEditWinForm>
    {
        public AttractionRiskGroupDataWinForm()
            : base("Группы риска аттракционов", (executeType, properties, view) => new AttractionRiskGroupDataViewModel(executeType, view))
        {
            // The list shows one captioned column, bound to the Name property.
            DataList.AddColumn("Наименование", "Name");
        }
    }
}
