/*
 * Lists a person's payment documents with their used and remaining amounts, and lets the user add
 * a new one. The filter selects the person, and Add opens the edit form for that same person; the
 * base class then reloads the grid.
 */
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Выбор платёжного документа лица (properties[0] — Id лица, long; без него — документы всех
    /// лиц) с остатком его суммы; новый документ вводится здесь же.
    /// </summary>
    public class PaymentDocumentDataSelectWinForm : RecordSelectForm<PersonPaymentView>
    {
        /// <summary>
        /// true shows the Add button; Execute still disables it in View mode.
        /// </summary>
        public PaymentDocumentDataSelectWinForm() : base("Платёжные документы", true)
        {
            AddColumn("Номер", nameof(PersonPaymentView.Number));
            AddColumn("Дата оплаты", nameof(PersonPaymentView.PaymentDate), "dd.MM.yyyy");
            AddColumn("Плательщик", nameof(PersonPaymentView.Payer));
            AddColumn("Сумма", nameof(PersonPaymentView.Amount), "N2");
            AddColumn("Использовано", nameof(PersonPaymentView.UsedAmount), "N2");
            AddColumn("Остаток", nameof(PersonPaymentView.Remainder), "N2");
        }

        protected override List<PersonPaymentView> LoadRecords()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                // Only a boxed long is used as the person Id. A missing filter, or one of another
                // type such as a boxed int, gives null, and with null the documents of all persons
                // are listed.
                return new PaymentDocumentDAO(unitOfWork).GetPersonPaymentViews(Filter as long?);
            }
        }

        protected override void AddRecord()
        {
            // The edit form is disposed here because its Execute shows it modally and does not
            // dispose it.
            using (var form = new PaymentDocumentEditWinForm())
            {
                // Passing Filter as properties[0] assigns the new document to the listed person.
                // No callback is needed, because the Add click reloads the grid afterwards.
                form.Execute(ExecuteType.Add, null, null, Filter);
            }
        }
    }
}
