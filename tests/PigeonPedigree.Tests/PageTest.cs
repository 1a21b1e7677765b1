using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using a;
using PigeonPedigree.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PigeonPedigree.Tests
{
    /// <summary>
    /// Pages as the program joins them, on the program's own database file (Constant.DbFile),
    /// emptied before each test.
    /// </summary>
    public abstract class PageTest : IDisposable
    {
        protected PageTest()
        {
            Constant.DatabaseName = "PigeonPedigree.Tests.db";
            Pigeons.Clear();
            Colors.Clear();
        }

        protected static PigeonDatabase Pigeons => new PigeonDatabase(Constant.DbFile);

        protected static ColorDatabase Colors => new ColorDatabase(Constant.DbFile);

        public void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        protected static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        protected static void Click(object form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>Runs act on the first open form of type T (and typeName), once a modal loop shows it.</summary>
        protected static void WhenOpen<T>(Action<T> act, string typeName = null) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => typeName == null || f.GetType().Name == typeName);
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Types path into the next file dialog's name box and accepts it.</summary>
        protected static void AnswerFileDialog(string path) => WhenOpen<Form>(dialog =>
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.AcceptButton.PerformClick();
        }, "DialogForm");
    }
}
