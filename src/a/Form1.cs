/*
 * Main window with four buttons stacked 60 pixels apart; each opens a new page with Show, not
 * modally, so several pages can be open together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using a.Pages;

namespace a
{
    public class Form1 : Form
    {
        private Button btnNewPigeon;
        private Button btnList;
        private Button btnBackup;
        private Button btnInfo;

        public Form1()
        {
            InitializeComponent();
        }

        void btnNewPigeon_Click(object sender, EventArgs e)
        {
            // Id 0 opens an empty page for a new pigeon; the tests pass a stored PigeonId to edit
            // that pigeon instead.
            new AddEntity(0).Show();
        }

        void btnList_Click(object sender, EventArgs e)
        {
            new PigeonListPage().Show();
        }

        void btnBackup_Click(object sender, EventArgs e)
        {
            new BackupPage().Show();
        }

        void btnInfo_Click(object sender, EventArgs e)
        {
            new InfoPage().Show();
        }

        private void InitializeComponent()
        {
            btnNewPigeon = new Button();
            btnList = new Button();
            btnBackup = new Button();
            btnInfo = new Button();
            SuspendLayout();
            btnNewPigeon.Location = new Point(49, 30);
            btnNewPigeon.Name = "btnNewPigeon";
            btnNewPigeon.Size = new Size(192, 50);
            btnNewPigeon.Text = "Yeni Güvercin";
            btnNewPigeon.Click += new EventHandler(btnNewPigeon_Click);
            btnList.Location = new Point(49, 90);
            btnList.Name = "btnList";
            btnList.Size = new Size(192, 50);
            btnList.Text = "Güvercin Listesi";
            btnList.Click += new EventHandler(btnList_Click);
            btnBackup.Location = new Point(49, 150);
            btnBackup.Name = "btnBackup";
            btnBackup.Size = new Size(192, 50);
            btnBackup.Text = "Yedekleme";
            btnBackup.Click += new EventHandler(btnBackup_Click);
            btnInfo.Location = new Point(49, 210);
            btnInfo.Name = "btnInfo";
            btnInfo.Size = new Size(192, 50);
            btnInfo.Text = "Bilgi";
            btnInfo.Click += new EventHandler(btnInfo_Click);
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(290, 290);
            Controls.Add(btnInfo);
            Controls.Add(btnBackup);
            Controls.Add(btnList);
            Controls.Add(btnNewPigeon);
            Name = "Form1";
            Text = "Güvercinlik";
            ResumeLayout(false);
        }
    }
}
