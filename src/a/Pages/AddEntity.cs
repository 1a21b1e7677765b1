/*
 * A Windows Forms dialog that creates a new pigeon record or edits an existing one, chosen by the
 * id passed to the constructor. The constructor fills the combo boxes from the color and pigeon
 * databases and, when editing, loads the stored pigeon and its photo. The save button checks that
 * the brand number is unique, saves through PigeonDatabase.Add, and when a brand number changes it
 * rewrites the Mother and Father links on child records. After each save the form clears itself
 * and returns to new-pigeon mode. Photos are copied into an Images folder under the user's
 * Personal folder, and only the file name is stored on the record.
 */
using PigeonPedigree.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PigeonPedigree.Data;
using System.Drawing;

namespace a.Pages
{
    public class AddEntity : Form
    {
        private static ColorDatabase _colorDatabase;
        private static PigeonDatabase _pigeonDatabase;
        private string _photoFileName;
        /// <summary>
        /// Both databases are static and created on first access, so every instance of this form
        /// shares the same two objects opened on Constant.DbFile.
        /// </summary>
        public static ColorDatabase ColorDatabase => _colorDatabase ?? (_colorDatabase = new ColorDatabase(Constant.DbFile));
        public static PigeonDatabase PigeonDatabase => _pigeonDatabase ?? (_pigeonDatabase = new PigeonDatabase(Constant.DbFile));

        /// <summary>
        /// Non-null means the form is editing this record. It is cleared after each save, so the
        /// next save creates a new pigeon.
        /// </summary>
        private Pigeon _oldPigeon;

        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label9;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox txt_marka;
        private TextBox txt_owner;
        private ComboBox cb_color;
        private Button btn_additionalColor;
        private Button addbutton;
        private ComboBox cb_year;
        private ComboBox cb_father;
        private ComboBox cb_mother;
        private TextBox txt_note;
        private PictureBox pictureBox1;
        private Button btn_removeImage;
        private Button btn_LoadImage;
        private Label label10;
        private ComboBox cb_category;
        private ComboBox cb_sex;

