/*
 * Edit dialog for suspending an attraction's registration, with a date field and a reason combo
 * box bound to the record's DateSuspension and Reason. The combo box's items come from the view
 * model's SuspensionReasons, added right after the base form builds that model.
 */
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Приостановление регистрации аттракциона (при создании properties[0] — Id аттракциона);
    /// причина выбирается из справочника причин или вводится.
    /// </summary>
    public class AttractionSuspensionEditWinForm : DictionaryEditWinForm<AttractionSuspension>
    {
        private readonly ComboBoxEdit cbReason = new ComboBoxEdit();

        public AttractionSuspensionEditWinForm()
            : base("Приостановление регистрации аттракциона", (executeType, item, properties, view) => new AttractionSuspensionEditViewModel(executeType, item, properties, view))
        {
            AddDateField("Дата приостановления", "DateSuspension");
            // Reason is not mandatory and binds to the combo box's EditValue, so whatever the box
            // holds goes to the record.
            AddField("Причина", cbReason, "EditValue", "Reason", false);
        }

        protected override IAbstractEditViewModel<AttractionSuspension> CreateEditViewModel(ExecuteType executeType, AttractionSuspension item, object[] properties)
        {
            var viewModel = base.CreateEditViewModel(executeType, item, properties);
            // The cast holds because the constructor's factory always builds an
            // AttractionSuspensionEditViewModel.
            cbReason.Properties.Items.AddRange(((AttractionSuspensionEditViewModel)viewModel).SuspensionReasons);
            return viewModel;
        }
    }
}
