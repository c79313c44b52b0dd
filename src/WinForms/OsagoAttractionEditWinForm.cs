/*
 * Edits an attraction's OSAGO policy on the dictionary edit base: six fields bound by property
 * name, plus Enabled bindings, added once the view model exists, that make the series, number and
 * non-standard number fields follow NotStandardPolicy.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Attraction.WinForms
{
    /// <summary>
    /// Полис ОСАГО аттракциона (при создании properties[0] — Id аттракциона): стандартный (серия и
    /// номер) или нестандартный; доступны поля выбранного вида полиса.
    /// </summary>
    public class OsagoAttractionEditWinForm : DictionaryEditWinForm<OsagoAttraction>
    {
        /// <summary>
        /// These editors are kept as fields because CreateEditViewModel binds their Enabled after
        /// construction; the check box and date editors need no later reference.
        /// </summary>
        private readonly DataTextEdit teSerie = new DataTextEdit();
        private readonly DataTextEdit teOsagoNumber = new DataTextEdit();
        private readonly DataTextEdit teNotStandardNumber = new DataTextEdit();

        public OsagoAttractionEditWinForm()
            : base("Полис ОСАГО аттракциона", (executeType, item, properties, view) => new OsagoAttractionEditViewModel(executeType, item, properties, view))
        {
            AddField("Нестандартный полис", new CheckEdit { Properties = { Caption = " " } }, "EditValue", "NotStandardPolicy", true);
            AddField("Серия", teSerie, "EditValue", "Serie", true);
            AddField("Номер", teOsagoNumber, "EditValue", "OsagoNumber", true);
            AddField("Номер нестандартного полиса", teNotStandardNumber, "EditValue", "NotStandardNumber", true);
            AddField("Дата начала", new CurrentDateEdit(), "EditValue", "StartDate", true);
            AddField("Дата окончания", new CurrentDateEdit(), "EditValue", "EndDate", true);
        }

        /// <summary>
        /// Поля серии и номера доступны для стандартного полиса, номер нестандартного — для
        /// нестандартного.
        /// </summary>
        protected override IAbstractEditViewModel<OsagoAttraction> CreateEditViewModel(ExecuteType executeType, OsagoAttraction item, object[] properties)
        {
            // The base call comes first because the bindings below need the view model as their
            // data source.
            var viewModel = base.CreateEditViewModel(executeType, item, properties);
            foreach (var edit in new Control[] { teSerie, teOsagoNumber })
            {
                // DataSourceUpdateMode.Never keeps the Enabled state from being written back into
                // the view model.
                var standard = new Binding("Enabled", viewModel, "NotStandardPolicy", true, DataSourceUpdateMode.Never);
                // Inverts the flag: false or null gives true, so while NotStandardPolicy is unset
                // or false the series and number stay enabled, and true disables them.
                standard.Format += (sender, e) => e.Value = e.Value as bool? != true;
                edit.DataBindings.Add(standard);
            }
            // No Format handler here, so this field follows the flag itself, the reverse of the
            // series and number.
            teNotStandardNumber.DataBindings.Add(new Binding("Enabled", viewModel, "NotStandardPolicy", true, DataSourceUpdateMode.Never));
            return viewModel;
        }
    }
}
