using System;
using System.Data;
using System.Windows.Forms;

namespace BriefScan
{
    public partial class frmMaster : Form
    {
        /// <summary>
        /// The one database connection and the chosen customer, read by every form as it is built.
        /// </summary>
        public static zaldeLio.ClientDatabase cb_main;
        public static Customer CurrentCustomer;

        public frmMaster()
        {
            InitializeComponent();
        }

        private void frmMaster_Load(object sender, EventArgs e)
        {
            if (cb_main == null)
            {
                cb_main = new zaldeLio.ClientDatabase();
                cb_main.MakeConnection();
            }
            CurrentCustomer = null;
            try
            {
                dgvCustomers.DataSource = cb_main.GetGenericTable(cb_main.q.qAllCustomers());
                dgvCustomers.Columns["AccountID"].Visible = false;
                dgvCustomers.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with SQL qAllCustomers " + ex.Message);
            }
        }

        private void dgvCustomers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row.
            if (e.RowIndex > -1)
            {
                ChooseCustomer(Convert.ToInt32(dgvCustomers.Rows[e.RowIndex].Cells["AccountID"].Value));
            }
        }

        private void ChooseCustomer(int TheAccountID)
        {
            try
            {
                DataTable dt = cb_main.GetGenericTable(cb_main.q.qOneCustomer(TheAccountID));
                Customer Chosen = new Customer();
                Chosen.AccountID = TheAccountID;
                Chosen.AccountNumber = dt.Rows[0].Field<string>("AccountNumber");
                Chosen.CompanyName = dt.Rows[0].Field<string>("CompanyName");
                Chosen.CatalogIDs = dt.Rows[0].Field<string>("CatalogIDs");
                Chosen.WorkOrderID = dt.Rows[0].Field<int>("WorkOrderID");
                CurrentCustomer = Chosen;
                lblCustomer.Text = Chosen.CompanyName + "[" + Chosen.AccountNumber + "]";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with SQL qOneCustomer " + ex.Message);
            }
        }

        /// <summary>
        /// Each form reads CurrentCustomer as it is built, so none is built before a customer is
        /// chosen.
        /// </summary>
        private void OpenForCustomer(Func<Form> MakeForm)
        {
            if (CurrentCustomer == null)
            {
                MessageBox.Show("Please choose a customer", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (Form TheForm = MakeForm())
            {
                TheForm.ShowDialog(this);
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            OpenForCustomer(() => new frmScan());
        }

        private void btnShowcase_Click(object sender, EventArgs e)
        {
            OpenForCustomer(() => new frmShowcase());
        }

        private void btnSalesP_Click(object sender, EventArgs e)
        {
            OpenForCustomer(() => new frmSalesP());
        }

        private void btnInStock_Click(object sender, EventArgs e)
        {
            OpenForCustomer(() => new frmInStock());
        }

        private void btnZero_Click(object sender, EventArgs e)
        {
            OpenForCustomer(() => new frmZero());
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
