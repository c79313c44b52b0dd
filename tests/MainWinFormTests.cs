/*
 * Builds the main window and checks that its main menu strip holds exactly three top-level items
 * with the expected captions, in that order.
 */
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.UI.Attraction;
using Xunit;

namespace Attraction.Tests
{
    public class MainWinFormTests
    {
        [Fact]
        public void MainWindowHasItsThreeMenus()
        {
            using (var form = new MainWinForm())
            {
                var captions = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                Assert.Equal(new[] { "Справочники", "Учёт", "Отчёты" }, captions);
            }
        }
    }
}
