using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Ввод начисления ГИС ГМП. properties[0] — Id лица (long), которому выставлено новое начисление.
    /// </summary>
    public class GISGMPChargeEditWinForm : FieldsEditForm, IExecutableForm<GISGMPCharge>
    {
        public GISGMPChargeEditWinForm() : base(typeof(GISGMPCharge), "Начисление ГИС ГМП")
        {
            AddField("УИН", nameof(GISGMPCharge.SupplierBillId));
            AddField("Дата начисления", nameof(GISGMPCharge.BillDate));
            AddField("Сумма, руб.", nameof(GISGMPCharge.Amount));
            AddField("КБК", nameof(GISGMPCharge.KBK));
            AddField("Плательщик", nameof(GISGMPCharge.Payer));
        }

        /// <summary>
        /// Открывает начисление item (новое при item = null) и ждёт закрытия формы; executed
        /// получает сохранённое начисление или null
        /// </summary>
        public void Execute(ExecuteType executeType, GISGMPCharge item, Action<GISGMPCharge> executed = null, params object[] properties)
        {
            var charge = item ?? new GISGMPCharge { Person_Id = properties != null && properties.Length > 0 ? properties[0] as long? : null };
            ShowRecord(charge, executeType == ExecuteType.View);
            var result = ShowDialog();
            executed?.Invoke(result == System.Windows.Forms.DialogResult.OK ? charge : null);
        }
    }
}
