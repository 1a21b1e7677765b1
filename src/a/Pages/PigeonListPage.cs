/*
 * Lists pigeon records from a shared database in a ListView, narrowed by category, a single birth
 * year, an inclusive year range and sex, and lets the user edit, delete or print the rows shown.
 * Listele rebuilds the whole list from the database on each call. It reads the filter controls as
 * they are at that moment, plus FilterMode, which the four sex buttons set before calling it. Edit
 * and delete act on the single selected row by parsing its first column as the pigeon id. Printing
 * draws the current rows over a template image and hands the result to the shell's print verb.
 */
using PigeonPedigree.Data;
using PigeonPedigree.Entities;
using PigeonManagement.Data.ColumnNames;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;


namespace a.Pages
{
    public partial class PigeonListPage : Form
    {
        /// <summary>
        /// Created on first access and then shared by every instance of this form, so all pages
        /// work on the same database object.
        /// </summary>
        public static PigeonDatabase PigeonDatabase => _pigeonDatabase ?? (_pigeonDatabase = new PigeonDatabase(Constant.DbFile));

        /// <summary>
        /// 1 shows all sexes; 2, 3 and 4 keep only Erkek, Dişi and Belirsiz rows in Listele.
        /// </summary>
        private int _filterMode;

        private static PigeonDatabase _pigeonDatabase;
        private int FilterMode
        {
            get { return _filterMode; }
            set { _filterMode = value; }
        }

        public PigeonListPage()
        {
            InitializeComponent();
            // DropDownList blocks typed text, so a selection is always one of the items added
            // below.
            cbYearFirst.DropDownStyle = ComboBoxStyle.DropDownList;
            cbYearLast.DropDownStyle = ComboBoxStyle.DropDownList;
            cbYear.DropDownStyle = ComboBoxStyle.DropDownList;
            // The leading empty item means no year filter, since Listele skips a combo whose
            // selection is empty.
            cbYearFirst.Items.Add("");
            cbYearLast.Items.Add("");
            cbYear.Items.Add("");
            // Distinct birth years, newest first: stored years 2019, 2021, 2019 give the items
            // 2021 then 2019. A Year that isn't an integer makes Convert.ToInt32 throw here.
            foreach (var year in PigeonDatabase.GetList().Select(p => Convert.ToInt32(p.Year)).Distinct().OrderByDescending(p => p).ToArray())
            {
                cbYearLast.Items.Add(year.ToString());
                cbYear.Items.Add(year.ToString());
                cbYearFirst.Items.Add(year.ToString());
            }

            // Start with no sex filter and fill the list before the form is shown.
            FilterMode = 1;
            Listele();
        }

        private void Listele()
        {
            var dsource = PigeonDatabase.GetList().ToList();
            // Category filter; with Hepsi or no radio button checked, every category stays.
            if (rbKategoriD.Checked) dsource = dsource.Where(p => p.Category == "Damızlık").ToList();
            else if (rbKategoriY.Checked) dsource = dsource.Where(p => p.Category == "Yarışçı").ToList();
            else if (rbKategoriA.Checked) dsource = dsource.Where(p => p.Category == "Arşiv").ToList();

            // Exact match of the stored Year string against the chosen item text.
            if (cbYear.SelectedItem != null && !string.IsNullOrWhiteSpace(cbYear.SelectedItem.ToString()) && cbYear.SelectedItem.ToString() != "")
                dsource = dsource.Where(p => p.Year == cbYear.SelectedItem.ToString()).ToList();

            // The range applies only when both ends are chosen and is inclusive: 2018 to 2020
            // keeps 2018, 2019 and 2020. If the first is later than the last, no row passes.
            if (cbYearFirst.SelectedItem != null && !string.IsNullOrWhiteSpace(cbYearFirst.SelectedItem.ToString()) && cbYearFirst.SelectedItem.ToString() != "" && cbYearLast.SelectedItem != null && !string.IsNullOrWhiteSpace(cbYearLast.SelectedItem.ToString()) && cbYearLast.SelectedItem.ToString() != "")
                dsource = dsource.Where(p => Convert.ToInt32(p.Year) >= Convert.ToInt32(cbYearFirst.SelectedItem.ToString()) && Convert.ToInt32(p.Year) <= Convert.ToInt32(cbYearLast.SelectedItem.ToString())).ToList();

            if (FilterMode == 2)
                dsource = dsource.Where(p => p.Genus == "Erkek").ToList();
            else if (FilterMode == 3)
                dsource = dsource.Where(p => p.Genus == "Dişi").ToList();
            else if (FilterMode == 4)
                dsource = dsource.Where(p => p.Genus == "Belirsiz").ToList();

            // Rows are rebuilt from scratch in header order, and SubItems[0] carries the id that
            // edit and delete parse back.
            lvPigeon.Items.Clear();
            foreach (var pigeon in dsource)
            {
                var lvItem = new ListViewItem(new[] { pigeon.PigeonId.ToString(), pigeon.BrandNumber, pigeon.Color, pigeon.Genus, pigeon.Year, pigeon.Father, pigeon.Mother});
                lvPigeon.Items.Add(lvItem);
            }
        }

        private void btnHepsi_Click(object sender, EventArgs e)
        {
            FilterMode = 1;
            Listele();
        }

