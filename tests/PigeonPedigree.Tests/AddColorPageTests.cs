/*
 * Checks the colour page and its link to the pigeon page: adding skips blank and repeated names,
 * both in the database and in the page's own list. The pigeon page keeps every colour after the
 * colour page is used and closed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using a.Pages;
using PigeonPedigree.Entities;
using Xunit;

namespace PigeonPedigree.Tests
{
    public class AddColorPageTests : PageTest
    {
        [Fact]
        public void AddingIgnoresBlankAndDuplicateNames()
        {
            var page = new AddColorPage();
            page.Show();
            // A lone space counts as blank and the second Mavi as a repeat, so only two names are
            // stored, in the order they were typed.
            foreach (var name in new[] { " ", "Mavi", "Mavi", "Kır" })
            {
                Get<TextBox>(page, "txtColor").Text = name;
                Click(page, "btnAdd");
            }
            Assert.Equal(new[] { "Mavi", "Kır" }, Colors.GetList().Select(c => c.Name));
            Assert.Equal(new[] { "Mavi", "Kır" }, page.tumu);
        }

        [Fact]
        public void AddEntityKeepsEveryColourAfterTheColourPageCloses()
        {
            Colors.Add(new Color { Name = "Mavi" });
            Colors.Add(new Color { Name = "Kır" });
            var page = new AddEntity(0);
            page.Show();

            // Scheduled before the click because the colour page opens modally and blocks until
            // btnSelect closes it.
            WhenOpen<AddColorPage>(colors => Click(colors, "btnSelect"));
            Click(page, "btn_additionalColor");

            Assert.Empty(Application.OpenForms.OfType<AddColorPage>());
            Assert.Equal(new[] { "Mavi", "Kır" }, (IEnumerable<string>)Get<ComboBox>(page, "cb_color").DataSource);
        }
    }
}