        /// <summary>
        /// An id of 0 opens an empty form for a new pigeon. Any other id loads that pigeon for
        /// editing.
        /// </summary>
        public AddEntity(int id)
        {
            InitializeComponent();

            // DropDownList stops free typing, so each combo value can only come from its bound
            // list.
            cb_year.DropDownStyle = ComboBoxStyle.DropDownList;

            cb_color.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_father.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_mother.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_category.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_sex.DropDownStyle = ComboBoxStyle.DropDownList;

            var colors = ColorDatabase.GetList().Select(p => p.Name).ToList();
            cb_color.DataSource = colors;

            // The leading empty entry is the default, and the save check rejects an empty
            // category, so the user must pick one.
            cb_category.DataSource = new[] { "", "Damızlık", "Yarışçı", "Arşiv" };

            cb_sex.DataSource = new[] { "Erkek", "Dişi", "Belirsiz" };

            // Lists 50 years, newest first. If the current year is Y, the list runs from Y down to
            // Y-49.
            var years = new List<int>();
            var now = DateTime.Now;
            for (int i = now.Year; i > now.Year - 50; i--)
                years.Add(i);

            cb_year.DataSource = years;



            // Pigeon list
            var mothers = PigeonDatabase.GetList(q => q.Genus == "Dişi").Select(p => p.BrandNumber).ToList();
            // Index 0 holds an empty entry so that "no mother" and "no father" can be chosen.
            mothers.Insert(0, "");
            var fathers = PigeonDatabase.GetList(q => q.Genus == "Erkek").Select(p => p.BrandNumber).ToList();
            fathers.Insert(0, "");

            if (id != 0)
            {
                // This reads the backing field directly. It is non-null only because the
                // PigeonDatabase property was already accessed above to build the parent lists.
                _oldPigeon = _pigeonDatabase.Get(q => q.PigeonId == id);
                _photoFileName = _oldPigeon.Photo;

                // Removes the edited pigeon's own brand number from both parent lists, so it can't
                // be chosen as its own parent.
                mothers = mothers.Where(p => p != _oldPigeon.BrandNumber).ToList();
                fathers = fathers.Where(p => p != _oldPigeon.BrandNumber).ToList();
                cb_mother.DataSource = mothers;
                cb_father.DataSource = fathers;

                if (!string.IsNullOrWhiteSpace(_photoFileName))
                {
                    var appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Dalvitia");
                    Directory.CreateDirectory(appFolder);
                    var imageFolder = Path.Combine(appFolder, "Images");
                    Directory.CreateDirectory(imageFolder);
                    var savePath = Path.Combine(imageFolder, _photoFileName);
                    if (File.Exists(savePath))
                    {
                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                        pictureBox1.Load(savePath);
                    }
                    else
                    {
                        _oldPigeon.Photo = "";
                        _photoFileName = "";
                        PigeonDatabase.Add(_oldPigeon);
                    }
                }


                txt_marka.Text = _oldPigeon.BrandNumber;
                txt_owner.Text = _oldPigeon.Owner;
                cb_color.Text = _oldPigeon.Color;

                // Any category other than the three known values falls to "Arşiv". For example, a
                // null category is not equal to "" and ends up there.
                if(_oldPigeon.Category == "")
                {
                    cb_category.SelectedItem = "";
                }
                else if (_oldPigeon.Category == "Damızlık")
                {
                    cb_category.SelectedItem = "Damızlık";
                }
                else if (_oldPigeon.Category == "Yarışçı")
                {
                    cb_category.SelectedItem = "Yarışçı";
                }
                else
                {
                    cb_category.SelectedItem = "Arşiv";
                }

                // Any Genus other than "Erkek" or "Dişi" shows as "Belirsiz".
                if (_oldPigeon.Genus == "Erkek")
                {
                    cb_sex.SelectedItem = "Erkek";
                }
                else if (_oldPigeon.Genus == "Dişi")
                {
                    cb_sex.SelectedItem = "Dişi";
                }
                else
                {
                    cb_sex.SelectedItem = "Belirsiz";
                }

                // These combos are bound lists, so assigning Text selects the entry whose text
                // matches the stored value.
                cb_year.Text = _oldPigeon.Year;
                cb_father.Text = _oldPigeon.Father;
                cb_mother.Text = _oldPigeon.Mother;
                txt_note.Text = _oldPigeon.Note;
            }
            else
            {
                cb_mother.DataSource = mothers;
                cb_father.DataSource = fathers;
            }
        }



        private void additionalColor_OnClick(object sender, EventArgs e)
        {
            using (var colorPage = new AddColorPage {Enabled = true, Text = "Renkler"})
            {
                colorPage.ShowDialog();
                // After the color dialog closes, the color list is rebound to the dialog's tumu
                // collection, which replaces the list loaded in the constructor.
                cb_color.DataSource = colorPage.tumu;
            }
        }

