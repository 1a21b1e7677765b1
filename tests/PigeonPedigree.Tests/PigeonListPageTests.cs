/*
 * Fills the emptied database with four pigeons that differ in sex, category and year, then opens
 * the list page in the constructor, which xUnit runs before each test. Tests press the page's
 * buttons by reflection and read each row's band number from column 1 of lvPigeon. They cover the
 * sex buttons, the category, single-year and year-range filters, deleting and editing the selected
 * row, and printing onto a template image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using a;
using a.Pages;
using PigeonPedigree.Entities;
using Xunit;

namespace PigeonPedigree.Tests
{
    public class PigeonListPageTests : PageTest
    {
        readonly PigeonListPage _page;

        public PigeonListPageTests()
        {
            Pigeons.Add(new Pigeon { BrandNumber = "TR-1", Genus = "Erkek", Category = "Damızlık", Year = "2020", Color = "Mavi" });
            // TR-2's father is TR-1, which the edit test reads back in column 5 after renaming
            // TR-1.
            Pigeons.Add(new Pigeon { BrandNumber = "TR-2", Genus = "Dişi", Category = "Yarışçı", Year = "2021", Father = "TR-1" });
            Pigeons.Add(new Pigeon { BrandNumber = "TR-3", Genus = "Belirsiz", Category = "Arşiv", Year = "2022", Mother = "TR-2" });
            Pigeons.Add(new Pigeon { BrandNumber = "TR-4", Genus = "Dişi", Category = "Damızlık", Year = "2023" });
            _page = new PigeonListPage();
            _page.Show();
        }

        ListView List => Get<ListView>(_page, "lvPigeon");

        string[] Listed(string button)
        {
            Click(_page, button);
            // Column 1 of each row holds the band number, and rows come back in list order.
            return List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void TheSexButtonsNarrowTheList()
        {
            Assert.Equal(new[] { "TR-1" }, Listed("btnErkek"));
            // Both Dişi pigeons are listed in the order they were added.
            Assert.Equal(new[] { "TR-2", "TR-4" }, Listed("btnDisi"));
            Assert.Equal(new[] { "TR-3" }, Listed("btnBelirsiz"));
            Assert.Equal(new[] { "TR-1", "TR-2", "TR-3", "TR-4" }, Listed("btnHepsi"));
        }

        [Fact]
        public void CategoryYearAndYearRangeNarrowTheList()
        {
            // Radio buttons and combo boxes only set the filter; it takes effect when a button
            // such as btnHepsi rebuilds the list.
            Get<RadioButton>(_page, "rbKategoriD").Checked = true;
            Assert.Equal(new[] { "TR-1", "TR-4" }, Listed("btnHepsi"));

            Get<RadioButton>(_page, "rbKategoriHepsi").Checked = true;
            Get<ComboBox>(_page, "cbYear").SelectedItem = "2021";
            Assert.Equal(new[] { "TR-2" }, Listed("btnHepsi"));

            // Clearing the single year lets the range decide: 2021 to 2022 inclusive matches TR-2
            // and TR-3.
            Get<ComboBox>(_page, "cbYear").SelectedItem = "";
            Get<ComboBox>(_page, "cbYearFirst").SelectedItem = "2021";
            Get<ComboBox>(_page, "cbYearLast").SelectedItem = "2022";
            Assert.Equal(new[] { "TR-2", "TR-3" }, Listed("btnHepsi"));
        }

        [Fact]
        public void DeleteRemovesTheSelectedPigeon()
        {
            // Row 1 is TR-2 in the unfiltered list shown at start.
            List.Items[1].Selected = true;
            Click(_page, "btnSil");
            Assert.Null(Pigeons.Get(p => p.BrandNumber == "TR-2"));
            Assert.Equal(new[] { "TR-1", "TR-3", "TR-4" }, List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void EditOpensTheSelectedPigeonAndTheListShowsTheChange()
        {
            List.Items[0].Selected = true;
            string title = null, loaded = null;
            // The edit page opens modally, so its steps are scheduled before btnDuzenle is
            // clicked, and closing it hands control back to the list page.
            WhenOpen<AddEntity>(edit =>
            {
                title = edit.Text;
                loaded = Get<TextBox>(edit, "txt_marka").Text;
                Get<TextBox>(edit, "txt_marka").Text = "TR-9";
                Click(edit, "addbutton");
                edit.Close();
            });
            Click(_page, "btnDuzenle");

            Assert.Equal((Constant.FormPigeonEdit, "TR-1"), (title, loaded));
            // Row 0 shows the new band, and TR-2's father column, index 5, follows the rename.
            Assert.Equal("TR-9", List.Items[0].SubItems[1].Text);
            Assert.Equal("TR-9", List.Items[1].SubItems[5].Text);
        }

        [Fact]
        public void PrintDrawsTheListedRowsOnTheTemplate()
        {
            // The program reads its own ProductName, its assembly name; here Application.ProductName is the tests'.
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PigeonPedigree");
            // The print step reads its template from this folder, so the template is copied there
            // from the test resources if it is missing.
            Directory.CreateDirectory(folder);
            var template = Path.Combine(folder, "PigeonPedigree.png");
            if (!File.Exists(template))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "PrintTemplate.png"), template);

            // Mono cannot hand a document to the shell's print verb; everything before that runs.
            Assert.Throws<Win32Exception>(() => Click(_page, "btnYazdir"));

            // The drawn page is saved as test.png in the same folder before the shell print call
            // fails.
            using (var printed = new Bitmap(Path.Combine(folder, "test.png")))
            {
                Assert.Equal(ImageFormat.Png, printed.RawFormat);
                // Range(10, 200) and Range(30, 80) scan x 10 to 209 and y 30 to 109; any pixel
                // there with red below 128 counts as ink.
                var inked = from x in Enumerable.Range(10, 200) from y in Enumerable.Range(30, 80)
                            where printed.GetPixel(x, y).R < 128 select x;
                Assert.NotEmpty(inked);
            }
            // Deleted so the next run checks a freshly drawn file.
            File.Delete(Path.Combine(folder, "test.png"));
        }
    }
}
