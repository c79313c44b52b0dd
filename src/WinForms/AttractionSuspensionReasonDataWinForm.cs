/*
 * Lists attraction suspension reasons in one Reason column; the base form opens rows in
 * AttractionSuspensionReasonEditWinForm and hands the view model to its filter control.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Attraction.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Справочник причин приостановления эксплуатации аттракционов
    /// </summary>
    public class AttractionSuspensionReasonDataWinForm : DictionaryDataWinForm<AttractionSuspensionReason, AttractionSuspensionReasonEditWinForm>
    {
        public AttractionSuspensionReasonDataWinForm()
            : base("Причины приостановления", (executeType, properties, view) => new AttractionSuspensionReasonDataViewModel(executeType, view))
        {
            DataList.AddColumn("Причина", "Reason");
        }
    }
}