        private void btnErkek_Click(object sender, EventArgs e)
        {
            FilterMode = 2;
            Listele();
        }

        private void btnDisi_Click(object sender, EventArgs e)
        {
            FilterMode = 3;
            Listele();
        }

        private void btnBelirsiz_Click(object sender, EventArgs e)
        {
            FilterMode = 4;
            Listele();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            var lvItems = lvPigeon.SelectedItems;
            // MultiSelect is off, so this goes on only when exactly one row is selected.
            if (lvItems.Count != 1) return;
            var frm = new AddEntity(Convert.ToInt32(lvItems[0].SubItems[0].Text))
            {
                Enabled = true, Text = Constant.FormPigeonEdit
            };
            // The list is reloaded only when the dialog returns Cancel; other results leave the
            // rows as they were.
            if (frm.ShowDialog() == DialogResult.Cancel)
                Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            var lvItems = lvPigeon.SelectedItems;
            if (lvItems.Count != 1) return;
            var id = Convert.ToInt32(lvItems[0].SubItems[0].Text);
            var pigeon = PigeonDatabase.Get(p => p.PigeonId == id);
            // The row is removed directly instead of calling Listele, so the other rows keep their
            // current filtering.
            PigeonDatabase.Remove(pigeon);
            lvPigeon.Items.Remove(lvItems[0]);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Working folder under the user's Personal folder, named after the product;
            // CreateDirectory does nothing if it already exists.
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName.Trim());
            Directory.CreateDirectory(folder);
            // The template image must already be there; Image.FromFile throws if it is missing.
            var templateFile = Path.Combine(folder, Application.ProductName.Trim() + ".png");
            // The drawn page goes to a separate file, so the template itself is not overwritten
            // and each print starts from it unchanged.
            var pageFile = Path.Combine(folder, "test.png");
            using (var image = Image.FromFile(templateFile))
            using (var graphics = Graphics.FromImage(image))
            using (var font = new Font("Calibri", 11))
            using (var brush = new SolidBrush(Color.Black))
            {
                // p is the vertical offset of the next row: the header sits at y 10 and each row
                // is 20 pixels below the one before.
                var p = 20;
                graphics.DrawString(Columns.BandNumberValue, font, brush, 10, 10);
                graphics.DrawString(Columns.Color, font, brush, 190, 10);
                graphics.DrawString(Columns.Sex, font, brush, 370, 10);
                graphics.DrawString(Columns.BirthYear, font, brush, 550, 10);
                graphics.DrawString(Columns.FatherDisplay, font, brush, 730, 10);
                graphics.DrawString(Columns.MotherDisplay, font, brush, 910, 10);
                // At most 81 rows are drawn; the last, i 80, lands at y 10 + 20 + 1600 = 1630.
                var count = lvPigeon.Items.Count > 81 ? 81 : lvPigeon.Items.Count;
                for (var i = 0; i < count; i++)
                {
                    var band = lvPigeon.Items[i].SubItems[1].Text; var color = lvPigeon.Items[i].SubItems[2].Text; var sex = lvPigeon.Items[i].SubItems[3].Text;
                    var year = lvPigeon.Items[i].SubItems[4].Text; var father = lvPigeon.Items[i].SubItems[5].Text; var mother = lvPigeon.Items[i].SubItems[6].Text;
                    // Each field is cut to its first 15 characters; the columns start 180 pixels
                    // apart, at x 10, 190, 370, 550, 730 and 910.
                    band = band.Length > 15 ? band.Substring(0, 15) : band; color = color.Length > 15 ? color.Substring(0, 15) : color; sex = sex.Length > 15 ? sex.Substring(0, 15) : sex; year = year.Length > 15 ? year.Substring(0, 15) : year; father = father.Length > 15 ? father.Substring(0, 15) : father; mother = mother.Length > 15 ? mother.Substring(0, 15) : mother;
                    graphics.DrawString(band, font, brush, 10, 10 + p);
                    graphics.DrawString(color, font, brush, 190, 10 + p);
                    graphics.DrawString(sex, font, brush, 370, 10 + p);
                    graphics.DrawString(year, font, brush, 550, 10 + p);
                    graphics.DrawString(father, font, brush, 730, 10 + p);
                    graphics.DrawString(mother, font, brush, 910, 10 + p);
                    p += 20;
                }

                // Saving replaces any earlier test.png.
                image.Save(pageFile, ImageFormat.Png);
                // The saved file is opened through the shell with the verb in Constant.Print and
                // no window, and the code does not wait for it to finish.
                new Process()
                {
                    StartInfo = new ProcessStartInfo
                    {
                        CreateNoWindow = true,
                        Verb = Constant.Print,
                        FileName = pageFile
                    }
                }.Start();
            }
        }

        /// <summary>
        /// Draws the template image unchanged at the page's top-left corner, loading it from the
        /// same folder that btnYazdir uses.
        /// </summary>
        void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName.Trim());
            Directory.CreateDirectory(folder);
            var templateFile = Path.Combine(folder, Application.ProductName.Trim() + ".png");

            using (var image = Image.FromFile(templateFile))
            {
                e.Graphics.DrawImage(image, Point.Empty);
            }
        }

        private void rbKategoriA_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbYearFirst_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
