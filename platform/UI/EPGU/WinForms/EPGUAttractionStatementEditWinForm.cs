/*
 * Builds the edit dialog for a portal attraction statement on top of FieldsEditForm. The
 * constructor adds one text row per statement property, puts a "…" pick button beside four of
 * them, and adds two bottom-panel buttons that open lists for viewing only. Each pick button
 * creates a directory form through its factory only when clicked, opens it in select mode and
 * writes the chosen record's name into the text box. That text reaches the statement only when
 * Save reads the fields back. Execute shows the record, blocks on ShowDialog and reports the
 * statement only after a successful save.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Payment.WinForms;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    /// Просмотр и правка заявления портала государственных услуг по аттракциону. Названия марки,
    /// поставщика, арендатора и места установки можно выбрать из справочников; реестр аттракционов
    /// и список снятых с учёта открываются для справки. Формы справочников и списков создаёт
    /// вызывающий модуль.
    /// </summary>
    public class EPGUAttractionStatementEditWinForm : FieldsEditForm, IExecutableForm<EPGUAttractionStatement>
    {
        /// <summary>
        /// The factories are not called here; the lambdas capture them, and a new form is created
        /// on every click.
        /// </summary>
        public EPGUAttractionStatementEditWinForm(
            Func<IExecutableDataForm<AttractionMark>> attractionMarkDataForm,
            Func<IExecutableDataForm<AttractionSupplier>> attractionSupplierDataForm,
            Func<IExecutableDataForm<Tenant>> tenantDataForm,
            Func<IExecutableDataForm<AttractionInstallationPosition>> attractionInstallationPositionDataForm,
            Func<IExecutableDataForm<AttractionOperation>> attractionRegisterDataForm,
            Func<IExecutableDataForm<AttractionDeregistrationOperation>> attractionDeregistrationOperationDataForm)
            : base(typeof(EPGUAttractionStatement), "Заявление с портала государственных услуг")
        {
            // Rows appear top to bottom in the order of these AddField calls, and ReadRecord
            // parses them in the same order.
            AddField("Номер заявления на портале", nameof(EPGUAttractionStatement.PguId));
            // AddField returns the text box so that AddPick can place the button in the same row
            // and fill that box on selection.
            AddPick(AddField("Марка", nameof(EPGUAttractionStatement.AttractionMark)), attractionMarkDataForm, x => x.Name);
            AddField("Завод-изготовитель", nameof(EPGUAttractionStatement.AttractionOriginFactory));
            AddField("Сертификат", nameof(EPGUAttractionStatement.AttractionCertificate));
            AddField("Страна-изготовитель", nameof(EPGUAttractionStatement.ManufacturerCountry));
            AddField("Потенциальный биомеханический риск", nameof(EPGUAttractionStatement.PotentialBiomechanicalRisk));
            AddField("Год выпуска", nameof(EPGUAttractionStatement.IssueYear));
            AddField("Заводской номер", nameof(EPGUAttractionStatement.WorkNumber));
            AddField("Инвентарный номер", nameof(EPGUAttractionStatement.InventoryNumber));
            AddField("Регистрационный номер", nameof(EPGUAttractionStatement.RegistrationNumber));
            AddPick(AddField("Поставщик", nameof(EPGUAttractionStatement.AttractionSupplier)), attractionSupplierDataForm, x => x.Name);
            AddField("Номер договора купли-продажи", nameof(EPGUAttractionStatement.ContractOfSaleNumber));
            AddField("Дата договора купли-продажи", nameof(EPGUAttractionStatement.ContractOfSaleDate));
            AddPick(AddField("Арендатор", nameof(EPGUAttractionStatement.Tenant)), tenantDataForm, x => x.Name);
            AddField("Номер договора аренды", nameof(EPGUAttractionStatement.LeaseContractNumber));
            // The picked name goes into the name property of the installation position, as text
            // parsed for that property's type.
            AddPick(AddField("Место установки", nameof(EPGUAttractionStatement.AttractionInstallationPositionName)), attractionInstallationPositionDataForm, x => x.Name);
            AddField("Срок службы до", nameof(EPGUAttractionStatement.ExpiryDate));
            AddField("Серия паспорта", nameof(EPGUAttractionStatement.PassportSerie));
            AddField("Номер паспорта", nameof(EPGUAttractionStatement.PassportNumber));
            AddField("Дата выдачи паспорта", nameof(EPGUAttractionStatement.PassportIssueDate));
            AddField("Регистрация до", nameof(EPGUAttractionStatement.DateEndRegistration));
            AddField("Размещение до", nameof(EPGUAttractionStatement.DateEndPlacement));
            AddField("Причина снятия с учёта", nameof(EPGUAttractionStatement.DeregistrationReason));
            AddField("Примечание", nameof(EPGUAttractionStatement.Note));

            // The bottom panel flows right to left, so these buttons appear left of "Сохранить".
            // They also stay enabled in view mode, because ShowRecord disables buttons only in
            // FieldsPanel.
            AddListButton("Реестр аттракционов", () => attractionRegisterDataForm().Execute(DataFormExecuteType.View, null));
            AddListButton("Снятые с учёта", () => attractionDeregistrationOperationDataForm().Execute(DataFormExecuteType.View, null));
        }

        /// <summary>
        /// Кнопка «…» у поля: выбранная в справочнике запись вписывает в поле своё название
        /// </summary>
        private void AddPick<T>(TextBox field, Func<IExecutableDataForm<T>> dataForm, Func<T, string> name) where T : class
        {
            // The selected callback only sets field.Text; the record itself changes later, in
            // ReadRecord. In view mode ShowRecord disables this button.
            AddFieldButton(field, (sender, e) => Open(dataForm, DataFormExecuteType.Select, item => field.Text = name(item)));
        }

        private static void Open<T>(Func<IExecutableDataForm<T>> create, DataFormExecuteType executeType, Action<T> selected) where T : class
        {
            // Each call gets a fresh form; for RecordSelectForm implementations Execute blocks on
            // ShowDialog until the list is closed.
            IExecutableDataForm<T> form = create();
            form.Execute(executeType, selected);
            (form as IDisposable)?.Dispose();
        }

        private void AddListButton(string caption, Action open)
        {
            // AutoSize lets the caption set the width.
            var button = new Button { Text = caption, AutoSize = true };
            // The open action runs on every click, so each click creates and shows a new list
            // form.
            button.Click += (sender, e) => open();
            ButtonsPanel.Controls.Add(button);
        }

        /// <summary>
        /// Открывает заявление item (новое при item = null) и ждёт закрытия формы; executed
        /// получает сохранённое заявление или null
        /// </summary>
        public void Execute(ExecuteType executeType, EPGUAttractionStatement item, Action<EPGUAttractionStatement> executed = null, params object[] properties)
        {
            // The caller's item is edited in place: ShowRecord keeps this object as Record, and
            // ReadRecord writes the parsed values into it.
            var statement = item ?? new EPGUAttractionStatement();
            // Only View is read-only; every other execute type allows editing.
            ShowRecord(statement, executeType == ExecuteType.View);
            var result = ShowDialog();
            // The dialog result is OK only when OnSave has parsed and saved the record. Cancel,
            // Esc or closing the window gives null.
            executed?.Invoke(result == DialogResult.OK ? statement : null);
        }
    }
}
