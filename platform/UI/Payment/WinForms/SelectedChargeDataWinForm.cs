/*
 * Shows GIS GMP charges in a selection grid and opens the charge editor to add one. The
 * constructor sets up the columns once. LoadRecords reads the rows through a short-lived unit of
 * work. AddRecord passes the same Filter value to the editor, so the list and the new charge share
 * one filter.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Выбор начисления ГИС ГМП лица (properties[0] — Id лица, long; без него — начисления всех
    /// лиц); новое начисление вводится здесь же.
    /// </summary>
    public class SelectedChargeDataWinForm : RecordSelectForm<GISGMPChargeView>
    {
        public SelectedChargeDataWinForm() : base("Начисления ГИС ГМП", true)
        {
            AddColumn("УИН", nameof(GISGMPChargeView.SupplierBillId));
            AddColumn("Дата начисления", nameof(GISGMPChargeView.BillDate), "dd.MM.yyyy");
            AddColumn("Плательщик", nameof(GISGMPChargeView.Payer));
            AddColumn("КБК", nameof(GISGMPChargeView.KBK));
            AddColumn("Сумма", nameof(GISGMPChargeView.Amount), "N2");
            AddColumn("Оплачено услуг", nameof(GISGMPChargeView.PaidActionCount));
        }

        protected override List<GISGMPChargeView> LoadRecords()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // The `as long?` cast yields null for a null Filter or for any value that is not a
                // boxed long. The unit of work is disposed as soon as the list has been returned.
                return new GISGMPChargeDAO(unitOfWork).GetChargeViews(Filter as long?);
            }
        }

        protected override void AddRecord()
        {
            using (var form = new GISGMPChargeEditWinForm())
            {
                // The editor form is disposed when Execute returns, because it sits inside the
                // using block.
                form.Execute(ExecuteType.Add, null, null, Filter);
            }
        }
    }
}
