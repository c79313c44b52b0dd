using System;
using System.Windows.Forms;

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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWinForm());
        }
    }
}
