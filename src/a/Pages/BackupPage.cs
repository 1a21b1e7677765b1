/*
 * A small window whose two buttons copy the database file out to a place the user picks, or copy a
 * chosen file over it. Each handler opens a file dialog and calls File.Copy with overwrite on, and
 * does nothing if the dialog is cancelled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace a.Pages
{
    public class BackupPage : Form
    {
        private IContainer components;
        private Button btnExport;
        private Button btnImport;

        public BackupPage()
        {
            InitializeComponent();
        }
        #region Methods
        void btnExport_Click(object sender, EventArgs e)
        {
            string path = Constant.DbFile;
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.ValidateNames = false;
                saveFileDialog1.CheckFileExists = false;
                saveFileDialog1.CheckPathExists = true;
                // The dialog suggests the database's own name as the default export file name.
                saveFileDialog1.FileName = Constant.DatabaseName;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string exportFile = saveFileDialog1.FileName;
                    // Overwrite is on, so an existing file at the chosen path is replaced.
                    File.Copy(path, exportFile, true);
                }
            }
        }

        void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.DefaultExt = @"";
                openFileDialog.Filter = @"";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string selectedFile = openFileDialog.FileName;
                    // The chosen file replaces the database file in place, and its contents are
                    // not checked first.
                    File.Copy(selectedFile, Constant.DbFile, true);
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places both buttons, connects their Click events to the handlers above, and loads the
        /// window icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BackupPage));
            btnExport = new Button();
            btnImport = new Button();
            SuspendLayout();
            btnExport.Location = new Point(49, 45);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(192, 82);
            btnExport.TabIndex = 0;
            btnExport.Text = "Export";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += new EventHandler(btnExport_Click);
            btnImport.Location = new Point(49, 162);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(192, 82);
            btnImport.TabIndex = 1;
            btnImport.Text = "Import";
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += new EventHandler(btnImport_Click);
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(301, 278);
            Controls.Add(btnImport);
            Controls.Add(btnExport);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "BackupPage";
            Text = "Backup";
            ResumeLayout(false);
        }
    }
}
