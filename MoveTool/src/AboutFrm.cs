/*
 * An About dialog that shows the product version; its OK button closes it.
 */
using System;
using System.Windows.Forms;

namespace MoveTool
{
    public partial class AboutFrm : Form
    {
        public AboutFrm()
        {
            InitializeComponent();
            // The designer leaves this label empty, so its text is set here.
            lblVersion.Text = "版本：" + Application.ProductVersion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
