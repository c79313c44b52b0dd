/*
 * Lists the technical inspections of one person's attractions that were done for other
 * inspectorates, with columns taken from AttractionCheckupOtherInspectorateView and records opened
 * in their own edit form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Техосмотры аттракционов лица (properties[0] — PersonView), проведённые для других
    /// инспекций.
    /// </summary>
    public class AttractionCheckupOtherInspectorateDataWinForm : AbstractDataWinForm<AttractionCheckupOtherInspectorate>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public AttractionCheckupOtherInspectorateDataWinForm()
        {
            Text = "ТО для других инспекций";
            DataList.AddDefaultColumns(typeof(AttractionCheckupOtherInspectorateView));
        }

        /// <summary>
        /// A new edit form is built on each access, so every opened record gets a fresh instance.
        /// </summary>
        public override IExecutableForm<AttractionCheckupOtherInspectorate> EditForm => new AttractionCheckupOtherInspectorateEditWinForm();

        protected override object CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // properties[0] must be a PersonView, or the cast or index throws; the execute type is
            // not given to the view model.
            return new AttractionCheckupOtherInspectorateDataViewModel(this, (PersonView)properties[0]);
        }
    }
}
