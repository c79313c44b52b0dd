/*
 * Fills the registration menu and opens the person-based and register forms. Three items first ask
 * for a person through SelectPerson and do nothing if it returns null. Two of those show
 * ShowAttractionData, which differ only in the temporary flag, and the third opens the checkup
 * form for other inspectorates. The register and deregistration items open their forms directly.
 * ShowAttractionData is also the target of the shared person callback set while the menu is built.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Attraction.WinControls;
using IS.DaldeNia.UI.Attraction.WinForms;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Меню «Учёт» главного окна: аттракционы лица (с вкладками по выбранному аттракциону), его
    /// временная регистрация и ТО для других инспекций, реестр аттракционов и снятые с учёта.
    /// Каждый пункт открывает свою форму в своём обработчике.
    /// </summary>
    public partial class MainWinForm
    {
        private void AddRegistrationItems()
        {
            // Items ending in an ellipsis are the ones that ask for a person before opening
            // anything.
            _registrationMenu.DropDownItems.Add("Аттракционы лица...", null, ShowAttractions_Click);
            _registrationMenu.DropDownItems.Add("Временная регистрация лица...", null, ShowTempRegistrations_Click);
            _registrationMenu.DropDownItems.Add("ТО для других инспекций...", null, ShowCheckupsOtherInspectorate_Click);
            // The separator splits the person-based items from the register-wide ones.
            _registrationMenu.DropDownItems.Add(new ToolStripSeparator());
            _registrationMenu.DropDownItems.Add("Реестр аттракционов", null, ShowRegister_Click);
            _registrationMenu.DropDownItems.Add("Снятые с учёта", null, ShowDeregistrations_Click);

            // Владелец, открытый из реестра, показывается на форме его аттракционов.
            ShowPersonCallback.CallbackEventHandler = (person, page) => ShowAttractionData(person, false);
        }

        private void ShowAttractions_Click(object sender, EventArgs e)
        {
            var person = SelectPerson();
            if (person != null)
            {
                ShowAttractionData(person, false);
            }
        }

        private void ShowTempRegistrations_Click(object sender, EventArgs e)
        {
            var person = SelectPerson();
            if (person != null)
            {
                ShowAttractionData(person, true);
            }
        }

        private void ShowCheckupsOtherInspectorate_Click(object sender, EventArgs e)
        {
            var person = SelectPerson();
            if (person != null)
            {
                // Unlike the dictionary windows, this form gets no Owner.
                new AttractionCheckupOtherInspectorateDataWinForm().Execute(DataFormExecuteType.Normal, null, person);
            }
        }

        private void ShowRegister_Click(object sender, EventArgs e)
        {
            new AttractionRegisterDataWinForm().Execute(DataFormExecuteType.Normal, null);
        }

        private void ShowDeregistrations_Click(object sender, EventArgs e)
        {
            new AttractionDeregistrationOperationDataWinForm().Execute(DataFormExecuteType.Normal, null);
        }

        /// <summary>
        /// Показывает аттракционы лица person, а если temporary — его временную регистрацию.
        /// </summary>
        private void ShowAttractionData(PersonView person, bool temporary)
        {
            // The control fills the whole host form, so the host's size sets the control's size.
            var control = new AttractionDataWinControl { Dock = DockStyle.Fill };
            // A plain host Form is built for each call, so several persons can be open at once.
            // The title is built from person.Name, so person must not be null.
            var form = new Form { Text = "Аттракционы лица: " + person.Name, Width = 1000, Height = 700 };
            form.Controls.Add(control);
            // Execute runs before the temporary tab index is set, so the control already holds the
            // person's data when the tab changes.
            control.Execute(person);
            if (temporary)
            {
                // Index 0 is set only for temporary registration. Otherwise the tab selection is
                // left at the control's default.
                control.SelectedTempTabIndex = 0;
            }
            // Show opens the window modelessly, owned by the main window. A form shown this way is
            // disposed when it closes.
            form.Show(this);
        }

        /// <summary>
        /// Лицо, выбранное пользователем, или null.
        /// </summary>
        private static PersonView SelectPerson()
        {
            // This stays null unless the picker callback assigns a person.
            PersonView person = null;
            using (var form = new PersonSelectWinForm())
            {
                // The picker is disposed at the end of the using block. The chosen PersonView is
                // held in the local, so it survives that.
                form.Execute(DataFormExecuteType.Select, item => person = item);
            }
            return person;
        }
    }
}
