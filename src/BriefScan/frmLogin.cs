using System;
using System.Windows.Forms;

namespace BriefScan
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The user ID and password must match the values GALVODOR Briefcase keeps in the registry.
        /// Missing values fail the login as a mismatch does.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            REGISTRY.sbRegistry Reg = new REGISTRY.sbRegistry();
            string UserID = Reg.RegistryUserID();
            if (UserID != null && txtUserID.Text == UserID && txtPassword.Text == Reg.RegistryPassword())
            {
                Globals.TheLogin = txtUserID.Text;
                Hide();
                using (frmMaster Master = new frmMaster())
                {
                    Master.ShowDialog();
                }
                Close();
            }
            else
                MessageBox.Show("Login failed", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
