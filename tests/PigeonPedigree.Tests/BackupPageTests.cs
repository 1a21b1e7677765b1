/*
 * Checks backup: export writes a byte-for-byte copy of the database file to the chosen path, and
 * importing that copy brings back a row cleared since.
 */
using System;
using System.IO;
using a;
using a.Pages;
using PigeonPedigree.Entities;
using Xunit;

namespace PigeonPedigree.Tests
{
    public class BackupPageTests : PageTest
    {
        [Fact]
        public void ExportCopiesTheDatabaseFileAndImportReplacesIt()
        {
            Pigeons.Add(new Pigeon { BrandNumber = "TR-1" });
            var exported = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            var page = new BackupPage();
            page.Show();

            AnswerFileDialog(exported);
            Click(page, "btnExport");
            Assert.Equal(File.ReadAllBytes(Constant.DbFile), File.ReadAllBytes(exported));

            // Clearing first proves that TR-1 can only come back from the imported file.
            Pigeons.Clear();
            AnswerFileDialog(exported);
            Click(page, "btnImport");
            Assert.Equal("TR-1", Assert.Single(Pigeons.GetList()).BrandNumber);
            File.Delete(exported);
        }
    }
}
