/*
 * Form showing two labels; its constructor only builds the designer layout.
 */
using System;
using System.Windows.Forms;

namespace a.Pages
{
    public partial class InfoPage : Form
    {
        public InfoPage()
        {
            InitializeComponent();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }
    }
}
