using System;
using System.Configuration;
using System.Windows.Forms;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Attraction
{
    /// <summary>
    /// Точка входа программы.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // The database named by App.config is opened (and made on first start), and the
            // session is given to the inspector that App.config names.
            using (var unitOfWork = new UnitOfWork())
            {
                Current.SignIn(unitOfWork, long.Parse(ConfigurationManager.AppSettings["InspectorId"]));
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // A screen that fails to open is reported, and the main window stays with the others.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) =>
                MessageBox.Show(e.Exception.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Run(new MainWinForm());
        }
    }
}
