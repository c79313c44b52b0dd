using System.Windows.Forms;
using System.Windows.Input;

namespace IS.DaldeNia.UI.Attraction.WinControls
{
    /// <summary>
    /// Кнопки оплаты операции: новый платёжный документ, выбор платёжного документа или
    /// начисления ГИС ГМП и список платных действий — команды модели представления операции.
    /// </summary>
    public class OperationPaymentControl : FlowLayoutPanel
    {
        private readonly Button btnAddPaymentDocument = new Button { Text = "Новый платёжный документ", AutoSize = true };
        private readonly Button btnSelectPaymentDocument = new Button { Text = "Платёжный документ", AutoSize = true };
        private readonly Button btnSelectCharge = new Button { Text = "Начисление ГИС ГМП", AutoSize = true };
        private readonly Button btnShowPaidActions = new Button { Text = "Платные действия", AutoSize = true };

        /// <summary>
        /// Конструктор
        /// </summary>
        public OperationPaymentControl()
        {
            Dock = DockStyle.Bottom;
            // Кнопки, которым не хватает ширины формы, переносятся на следующую строку, и высота растёт с ними.
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.AddRange(new Control[] { btnAddPaymentDocument, btnSelectPaymentDocument, btnSelectCharge, btnShowPaidActions });
        }

        /// <summary>
        /// Связывает кнопки с командами оплаты модели представления.
        /// </summary>
        public void Bind(ICommand addPaymentDocument, ICommand selectPaymentDocument, ICommand selectCharge, ICommand showPaidActions)
        {
            Bind(btnAddPaymentDocument, addPaymentDocument);
            Bind(btnSelectPaymentDocument, selectPaymentDocument);
            Bind(btnSelectCharge, selectCharge);
            Bind(btnShowPaidActions, showPaidActions);
        }

        private static void Bind(Button button, ICommand command)
        {
            button.Enabled = command.CanExecute(null);
            button.Click += (sender, e) => command.Execute(null);
        }
    }
}