        private void addbutton_OnClick(object sender, EventArgs e)
        {
            var brandNumber = txt_marka.Text;
            var owner = txt_owner.Text;
            var color = cb_color.SelectedItem == null ? "" : cb_color.SelectedItem.ToString();
            var note = txt_note.Text;
            var mother = cb_mother.SelectedItem?.ToString();
            var father = cb_father.SelectedItem?.ToString();
            var year = cb_year.SelectedItem?.ToString();
            var category = cb_category.SelectedItem.ToString();
            var sex = cb_sex.SelectedItem.ToString();

            // Category, sex and brand number are required. An empty category or a blank brand
            // number shows an error popup and nothing is saved.
            if (string.IsNullOrWhiteSpace(category) || string.IsNullOrWhiteSpace(sex) || string.IsNullOrWhiteSpace(brandNumber))
            {
                var errorPage = new PopupPage("Lütfen Gerekli Alanları Boş Bırakmayın.");
                errorPage.Show(this);
                return;
            }

            // Brand numbers act as unique keys. Parent links on other records refer to pigeons by
            // this value.
            var markaKontrol = PigeonDatabase.Get(q => q.BrandNumber == brandNumber);
            if (_oldPigeon != null) // Edit a pigeon
            {
                // A match is a conflict only when it is a different pigeon. For example, saving
                // "A" unchanged finds "A" itself and passes, while renaming "A" to an existing "B"
                // is rejected.
                if (markaKontrol != null && _oldPigeon.BrandNumber != markaKontrol.BrandNumber)
                {
                    var errorPage = new PopupPage("Girilen güvercin markası zaten var.");
                    errorPage.Show(this);
                    return;
                }

                // When the brand number changes, every child whose Mother or Father held the old
                // number is updated and saved, so the family links follow the rename.
                if (_oldPigeon.BrandNumber != brandNumber)
                {
                    var pigeonsMother = PigeonDatabase.GetList(q => q.Mother == _oldPigeon.BrandNumber);
                    foreach (var item in pigeonsMother)
                    {
                        item.Mother = brandNumber;
                        PigeonDatabase.Add(item);
                    }
                    
                    var pigeonsFather = PigeonDatabase.GetList(q => q.Father == _oldPigeon.BrandNumber);
                    foreach (var item in pigeonsFather)
                    {
                        item.Father = brandNumber;
                        PigeonDatabase.Add(item);
                    }
                }

                _oldPigeon.BrandNumber = brandNumber;
                _oldPigeon.Category = category;
                _oldPigeon.Color = color;
                _oldPigeon.Father = father;
                _oldPigeon.Genus = sex;
                _oldPigeon.Mother = mother;
                _oldPigeon.Note = note;
                _oldPigeon.Owner = owner;
                _oldPigeon.Year = year;
                // The photo name may have been replaced or cleared by the image buttons since the
                // form loaded.
                _oldPigeon.Photo = _photoFileName;
                PigeonDatabase.Add(_oldPigeon);
            }
            else // New pigeon
            {
                if (markaKontrol != null)
                {
                    var errorPage = new PopupPage("Girilen güvercin markası zaten var.");
                    errorPage.Show(this);
                    return;
                }

                var pigeon = new Pigeon
                {
                    BrandNumber = brandNumber,
                    Category = category,
                    Color = color,
                    Father = father,
                    Genus = sex,
                    Mother = mother,
                    Note = note,
                    Owner = owner,
                    Year = year,
                    Photo = _photoFileName
                };

                PigeonDatabase.Add(pigeon);
            }

            var successPage = new PopupPage("Kayıt Başarılı");
            successPage.Show(this);

            // The form is reset for another entry whether the save was an edit or a new pigeon.
            _photoFileName = "";
            pictureBox1.Image = null;

            txt_marka.Text = "";
            txt_owner.Text = "";
            cb_color.SelectedItem = null;
            txt_note.Text = "";
            cb_mother.SelectedItem = null;
            cb_father.SelectedItem = null;
            cb_year.SelectedItem = null;
            // The parent lists are unbound and then rebuilt from the database, so a pigeon just
            // saved appears as a possible parent straight away.
            cb_mother.DataSource = null;
            cb_father.DataSource = null;

            var mothers = PigeonDatabase.GetList(q => q.Genus == "Dişi").Select(p => p.BrandNumber).ToList();
            mothers.Insert(0, "");
            var fathers = PigeonDatabase.GetList(q => q.Genus == "Erkek").Select(p => p.BrandNumber).ToList();
            fathers.Insert(0, "");

            cb_mother.DataSource = mothers;
            cb_father.DataSource = fathers;

            // Returning to new-pigeon mode means the next click inserts a record instead of
            // overwriting the last edited one.
            _oldPigeon = null;
        }

