using PigeonManagement.Data.ColumnNames;

namespace a.Pages
{
    partial class PigeonListPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PigeonListPage));
            this.lvPigeon = new System.Windows.Forms.ListView();
            this.chId = new System.Windows.Forms.ColumnHeader();
            this.chBandNumber = new System.Windows.Forms.ColumnHeader();
            this.chColor = new System.Windows.Forms.ColumnHeader();
            this.chSex = new System.Windows.Forms.ColumnHeader();
            this.chYear = new System.Windows.Forms.ColumnHeader();
            this.chFather = new System.Windows.Forms.ColumnHeader();
            this.chMother = new System.Windows.Forms.ColumnHeader();
            this.gbKategori = new System.Windows.Forms.GroupBox();
            this.rbKategoriA = new System.Windows.Forms.RadioButton();
            this.rbKategoriY = new System.Windows.Forms.RadioButton();
            this.rbKategoriD = new System.Windows.Forms.RadioButton();
            this.rbKategoriHepsi = new System.Windows.Forms.RadioButton();
            this.btnHepsi = new System.Windows.Forms.Button();
            this.btnErkek = new System.Windows.Forms.Button();
            this.btnDisi = new System.Windows.Forms.Button();
            this.btnBelirsiz = new System.Windows.Forms.Button();
            this.btnDuzenle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblYearRange = new System.Windows.Forms.Label();
            this.cbYearFirst = new System.Windows.Forms.ComboBox();
            this.cbYearLast = new System.Windows.Forms.ComboBox();
            this.gbKategori.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvPigeon
            // 
            this.lvPigeon.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chId,
            this.chBandNumber,
            this.chColor,
            this.chSex,
            this.chYear,
            this.chFather,
            this.chMother});
            this.lvPigeon.FullRowSelect = true;
            this.lvPigeon.Location = new System.Drawing.Point(27, 23);
            this.lvPigeon.MultiSelect = false;
            this.lvPigeon.Name = "lvPigeon";
            this.lvPigeon.Size = new System.Drawing.Size(840, 479);
            this.lvPigeon.TabIndex = 0;
            this.lvPigeon.UseCompatibleStateImageBehavior = false;
            this.lvPigeon.View = System.Windows.Forms.View.Details;
            // 
            // chId
            // 
            this.chId.Text = "#";
            this.chId.Width = 25;
            // 
            // chBandNumber
            // 
            this.chBandNumber.Text = Columns.BandNumberValue;
            this.chBandNumber.Width = 100;
            // 
            // chColor
            // 
            this.chColor.Text = Columns.Color;
            this.chColor.Width = 100;
            // 
            // chSex
            // 
            this.chSex.Text = Columns.Sex;
            this.chSex.Width = 100;
            // 
            // chYear
            // 
            this.chYear.Text = Columns.BirthYear;
            this.chYear.Width = 100;
            // 
            // chFather
            // 
            this.chFather.Text = Columns.FatherDisplay;
            this.chFather.Width = 100;
            // 
            // chMother
            // 
            this.chMother.Text = Columns.MotherDisplay;
            this.chMother.Width = 100;
            // 
            // gbKategori
            // 
            this.gbKategori.Controls.Add(this.rbKategoriA);
            this.gbKategori.Controls.Add(this.rbKategoriY);
            this.gbKategori.Controls.Add(this.rbKategoriD);
            this.gbKategori.Controls.Add(this.rbKategoriHepsi);
            this.gbKategori.Location = new System.Drawing.Point(884, 23);
            this.gbKategori.Name = "gbKategori";
            this.gbKategori.Size = new System.Drawing.Size(207, 136);
            this.gbKategori.TabIndex = 1;
            this.gbKategori.TabStop = false;
            // 
            // rbKategoriA
            // 
            this.rbKategoriA.AutoSize = true;
            this.rbKategoriA.Location = new System.Drawing.Point(17, 97);
            this.rbKategoriA.Name = "rbKategoriA";
            this.rbKategoriA.Size = new System.Drawing.Size(60, 21);
            this.rbKategoriA.TabIndex = 2;
            this.rbKategoriA.TabStop = true;
            this.rbKategoriA.Text = "Arşiv";
            this.rbKategoriA.UseVisualStyleBackColor = true;
            this.rbKategoriA.CheckedChanged += new System.EventHandler(this.rbKategoriA_CheckedChanged);
            // 
            // rbKategoriY
            // 
            this.rbKategoriY.AutoSize = true;
            this.rbKategoriY.Location = new System.Drawing.Point(17, 72);
            this.rbKategoriY.Name = "rbKategoriY";
            this.rbKategoriY.Size = new System.Drawing.Size(71, 21);
            this.rbKategoriY.TabIndex = 2;
            this.rbKategoriY.TabStop = true;
            this.rbKategoriY.Text = "Yarışçı";
            this.rbKategoriY.UseVisualStyleBackColor = true;
            // 
            // rbKategoriD
            // 
            this.rbKategoriD.AutoSize = true;
            this.rbKategoriD.Location = new System.Drawing.Point(17, 47);
            this.rbKategoriD.Name = "rbKategoriD";
            this.rbKategoriD.Size = new System.Drawing.Size(81, 21);
            this.rbKategoriD.TabIndex = 1;
            this.rbKategoriD.TabStop = true;
            this.rbKategoriD.Text = "Damızlık";
            this.rbKategoriD.UseVisualStyleBackColor = true;
            // 
            // rbKategoriHepsi
            // 
            this.rbKategoriHepsi.AutoSize = true;
            this.rbKategoriHepsi.Location = new System.Drawing.Point(17, 21);
            this.rbKategoriHepsi.Name = "rbKategoriHepsi";
            this.rbKategoriHepsi.Size = new System.Drawing.Size(65, 21);
            this.rbKategoriHepsi.TabIndex = 0;
            this.rbKategoriHepsi.TabStop = true;
            this.rbKategoriHepsi.Text = "Hepsi";
            this.rbKategoriHepsi.UseVisualStyleBackColor = true;
            // 
            // btnHepsi
            // 
            this.btnHepsi.Location = new System.Drawing.Point(884, 300);
            this.btnHepsi.Name = "btnHepsi";
            this.btnHepsi.Size = new System.Drawing.Size(207, 38);
            this.btnHepsi.TabIndex = 2;
            this.btnHepsi.Text = "Hepsi";
            this.btnHepsi.UseVisualStyleBackColor = true;
            this.btnHepsi.Click += new System.EventHandler(this.btnHepsi_Click);
            // 
            // btnErkek
            // 
            this.btnErkek.Location = new System.Drawing.Point(884, 344);
            this.btnErkek.Name = "btnErkek";
            this.btnErkek.Size = new System.Drawing.Size(207, 38);
            this.btnErkek.TabIndex = 3;
            this.btnErkek.Text = "Erkek";
            this.btnErkek.UseVisualStyleBackColor = true;
            this.btnErkek.Click += new System.EventHandler(this.btnErkek_Click);
            // 
            // btnDisi
            // 
            this.btnDisi.Location = new System.Drawing.Point(884, 388);
            this.btnDisi.Name = "btnDisi";
            this.btnDisi.Size = new System.Drawing.Size(207, 38);
            this.btnDisi.TabIndex = 4;
            this.btnDisi.Text = "Dişi";
            this.btnDisi.UseVisualStyleBackColor = true;
            this.btnDisi.Click += new System.EventHandler(this.btnDisi_Click);
            // 
            // btnBelirsiz
            // 
            this.btnBelirsiz.Location = new System.Drawing.Point(884, 432);
            this.btnBelirsiz.Name = "btnBelirsiz";
            this.btnBelirsiz.Size = new System.Drawing.Size(207, 38);
            this.btnBelirsiz.TabIndex = 5;
            this.btnBelirsiz.Text = "Belirsiz";
            this.btnBelirsiz.UseVisualStyleBackColor = true;
            this.btnBelirsiz.Click += new System.EventHandler(this.btnBelirsiz_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.Location = new System.Drawing.Point(27, 513);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(277, 38);
            this.btnDuzenle.TabIndex = 7;
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.UseVisualStyleBackColor = true;
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(310, 513);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(277, 38);
            this.btnSil.TabIndex = 8;
            this.btnSil.Text = "Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(593, 513);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(274, 38);
            this.btnYazdir.TabIndex = 9;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.UseVisualStyleBackColor = true;
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // cbYear
            // 
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(884, 189);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(207, 24);
            this.cbYear.TabIndex = 10;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(884, 166);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(75, 17);
            this.lblYear.TabIndex = 11;
            this.lblYear.Text = "Yıl";
            // 
            // lblYearRange
            // 
            this.lblYearRange.AutoSize = true;
            this.lblYearRange.Location = new System.Drawing.Point(881, 228);
            this.lblYearRange.Name = "lblYearRange";
            this.lblYearRange.Size = new System.Drawing.Size(118, 17);
            this.lblYearRange.TabIndex = 12;
            this.lblYearRange.Text = "Yıl Aralığı";
            // 
            // cbYearFirst
            // 
            this.cbYearFirst.FormattingEnabled = true;
            this.cbYearFirst.Location = new System.Drawing.Point(884, 255);
            this.cbYearFirst.Name = "cbYearFirst";
            this.cbYearFirst.Size = new System.Drawing.Size(98, 24);
            this.cbYearFirst.TabIndex = 13;
            this.cbYearFirst.SelectedIndexChanged += new System.EventHandler(this.cbYearFirst_SelectedIndexChanged);
            // 
            // cbYearLast
            // 
            this.cbYearLast.FormattingEnabled = true;
            this.cbYearLast.Location = new System.Drawing.Point(993, 255);
            this.cbYearLast.Name = "cbYearLast";
            this.cbYearLast.Size = new System.Drawing.Size(98, 24);
            this.cbYearLast.TabIndex = 14;
            // 
            // PigeonListPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 565);
            this.Controls.Add(this.cbYearLast);
            this.Controls.Add(this.cbYearFirst);
            this.Controls.Add(this.lblYearRange);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.cbYear);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnBelirsiz);
            this.Controls.Add(this.btnDisi);
            this.Controls.Add(this.btnErkek);
            this.Controls.Add(this.btnHepsi);
            this.Controls.Add(this.gbKategori);
            this.Controls.Add(this.lvPigeon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PigeonListPage";
            this.Text = "Yazdır";
            this.gbKategori.ResumeLayout(false);
            this.gbKategori.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView lvPigeon;
        private System.Windows.Forms.ColumnHeader chId;
        private System.Windows.Forms.ColumnHeader chBandNumber;
        private System.Windows.Forms.ColumnHeader chColor;
        private System.Windows.Forms.ColumnHeader chSex;
        private System.Windows.Forms.ColumnHeader chYear;
        private System.Windows.Forms.ColumnHeader chFather;
        private System.Windows.Forms.ColumnHeader chMother;
        private System.Windows.Forms.GroupBox gbKategori;
        private System.Windows.Forms.RadioButton rbKategoriA;
        private System.Windows.Forms.RadioButton rbKategoriY;
        private System.Windows.Forms.RadioButton rbKategoriD;
        private System.Windows.Forms.RadioButton rbKategoriHepsi;
        private System.Windows.Forms.Button btnHepsi;
        private System.Windows.Forms.Button btnErkek;
        private System.Windows.Forms.Button btnDisi;
        private System.Windows.Forms.Button btnBelirsiz;
        private System.Windows.Forms.Button btnDuzenle;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblYearRange;
        private System.Windows.Forms.ComboBox cbYearFirst;
        private System.Windows.Forms.ComboBox cbYearLast;
    }
}
