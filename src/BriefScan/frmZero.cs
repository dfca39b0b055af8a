/*
 * Confirmation dialog that sets the inventory count of every work-order item for the current
 * customer to zero. Yes runs the qZeroInventory update and closes, while Cancel closes without
 * touching the database.
 */
using System;
using System.Windows.Forms;

namespace BriefScan
{
    public partial class frmZero : Form
    {
        /// <summary>
        /// Both fields are copied from frmMaster's static members when the form is constructed, so
        /// the dialog acts on the customer current at that moment.
        /// </summary>
        zaldeLio.ClientDatabase cb = frmMaster.cb_main;
        BriefScan.Customer CurrCustomer = frmMaster.CurrentCustomer;

        public frmZero()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // The form closes even if the update failed, because DoTheZero reports the error
            // itself and does not rethrow.
            DoTheZero();
            Close();
        }

        private void frmZero_Load(object sender, EventArgs e)
        {
            lblZero1.Text = "If you press the 'Yes' button; the inventory for ALL items in the order guide for " + CurrCustomer.CompanyName + " will be set to zero.";
        }

        private void DoTheZero()
        {
            try
            {
                cb.ExecuteNonQuery(cb.q.qZeroInventory(CurrCustomer));
            }
            catch (Exception e1)
            {
                MessageBox.Show("Problem with SQL qZeroInventory " + e1.Message);
            }
        }
    }
}