        private void btn_LoadImage_OnClick(object sender, EventArgs e)
        {
            // The stored file name is 15 random letters from a 52-letter alphabet plus the source
            // file's extension. For example, picking photo.png gives a name of 15 letters followed
            // by .png.
            Random random = new Random();
            string randomName = new string(Enumerable.Repeat("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ", 15)
              .Select(s => s[random.Next(s.Length)]).ToArray());

            var open = new OpenFileDialog { Filter = "Image Files(*.bmp;*.jpg;*.jpeg;*.png)|*.bmp;*.jpg;*.jpeg;*.png" };
            // If the dialog is cancelled, FileName is empty and the block below is skipped, so the
            // current photo stays.
            open.ShowDialog();

            var path = open.FileName;

            if (!string.IsNullOrWhiteSpace(path))
            {
                var appFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Dalvitia");
                Directory.CreateDirectory(appFolder);
                var extension = Path.GetExtension(path);
                var imageFolder = Path.Combine(appFolder, "Images");
                Directory.CreateDirectory(imageFolder);
                var savePath = Path.Combine(imageFolder, randomName + extension);
                // The chosen image is copied into the app's Images folder, replacing any file with
                // the same name. Only the file name is kept in _photoFileName, and it is saved on
                // the next save.
                File.Copy(path, savePath, true);

                _photoFileName = randomName + extension;

                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox1.Load(savePath);
            }
        }

        /// <summary>
        /// Clears the photo only on the form. The copied file stays on disk, and the record changes
        /// only when it is saved.
        /// </summary>
        private void btn_removeImage_OnClick(object sender, EventArgs e)
        {
            _photoFileName = "";
            pictureBox1.Image = null;
        }

