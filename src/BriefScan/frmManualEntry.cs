/*
 * Looks up one order-guide item for the customer chosen in frmMaster and saves edited order,
 * inventory and par values for it. btnFind resolves the typed code to a UPC, reads the item's row,
 * fills the boxes and keeps ItemID and UPC in CurrentItem. btnOK writes the boxes back through
 * qUpdateOneItem, sets LastUPC and closes with OK. Find must succeed first, and Enter presses
 * Find, not OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriefScan
{
    /// <summary>
    /// Enters an item's order, inventory and par by its UPC or SKU, for a barcode that will not
    /// scan. LastUPC is the UPC of the item saved with OK.
    /// </summary>
    public partial class frmManualEntry : Form
    {
        zaldeLio.ClientDatabase cb = frmMaster.cb_main;
        Customer CurrCustomer = frmMaster.CurrentCustomer;
        /// <summary>
        /// One instance for the form's life: each successful Find overwrites it, and a Find with no
        /// row leaves the previous item in place.
        /// </summary>
        private Items CurrentItem = new Items();

        public string LastUPC;

        public frmManualEntry()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string AUPC = txtCode.Text;
            try
            {
                // 12 digits are a UPC and anything else a SKU, as in Add To Order Guide.
                if (!(AUPC.Length == 12 && IsDigitsOnly(AUPC)))
                    AUPC = (string)cb.ExecuteScalar(cb.q.qUPCFromSKU(AUPC));
                // For example "123456789012" is used as is, while "AB-100" is first turned into a
                // UPC by qUPCFromSKU.
                DataTable dt = cb.GetGenericTable(cb.q.qOneItem(CurrCustomer, AUPC));
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Item not in order guide.", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                CurrentItem.ItemID = dt.Rows[0].Field<int>("ItemID");
                CurrentItem.UPC = dt.Rows[0].Field<string>("UPC");
                txtDescription.Text = dt.Rows[0].Field<string>("Description");
                // Up-down values must lie in 0 to 32767; a value outside that throws into the
                // catch below, after ItemID and UPC are already set.
                udOrder.Value = dt.Rows[0].Field<int>("Orders");
                udInventory.Value = dt.Rows[0].Field<int>("Inventory");
                udParvalue.Value = dt.Rows[0].Field<int>("Parvalue");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with SQL qOneItem " + ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CurrentItem.UPC == null)
            {
                MessageBox.Show("Please choose an item", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The up-down Maximum of 32767 equals Int16.MaxValue, so these conversions cannot
            // overflow.
            CurrentItem.Order = Convert.ToInt16(udOrder.Value);
            CurrentItem.Inventory = Convert.ToInt16(udInventory.Value);
            CurrentItem.ParValue = Convert.ToInt16(udParvalue.Value);
            try
            {
                cb.ExecuteNonQuery(cb.q.qUpdateOneItem(CurrCustomer, CurrentItem));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with SQL qUpdateOneItem " + ex.Message);
                return;
            }
            LastUPC = CurrentItem.UPC;
            // btnOK has no DialogResult of its own, so only this line closes the dialog with OK,
            // and only after a successful update.
            DialogResult = DialogResult.OK;
        }

        private bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }
    }
}
