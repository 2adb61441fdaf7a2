using System;
using System.Windows.Forms;

namespace digitalSignature
{
    /// <summary>
    /// Asks for the password of the certificate file being imported; after ShowDialog the entered
    /// password is in pass.
    /// </summary>
    public partial class PassEnter : Form
    {
        public string pass = "";

        public PassEnter()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            pass = txtPass.Text;
            Close();
        }
    }
}