        private void cb_color_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void cb_year_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the click and selection handlers. Layout is
        /// suspended while controls are added and then resumed in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(AddEntity));
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label9 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            txt_marka = new TextBox();
            txt_owner = new TextBox();
            cb_color = new ComboBox();
            btn_additionalColor = new Button();
            addbutton = new Button();
            cb_year = new ComboBox();
            cb_father = new ComboBox();
            cb_mother = new ComboBox();
            txt_note = new TextBox();
            pictureBox1 = new PictureBox();
            btn_removeImage = new Button();
            btn_LoadImage = new Button();
            label10 = new Label();
            cb_category = new ComboBox();
            cb_sex = new ComboBox();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(42, 34);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(111, 17);
            label1.TabIndex = 0;
            label1.Text = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(489, 34);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(47, 17);
            label2.TabIndex = 1;
            label2.Text = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(42, 90);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(61, 17);
            label3.TabIndex = 2;
            label3.Text = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(489, 92);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 17);
            label4.TabIndex = 3;
            label4.Text = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(42, 151);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(35, 17);
            label5.TabIndex = 4;
            label5.Text = "";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(489, 150);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(75, 17);
            label9.TabIndex = 5;
            label9.Text = "";
            label9.Click += new EventHandler(label9_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(42, 210);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 17);
            label6.TabIndex = 6;
            label6.Text = "";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(489, 214);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(41, 17);
            label7.TabIndex = 7;
            label7.Text = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(42, 262);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(30, 17);
            label8.TabIndex = 8;
            label8.Text = "";
            // 
            // txt_marka
            // 
            txt_marka.Location = new System.Drawing.Point(183, 32);
            txt_marka.Name = "txt_marka";
            txt_marka.Size = new System.Drawing.Size(196, 22);
            txt_marka.TabIndex = 9;
            // 
            // txt_owner
            // 
            txt_owner.Location = new System.Drawing.Point(578, 32);
            txt_owner.Name = "txt_owner";
            txt_owner.Size = new System.Drawing.Size(196, 22);
            txt_owner.TabIndex = 10;
            // 
            // cb_color
            // 
            cb_color.FormattingEnabled = true;
            cb_color.Location = new System.Drawing.Point(578, 89);
            cb_color.Name = "cb_color";
            cb_color.Size = new System.Drawing.Size(196, 24);
            cb_color.TabIndex = 15;
            cb_color.SelectedIndexChanged += new EventHandler(cb_color_SelectedIndexChanged);
            // 
            // btn_additionalColor
            // 
            btn_additionalColor.Location = new System.Drawing.Point(795, 89);
            btn_additionalColor.Name = "btn_additionalColor";
            btn_additionalColor.Size = new System.Drawing.Size(75, 24);
            btn_additionalColor.TabIndex = 16;
            btn_additionalColor.Text = "";
            btn_additionalColor.UseVisualStyleBackColor = true;
            btn_additionalColor.Click += new EventHandler(additionalColor_OnClick);
            // 
            // addbutton
            // 
            addbutton.Location = new System.Drawing.Point(531, 580);
            addbutton.Name = "addbutton";
            addbutton.Size = new System.Drawing.Size(339, 64);
            addbutton.TabIndex = 21;
            addbutton.Text = "";
            addbutton.UseVisualStyleBackColor = true;
            addbutton.Click += new EventHandler(addbutton_OnClick);
            // 
            // cb_year
            // 
            cb_year.FormattingEnabled = true;
            cb_year.Location = new System.Drawing.Point(578, 147);
            cb_year.Name = "cb_year";
            cb_year.Size = new System.Drawing.Size(196, 24);
            cb_year.TabIndex = 22;
            cb_year.SelectedIndexChanged += new EventHandler(cb_year_SelectedIndexChanged);
            // 
            // cb_father
            // 
            cb_father.FormattingEnabled = true;
            cb_father.Location = new System.Drawing.Point(183, 207);
            cb_father.Name = "cb_father";
            cb_father.Size = new System.Drawing.Size(196, 24);
            cb_father.TabIndex = 23;
            // 
            // cb_mother
            // 
            cb_mother.FormattingEnabled = true;
            cb_mother.Location = new System.Drawing.Point(578, 211);
            cb_mother.Name = "cb_mother";
            cb_mother.Size = new System.Drawing.Size(196, 24);
            cb_mother.TabIndex = 24;
            // 
            // txt_note
            // 
            txt_note.Location = new System.Drawing.Point(183, 262);
            txt_note.Multiline = true;
            txt_note.Name = "txt_note";
            txt_note.Size = new System.Drawing.Size(591, 83);
            txt_note.TabIndex = 25;
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(183, 382);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(303, 262);
            pictureBox1.TabIndex = 26;
            pictureBox1.TabStop = false;
            // 
            // btn_removeImage
            // 
            btn_removeImage.Location = new System.Drawing.Point(45, 454);
            btn_removeImage.Name = "btn_removeImage";
            btn_removeImage.Size = new System.Drawing.Size(83, 25);
            btn_removeImage.TabIndex = 27;
            btn_removeImage.Text = "";
            btn_removeImage.UseVisualStyleBackColor = true;
            btn_removeImage.Click += new EventHandler(btn_removeImage_OnClick);
            // 
            // btn_LoadImage
            // 
            btn_LoadImage.Location = new System.Drawing.Point(45, 423);
            btn_LoadImage.Name = "btn_LoadImage";
            btn_LoadImage.Size = new System.Drawing.Size(83, 25);
            btn_LoadImage.TabIndex = 28;
            btn_LoadImage.Text = "";
            btn_LoadImage.UseVisualStyleBackColor = true;
            btn_LoadImage.Click += new EventHandler(btn_LoadImage_OnClick);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(42, 393);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(86, 17);
            label10.TabIndex = 29;
            label10.Text = "";
            // 
            // cb_category
            // 
            cb_category.FormattingEnabled = true;
            cb_category.Location = new System.Drawing.Point(183, 87);
            cb_category.Name = "cb_category";
            cb_category.Size = new System.Drawing.Size(196, 24);
            cb_category.TabIndex = 30;
            // 
            // cb_sex
            // 
            cb_sex.FormattingEnabled = true;
            cb_sex.Location = new System.Drawing.Point(183, 149);
            cb_sex.Name = "cb_sex";
            cb_sex.Size = new System.Drawing.Size(196, 24);
            cb_sex.TabIndex = 31;
            // 
            // AddEntity
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 656);
            Controls.Add(cb_sex);
            Controls.Add(cb_category);
            Controls.Add(label10);
            Controls.Add(btn_LoadImage);
            Controls.Add(btn_removeImage);
            Controls.Add(pictureBox1);
            Controls.Add(txt_note);
            Controls.Add(cb_mother);
            Controls.Add(cb_father);
            Controls.Add(cb_year);
            Controls.Add(addbutton);
            Controls.Add(btn_additionalColor);
            Controls.Add(cb_color);
            Controls.Add(txt_owner);
            Controls.Add(txt_marka);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label9);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "AddEntity";
            Text = "";
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
