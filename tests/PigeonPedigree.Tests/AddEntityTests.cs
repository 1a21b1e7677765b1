/*
 * Drives the pigeon page through its private controls. The tests cover saving and reloading for
 * edit, the parent lists, refusing empty or taken band numbers, carrying a renamed band into
 * offspring, and copying, showing and removing a photo. PageTest empties the database before each
 * test, so counts such as Assert.Single cover only what the test stored itself. Results are read
 * back through PigeonDatabase, and messages from the newest PopupPage the page owns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using a.Pages;
using PigeonPedigree.Entities;
using Xunit;

namespace PigeonPedigree.Tests
{
    public class AddEntityTests : PageTest
    {
        static AddEntity Open(int id)
        {
            var page = new AddEntity(id);
            page.Show();
            return page;
        }

        /// <summary>
        /// Default category and sex let tests that care only about the band number pass one
        /// argument.
        /// </summary>
        static void Save(AddEntity page, string band, string category = "Damızlık", string sex = "Erkek")
        {
            Get<TextBox>(page, "txt_marka").Text = band;
            Get<ComboBox>(page, "cb_category").SelectedItem = category;
            Get<ComboBox>(page, "cb_sex").SelectedItem = sex;
            Click(page, "addbutton");
        }

        /// <summary>
        /// PopupPage's only control is its label, so Controls[0] holds the message; Last takes the
        /// newest when several popups are owned.
        /// </summary>
        static string LastMessage(Form page) => page.OwnedForms.OfType<PopupPage>().Last().Controls[0].Text;

        [Fact]
        public void ASavedPigeonIsStoredAndComesBackForEditing()
        {
            var page = Open(0);
            Get<TextBox>(page, "txt_owner").Text = "Ali";
            Save(page, "TR-1", "Yarışçı", "Belirsiz");

            Assert.Equal("Kayıt Başarılı", LastMessage(page));
            var stored = Pigeons.Get(p => p.BrandNumber == "TR-1");
            // No year was typed, so the stored year is the current one supplied by the page; the
            // tuple checks four fields in one assertion.
            Assert.Equal(("Yarışçı", "Belirsiz", "Ali", DateTime.Now.Year.ToString()), (stored.Category, stored.Genus, stored.Owner, stored.Year));

            var edit = Open(stored.PigeonId);
            Assert.Equal("TR-1", Get<TextBox>(edit, "txt_marka").Text);
            Assert.Equal("Ali", Get<TextBox>(edit, "txt_owner").Text);
            Assert.Equal("Yarışçı", Get<ComboBox>(edit, "cb_category").SelectedItem);
            Assert.Equal("Belirsiz", Get<ComboBox>(edit, "cb_sex").SelectedItem);
        }

        [Fact]
        public void TheParentListsOfferTheNewPigeonAfterASave()
        {
            var page = Open(0);
            Save(page, "TR-1", sex: "Dişi");
            Save(page, "TR-2", sex: "Erkek");

            // The leading empty string lets a pigeon be saved without a parent; TR-1, saved as
            // Dişi, appears only among mothers and TR-2 only among fathers.
            Assert.Equal(new[] { "", "TR-1" }, (IEnumerable<string>)Get<ComboBox>(page, "cb_mother").DataSource);
            Assert.Equal(new[] { "", "TR-2" }, (IEnumerable<string>)Get<ComboBox>(page, "cb_father").DataSource);
        }

        [Fact]
        public void ADuplicateOrEmptyBandNumberIsRefusedAndStoresNothing()
        {
            var page = Open(0);
            Save(page, "TR-1");
            Save(page, "TR-1");
            Assert.Equal("Girilen güvercin markası zaten var.", LastMessage(page));
            Save(page, "");
            Assert.Equal("Lütfen Gerekli Alanları Boş Bırakmayın.", LastMessage(page));
            // Only the first TR-1 was stored; neither refused save added a row.
            Assert.Single(Pigeons.GetList());
        }

        [Fact]
        public void EditingCarriesANewBandNumberIntoTheOffspringAndRefusesATakenOne()
        {
            // TR-2 and TR-3 refer to TR-1 by band number text in Father and Mother, which a rename
            // has to follow.
            var parent = new Pigeon { BrandNumber = "TR-1", Category = "Damızlık", Genus = "Erkek", Year = "2020" };
            Pigeons.Add(parent);
            Pigeons.Add(new Pigeon { BrandNumber = "TR-2", Father = "TR-1", Year = "2022" });
            Pigeons.Add(new Pigeon { BrandNumber = "TR-3", Mother = "TR-1", Year = "2022" });

            var page = Open(parent.PigeonId);
            // TR-2 belongs to another pigeon, so changing TR-1 to it is refused even though this
            // save edits an existing record.
            Save(page, "TR-2");
            Assert.Equal("Girilen güvercin markası zaten var.", LastMessage(page));

            Save(page, "TR-9");
            Assert.Equal("TR-9", Pigeons.Get(p => p.PigeonId == parent.PigeonId).BrandNumber);
            Assert.Equal("TR-9", Pigeons.Get(p => p.BrandNumber == "TR-2").Father);
            Assert.Equal("TR-9", Pigeons.Get(p => p.BrandNumber == "TR-3").Mother);
            // Three rows confirm the edit updated the stored pigeon instead of inserting a new
            // one.
            Assert.Equal(3, Pigeons.GetList().Length);
        }

        [Fact]
        public void APhotoIsCopiedStoredShownAgainAndRemoved()
        {
            // A unique temp name keeps runs apart; deleting the source after the save shows that
            // the stored copy stands on its own.
            var picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            new System.Drawing.Bitmap(4, 4).Save(picture);
            var page = Open(0);
            // Scheduled before the click because the file dialog blocks until it is answered.
            AnswerFileDialog(picture);
            Click(page, "btn_LoadImage");
            Save(page, "TR-1");
            File.Delete(picture);

            var stored = Pigeons.Get(p => p.BrandNumber == "TR-1");
            // Photo holds only a file name, which is resolved under Personal/Dalvitia/Images.
            var copy = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Dalvitia", "Images", stored.Photo);
            Assert.True(File.Exists(copy));
            var edit = Open(stored.PigeonId);
            Assert.NotNull(Get<PictureBox>(edit, "pictureBox1").Image);

            Click(edit, "btn_removeImage");
            Save(edit, "TR-1");
            // Removing the image stores an empty string, not null.
            Assert.Equal("", Pigeons.Get(p => p.PigeonId == stored.PigeonId).Photo);
            File.Delete(copy);
        }

        [Fact]
        public void EditingAPigeonWhosePhotoIsGoneClearsItsPhoto()
        {
            var pigeon = new Pigeon { BrandNumber = "TR-1", Photo = "gone.png" };
            Pigeons.Add(pigeon);
            // Merely opening the page, with no save, rewrites the record because the named photo
            // file does not exist.
            Open(pigeon.PigeonId);
            Assert.Equal("", Pigeons.Get(p => p.PigeonId == pigeon.PigeonId).Photo);
        }
    }
}
