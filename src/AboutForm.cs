/*
 * Shows the product name and the application's version in a fixed dialog, which OK ends with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
    internal partial class AboutForm : Form
    {
        internal AboutForm()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
