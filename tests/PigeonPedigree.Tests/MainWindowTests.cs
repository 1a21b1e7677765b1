/*
 * Clicks each main-window button and checks that all four pages end up open and visible together,
 * which works because Form1 opens them without blocking.
 */
using System.Linq;
using System.Windows.Forms;
using a;
using a.Pages;
using Xunit;

namespace PigeonPedigree.Tests
{
    public class MainWindowTests : PageTest
    {
        [Fact]
        public void EachButtonOpensItsPage()
        {
            var main = new Form1();
            main.Show();
            Click(main, "btnNewPigeon");
            Click(main, "btnList");
            Click(main, "btnBackup");
            Click(main, "btnInfo");

            // Only visible forms count, so a page that was created but never shown would not pass.
            var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType()).ToList();
            Assert.Contains(typeof(AddEntity), open);
            Assert.Contains(typeof(PigeonListPage), open);
            Assert.Contains(typeof(BackupPage), open);
            Assert.Contains(typeof(InfoPage), open);
        }
    }
}
