/*
 * Shows one message centred in a label that fills the window, placed over its parent form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace a.Pages
{
    public class PopupPage : Form
    {
        private Label lblMessage;

        public PopupPage(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            SuspendLayout();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Name = "lblMessage";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 100);
            Controls.Add(lblMessage);
            Name = "PopupPage";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
