/*
 * Builds the main window and its top menu with three drop-down menus. Each partial AddItems method
 * then fills one of those menus.
 */
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Главное окно: меню справочников, учёта и отчётов модуля аттракционов.
    /// </summary>
    public partial class MainWinForm : Form
    {
        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ToolStripMenuItem _dictionariesMenu = new ToolStripMenuItem("Справочники");
        private readonly ToolStripMenuItem _registrationMenu = new ToolStripMenuItem("Учёт");
        private readonly ToolStripMenuItem _reportsMenu = new ToolStripMenuItem("Отчёты");

        public MainWinForm()
        {
            Text = "Аттракционы";
            Width = 1024;
            Height = 768;
            // The order of this array sets the order of the menus on the bar, whatever order the
            // Add methods below run in.
            _menu.Items.AddRange(new ToolStripItem[] { _dictionariesMenu, _registrationMenu, _reportsMenu });
            MainMenuStrip = _menu;
            Controls.Add(_menu);
            AddDictionaryItems();
            AddReportItems();
            // This call also sets the shared person callback, so the callback exists only after
            // the window has been constructed.
            AddRegistrationItems();
        }
    }
}
