using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Ввод и просмотр платёжного документа лица. properties[0] — Id лица (long), за которое
    /// вносится новый документ.
    /// </summary>
    public class PaymentDocumentEditWinForm : FieldsEditForm, IExecutableForm<PersonPaymentView>
    {
        public PaymentDocumentEditWinForm() : base(typeof(PaymentDocument), "Платёжный документ")
        {
            AddField("Номер документа", nameof(PaymentDocument.Number));
            AddField("Дата оплаты", nameof(PaymentDocument.PaymentDate));
            AddField("Сумма, руб.", nameof(PaymentDocument.Amount));
            AddField("Плательщик", nameof(PaymentDocument.Payer));
        }

        /// <summary>
        /// Открывает документ item (новый при item = null) и ждёт закрытия формы; executed получает
        /// сохранённый документ или null, если документ не сохранён
        /// </summary>
        public void Execute(ExecuteType executeType, PersonPaymentView item, Action<PersonPaymentView> executed = null, params object[] properties)
        {
            PaymentDocument document;
            using (var unitOfWork = new UnitOfWork())
            {
                document = item != null
                    ? new PaymentDocumentDAO(unitOfWork).GetById(item.Id)
                    : new PaymentDocument { Person_Id = properties != null && properties.Length > 0 ? properties[0] as long? : null };
            }
            ShowRecord(document, executeType == ExecuteType.View);
            PersonPaymentView result = null;
            if (ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    result = new PaymentDocumentDAO(unitOfWork).GetPersonPaymentView(document.Id);
                }
            }
            executed?.Invoke(result);
        }
    }
}
