/*
 * Lets a user walk through one customer's order guide in a maximized window, picking items from a
 * read-only grid and editing their order, inventory and par counts in up-down controls. Picking a
 * grid row, searching, or adding by SKU or 12-digit UPC all go through A_New_UPC. A_New_UPC saves
 * the item on screen, rebinds the grid, loads the picked item into CurrentItem and redraws the
 * side panel. The up-down handlers write into CurrentItem, and RefreshTotals adds its live values
 * to store totals queried without it. The item's picture is read from file once per pick and
 * scaled to the label on each paint. Saving happens on the next pick and on closing, and is
 * skipped while a process with the name checked in SaveTheItem is running.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriefScan
{
    public class frmShowcase : Form
    {
        /// <summary>
        /// The database client and the customer both come from frmMaster's static members and are
        /// read once, when the form is built.
        /// </summary>
        zaldeLio.ClientDatabase cb = frmMaster.cb_main;
        Customer CurrCustomer = frmMaster.CurrentCustomer;
        /// <summary>
        /// The one item being edited. LoadOneItem overwrites this same instance instead of
        /// replacing it, and the up-down handlers, totals and save all work on it.
        /// </summary>
        private Items CurrentItem = new Items();
        /// <summary>
        /// Set only by add and search, just before A_New_UPC opens that UPC.
        /// </summary>
        private string WorkingUPC;
        /// <summary>
        /// Store totals filled by TotalStoreValue, either with or without the current item;
        /// RefreshTotals adds the item's live values on top of them.
        /// </summary>
        private double TotalOrderDollars = 0;
        private double TotalInvDollars = 0;
        private int TotalOrderCases = 0;
        private int TotalInvCases = 0;
        /// <summary>
        /// Full-size picture of the current item. RepaintImage scales a copy of it on each paint,
        /// and RefreshItems disposes it before loading the next one.
        /// </summary>
        private Image CurrentBitmap;

        public frmShowcase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ConfigureGrid must follow LoadItemDataIntoGrid, because the columns it hides and renames
        /// come from the bound table, and naming a column the table lacks throws. NoPickYet runs
        /// last so the totals show the whole store before any pick.
        /// </summary>
        private void frmShowcase_Load(object sender, EventArgs e)
        {
            SetupAllTooltips();
            SetupGrid();
            LoadItemDataIntoGrid();
            ConfigureGrid();
            DisplayCurrentCustomer();
            NoPickYet();
        }

        /// <summary>
        /// Every repaint of the form rebuilds the scaled picture from CurrentBitmap.
        /// </summary>
        private void frmShowcase_Paint(object sender, PaintEventArgs e)
        {
            RepaintImage();
        }

        /// <summary>
        /// The item on screen is saved on close unless its UPC is the empty string; otherwise,
        /// edits made since the last pick exist only in CurrentItem.
        /// </summary>
        private void frmShowcase_FormClosing(object sender, FormClosingEventArgs e)
        {
           if (CurrentItem.UPC !="")
           { SaveTheItem(); }
        }

        private void btnDone_Click(object sender, EventArgs e)
        { this.Close(); }

        /// <summary>
        /// A header click can reorder the bound grid, so the current item's row is found again by
        /// UPC rather than by index and scrolled back to the top.
        /// </summary>
        private void dgvPick_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (CurrentItem.UPC != null)
            { UpTopRow(); }
        }

        /// <summary>
        /// RowIndex is -1 for the column header row, which is skipped. The UPC is read from the UPC
        /// column that ConfigureGrid hides but keeps in the grid.
        /// </summary>
        private void dgvPick_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                A_New_UPC(dgvPick.Rows[e.RowIndex].Cells["UPC"].Value.ToString());
            }
        }

        private void dgvPick_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                A_New_UPC(dgvPick.Rows[e.RowIndex].Cells["UPC"].Value.ToString());
            }
        }

        /// <summary>
        /// Linear scan comparing each row's UPC as a string. Returns the first match, or -1 when no
        /// row holds the UPC, for instance when the last grid query left that item out.
        /// </summary>
        private int FindUPCRow(string aUPC)
        {
            foreach (DataGridViewRow r in dgvPick.Rows)
            { if (r.Cells["UPC"].Value.ToString().Equals(aUPC)) { return r.Index; } }
            return -1;
        }

        /// <summary>
        /// The control already shows the new value when this runs. The value is narrowed to Int16,
        /// then RefreshTotals(true) reruns the store query without this item and adds the new order
        /// back, e.g. 50 other cases plus an order of 3 shows 53.
        /// </summary>
        private void udOrder_ValueChanged(object sender, EventArgs e)
        {
            if (CurrentItem.UPC == null)
            {
                MessageBox.Show("Please choose an item", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                CurrentItem.Order = Convert.ToInt16(udOrder.Value);
                RefreshTotals(true);
            }
        }

        /// <summary>
        /// Same path as the order count, feeding the inventory cases and dollars totals.
        /// </summary>
        private void udInventory_ValueChanged(object sender, EventArgs e)
        {
            if (CurrentItem.UPC == null)
            {
                MessageBox.Show("Please choose an item", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                CurrentItem.Inventory = Convert.ToInt16(udInventory.Value);
                RefreshTotals(true);
            }
        }

        /// <summary>
        /// Par is stored but takes part in no total, so no totals query runs here.
        /// </summary>
        private void udParvalue_ValueChanged(object sender, EventArgs e)
        {
            if (CurrentItem.UPC == null)
            {
                MessageBox.Show("Please choose an item", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                CurrentItem.ParValue = Convert.ToInt16(udParvalue.Value);
            }
        }

        /// <summary>
        /// Reset rereads the item from the database over CurrentItem without saving first, so
        /// unsaved edits are dropped. RefreshItems then pushes the reread values into the controls.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (CurrentItem.UPC == null)
            {
                MessageBox.Show("Please choose an item", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                DialogResult dlg = MessageBox.Show("Are you sure you want to reset ???", "BriefScan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlg == DialogResult.Yes)
                {
                    LoadOneItem(CurrentItem.UPC);
                    RefreshItems();
                }
            }
        }

        /// <summary>
        /// Input of exactly 12 ASCII digits is taken as a UPC and its SKU is looked up; anything
        /// else is taken as a SKU and its UPC is looked up. A SKU already in the guide is not added
        /// again but is still opened. After a successful add, A_New_UPC rebinds the grid so the new
        /// row appears, then opens it.
        /// </summary>
        private void btnAddTo_Click(object sender, EventArgs e)
        {
            EnterSKU ESku = new EnterSKU();
            if (ESku.ShowDialog(this) == DialogResult.OK)
            {
                string ASKU = ESku.txtSKU.Text;
                string AUPC;
                if (ASKU.Length == 12 && IsDigitsOnly(ASKU))
                {
                    AUPC = ASKU;
                    ASKU = GetSKUFromUPC(AUPC);
                }
                else
                {
                    AUPC = GetUPCFromSKU(ASKU);
                }
                if (SKUAlreadyInOrderGuide(ASKU))
                {
                    MessageBox.Show("SKU Already in order guide. Not added.");
                    WorkingUPC = AUPC;
                    A_New_UPC(WorkingUPC);
                }
                else
                {
                    if (AddItemToWorkOrderItems(ASKU))
                    {
                        WorkingUPC = AUPC;
                        A_New_UPC(WorkingUPC);
                    }
                    else
                    { MessageBox.Show("SKU not added."); }
                }
            }
            // The dialog is disposed whether or not it returned OK.
            ESku.Dispose();
        }

        /// <summary>
        /// Uses the same 12-digit rule as adding, but only opens items already in the order guide;
        /// nothing is inserted.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            EnterSKU SearchSKU = new EnterSKU();
            if (SearchSKU.ShowDialog(this) == DialogResult.OK)
            {
                string ASKU = SearchSKU.txtSKU.Text;
                string AUPC;
                if (ASKU.Length == 12 && IsDigitsOnly(ASKU))
                {
                    AUPC = ASKU;
                    ASKU = GetSKUFromUPC(AUPC);
                }
                else
                {
                    AUPC = GetUPCFromSKU(ASKU);
                }
                if (SKUAlreadyInOrderGuide(ASKU))
                {
                    // As a grid pick does, this saves the item shown first, then loads the one found.
                    WorkingUPC = AUPC;
                    A_New_UPC(WorkingUPC);
                }
                else
                {
                    MessageBox.Show("SKU not in order guide.");
                }
            }
            SearchSKU.Dispose();
        }

        // ### METHODS ####################################################
        private void SetupGrid()
        {
            // The grid is a read-only picker, with edits made in the up-downs. Full-row selection
            // lets UpTopRow read the picked row from SelectedRows.
            dgvPick.AllowUserToAddRows = false;
            dgvPick.AllowUserToDeleteRows = false;
            dgvPick.AllowUserToResizeRows = false;
            dgvPick.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPick.ReadOnly = true;
            dgvPick.AllowDrop = false;
            dgvPick.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Hides the key, price and image columns that the side panel shows instead, moves the
        /// three editable counts to the first display positions, and titles the five quarter
        /// columns from Globals.QuarterTitle. Every name used must exist in the item query's table,
        /// and the grid must already be bound.
        /// </summary>
        private void ConfigureGrid()
        {
            dgvPick.Columns["ItemID"].Visible = false;
            dgvPick.Columns["UPC"].Visible = false;
            dgvPick.Columns["QtyOnHand"].Visible = false;
            dgvPick.Columns["PRICE"].Visible = false;
            dgvPick.Columns["IMAGE"].Visible = false;
            dgvPick.Columns["RetailPrice"].Visible = false;
            dgvPick.Columns["ORDERS"].HeaderText = "Order";
            dgvPick.Columns["INVENTORY"].HeaderText = "Inv";
            dgvPick.Columns["PARVALUE"].HeaderText = "Par";
            dgvPick.Columns["QTR0"].HeaderText = Globals.QuarterTitle(0);
            dgvPick.Columns["QTR1"].HeaderText = Globals.QuarterTitle(1);
            dgvPick.Columns["QTR2"].HeaderText = Globals.QuarterTitle(2);
            dgvPick.Columns["QTR3"].HeaderText = Globals.QuarterTitle(3);
            dgvPick.Columns["QTR4"].HeaderText = Globals.QuarterTitle(4);
            dgvPick.Columns["ORDERS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["INVENTORY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["PARVALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["QTR0"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["QTR1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["QTR2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["QTR3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["QTR4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPick.Columns["ORDERS"].DisplayIndex = 0;
            dgvPick.Columns["INVENTORY"].DisplayIndex = 1;
            dgvPick.Columns["PARVALUE"].DisplayIndex = 2;
            dgvPick.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // Clearing the selection leaves no row looking picked until the user picks one.
            dgvPick.ClearSelection();
        }

        /// <summary>
        /// With FullRowSelect, setting CurrentCell selects that whole row, so SelectedRows[0] is
        /// the current item's row, which is then scrolled to the top. This needs a SKU column and a
        /// row whose UPC matches CurrentItem.
        /// </summary>
        private void UpTopRow()
        {
            dgvPick.CurrentCell = dgvPick.Rows[FindUPCRow(CurrentItem.UPC)].Cells["SKU"];
            dgvPick.FirstDisplayedScrollingRowIndex = dgvPick.SelectedRows[0].Index;
        }

        private void SetupAllTooltips()
        { toolTipReset.SetToolTip(btnReset, "Reset values back to what is saved in the database."); }

        private void DisplayCurrentCustomer()
        {
            this.Text = CurrCustomer.CompanyName + "[" + CurrCustomer.AccountNumber + "]";
        }

        /// <summary>
        /// Blank panel before any pick; the totals are queried for the whole store with nothing
        /// excluded.
        /// </summary>
        private void NoPickYet()
        {
            txtDescription.Text = "{Pick an item}";
            txtOnHand.Text = "";
            txtPrice.Text = "";
            RefreshTotals(false);
            txtMSRP.Text = "";
        }

        /// <summary>
        /// Order matters here. The outgoing item is saved before the grid is rebound, so the grid
        /// shows its saved counts, and before LoadOneItem overwrites CurrentItem in place. If the
        /// picked UPC returns no row, CurrentItem keeps the previous item's values and that item is
        /// shown again.
        /// </summary>
        private void A_New_UPC(string picked)
        {
            if (CurrentItem.UPC != "")
            {
                SaveTheItem();
            }
            LoadItemDataIntoGrid();
            LoadOneItem(picked);
            RefreshItems();
        }

        /// <summary>
        /// Pushes CurrentItem into the panel. It is called after a pick and after a reset, and it
        /// scrolls the grid to the item last.
        /// </summary>
        private void RefreshItems()
        {
            txtDescription.Text = CurrentItem.Description;
            txtOnHand.Text = CurrentItem.OnHand.ToString();
            txtMSRP.Text = CurrentItem.RetailPrice.ToString("C2");
            // Setting these up-down values raises their ValueChanged handlers. Each handler writes
            // the same value back into CurrentItem and reruns the totals query. The controls take
            // 0 to 32767, the values that the handlers' Int16 narrowing allows.
            udOrder.Value = CurrentItem.Order;
            txtPrice.Text = CurrentItem.Price.ToString("C2");
            udInventory.Value = CurrentItem.Inventory;
            udParvalue.Value = CurrentItem.ParValue;
            RefreshTotals(true);
            // An image opened from a file stays tied to that file until disposed, so the old one
            // is released before the next is loaded.
            if (CurrentBitmap != null) CurrentBitmap.Dispose();
            CurrentBitmap = GrabImage(CurrentItem.ImageName);
            RepaintImage();
            UpTopRow();
        }

        /// <summary>
        /// txtDollars shows the item's own line total. Each store total is the queried figure plus
        /// the item's live value, so with ExcludeItem true a change in an up-down is counted once.
        /// A failed query shows a message and leaves the previous store figures in place.
        /// </summary>
        private void RefreshTotals(bool ExcludeItem)
        {
            txtDollars.Text = CurrentItem.ComputeLineTotal().ToString("C2");
            TotalStoreValue(ExcludeItem);
            txtTotalOrderDollars.Text = (CurrentItem.ComputeLineTotal() + TotalOrderDollars).ToString("C2");
            txtTotalOrderCases.Text = (CurrentItem.Order + TotalOrderCases).ToString();
            txtTotalInvDollars.Text = (CurrentItem.ComputeInvTotal() + TotalInvDollars).ToString("C2");
            txtTotalInvCases.Text = (CurrentItem.Inventory + TotalInvCases).ToString();
        }

        // ### DB Methods

        private bool IsDigitsOnly(string str)
        {
            // Only ASCII 0 to 9 count. An empty string returns true, but both callers also require
            // a length of 12.
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Each call binds a new table. A table with no rows is still bound after the message,
        /// which empties the grid; on an exception the grid keeps its previous data.
        /// </summary>
        private void LoadItemDataIntoGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                dt = cb.GetGenericTable(cb.q.qAllItems(CurrCustomer.AccountID, CurrCustomer.CatalogIDs));
                if (dt.Rows.Count == 0)
                    MessageBox.Show("No Items");
                dgvPick.DataSource = dt;
            }
            catch (Exception ex)
            { MessageBox.Show("Problem with SQL LoadItemDataIntoGrid " + ex.Message); }
        }

        /// <summary>
        /// Copies the first row of the item query into the existing CurrentItem. No rows leaves
        /// CurrentItem untouched. Field&lt;int&gt; and Field&lt;double&gt; throw on a database
        /// null, which ends the copy at that field and shows a message, while fields copied before
        /// it keep their new values.
        /// </summary>
        private void LoadOneItem(string aUPC) // loads a current items properties from a db row selected in dgvPick
        {
            DataTable dt = new DataTable();
            try
            {
                dt = cb.GetGenericTable(cb.q.qOneItem(CurrCustomer, aUPC));
                if (dt.Rows.Count == 0)
                { return; }
                CurrentItem.ItemID = dt.Rows[0].Field<int>("ItemID");
                CurrentItem.SKU = dt.Rows[0].Field<string>("SKU");
                CurrentItem.UPC = dt.Rows[0].Field<string>("UPC");
                CurrentItem.Description = dt.Rows[0].Field<string>("Description");
                CurrentItem.OnHand = dt.Rows[0].Field<int>("QtyOnHand");
                CurrentItem.Order = dt.Rows[0].Field<int>("Orders");
                CurrentItem.Inventory = dt.Rows[0].Field<int>("Inventory");
                CurrentItem.ParValue = dt.Rows[0].Field<int>("Parvalue");
                CurrentItem.Price = dt.Rows[0].Field<double>("Price");
                CurrentItem.ImageName = dt.Rows[0].Field<string>("Image");
                CurrentItem.RetailPrice = dt.Rows[0].Field<double>("RetailPrice");
            }
            catch (Exception ex)
            { MessageBox.Show("Problem with SQL LoadOneItem \n" + ex.Message); }
        }

        /// <summary>
        /// Writes CurrentItem back for this customer only when no process with the checked name is
        /// running. Otherwise nothing is written, and the edits stay in memory until the next save
        /// attempt.
        /// </summary>
        private void SaveTheItem()
        {
            System.Diagnostics.Process[] GalvodorBriefcase = System.Diagnostics.Process.GetProcessesByName("GALVODORBriefcase");
            if (GalvodorBriefcase.Length == 0)
            {
                try
                { cb.ExecuteNonQuery(cb.q.qUpdateOneItem(CurrCustomer, CurrentItem)); }
                catch (Exception ex)
                { MessageBox.Show("Problem with SQL SaveTheItem " + ex.Message); }
            }
            else
                MessageBox.Show("GALVODOR Briefcase cannot be run at the same time as BriefScan", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Fills the four store totals from the first row's TOC, TOD, TIC and TID columns, either
        /// for the whole store or without the current item. An empty result throws on Rows[0], and
        /// a null in a column throws on the cast. Both are caught, and the fields keep their
        /// previous values.
        /// </summary>
        private void TotalStoreValue(bool ExcludeCurrentItem)
        {
            DataTable dt = new DataTable();
            string TheSql;
            if (ExcludeCurrentItem)
                TheSql = cb.q.qTotalStore(CurrCustomer, CurrentItem);
            else
                TheSql = cb.q.qTotalStore(CurrCustomer);
            try
            {
                dt = cb.GetGenericTable(TheSql);
                TotalOrderCases = dt.Rows[0].Field<int>("TOC");
                TotalOrderDollars = dt.Rows[0].Field<double>("TOD");
                TotalInvCases = dt.Rows[0].Field<int>("TIC");
                TotalInvDollars = dt.Rows[0].Field<double>("TID");
            }
            catch (Exception ex)
            { MessageBox.Show("Problem with SQL TotalStoredDollars " + ex.Message); }
        }

        /// <summary>
        /// RetVal starts true, so only a query that succeeds with no rows reports the SKU as
        /// absent. A failed query counts as present, which blocks an add and lets a search go
        /// ahead.
        /// </summary>
        private bool SKUAlreadyInOrderGuide(string ASKU) // used while adding an item to bin of order guide to keep items from being added twice
        {
            bool RetVal = true;
            DataTable dt = new DataTable();
            try
            {
                dt = cb.GetGenericTable(cb.q.qSKUinWOI(CurrCustomer, ASKU));
                if(dt.Rows.Count == 0)
                   RetVal = false;
            }
            catch (Exception ex)
            { MessageBox.Show("Problem with SQL SKUAlreadyInOrderGuide " + ex.Message); }
            return RetVal;
        }

        /// <summary>
        /// Returns the scalar cast to string. Any exception, including a result that isn't a
        /// string, gives the empty string after a message.
        /// </summary>
        private string GetUPCFromSKU(string ASKU)
        {
            string RetVal = "";
            try
            { RetVal = (string) cb.ExecuteScalar(cb.q.qUPCFromSKU(ASKU)); }
            catch (Exception ex)
            { MessageBox.Show("Problem with SQL GetUPCFromSKU " + ex.Message); }
            return RetVal;
        }

        /// <summary>
        /// Same lookup as GetUPCFromSKU, in the other direction.
        /// </summary>
        private string GetSKUFromUPC(string AUPC)
        {
            string RetVal = "";
            try
            { RetVal = (string)cb.ExecuteScalar(cb.q.qSKUFromUPC(AUPC)); }
            catch (Exception ex)
            { MessageBox.Show("Problem with SQL GetSkuFromUPC " + ex.Message); }
            return RetVal;
        }

        /// <summary>
        /// Looks up the item ID, the customer's price and the current highest line number, each in
        /// its own try. A failure therefore names its step and returns false before anything is
        /// inserted. A null scalar also fails here, on the unboxing casts.
        /// </summary>
        private bool AddItemToWorkOrderItems(string SKUtobeAdded)
        {
            int AddingItemID = -1;
            double AddingPricing = -1;
            int AddingMaxLineItemNumber = -1;
            try
            { AddingItemID = (int)cb.ExecuteScalar(cb.q.qAnItemIDFromASKU(SKUtobeAdded)); }
            catch (Exception ex)
            {
                MessageBox.Show("Problem finding SKU in SQL AddItemToWorkOrderItems \n" + ex.Message);
                return false;
            }
            try
            { AddingPricing = (double)cb.ExecuteScalar(cb.q.qGetPricing(CurrCustomer, AddingItemID)); }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with price in SQL AddItemToWorkOrderItems \n" + ex.Message);
                return false;
            }
            try
            { AddingMaxLineItemNumber = (int)cb.ExecuteScalar(cb.q.qMaxLineItemNumber(CurrCustomer)); }
            catch (Exception ex)
            {
                MessageBox.Show("Problem [MaxlineItemNumber] with SQL AddItemToWorkOrderItems \n" + ex.Message);
                return false;
            }
            // -1 is the starting value of each lookup, so a query that itself returns -1 is also
            // refused.
            if (AddingItemID == -1)
            {
                MessageBox.Show("Bad AddingItemID in AddItemToWorkOrderItems");
                return false;
            }
            if (AddingPricing == -1)
            {
                MessageBox.Show("Bad AddingPricing in AddItemToWorkOrderItems");
                return false;
            }
            if (AddingMaxLineItemNumber == -1)
            {
                MessageBox.Show("Bad AddingMaxLineItemNumber in AddItemToWorkOrderItems");
                return false;
            }
            WorkOrderItems WOIR = new WorkOrderItems();
            WOIR.AccountID              = CurrCustomer.AccountID;
            // When the customer's WorkOrderID is -1, a work order row is inserted first, before
            // the line item that refers to it.
            if (CurrCustomer.WorkOrderID == -1)
            {
                try
                { cb.ExecuteNonQuery(cb.q.qInsertIntoWorkOrder(CurrCustomer.AccountID)); CurrCustomer.WorkOrderID = 3; }
                catch(Exception ex)
                {
                    MessageBox.Show("Problem with WorkOrder with SQL AddItemToWorkOrderItems " + ex.Message);
                    return false;
                }
            }
            WOIR.WorkOrderID = CurrCustomer.WorkOrderID;
            WOIR.ItemID = AddingItemID;
            WOIR.CatalogID              = Convert.ToInt32(CurrCustomer.CatalogIDs);
            WOIR.CaseQty                = 0;
            WOIR.SingleQty              = 0;
            // Case and single prices both start at the looked-up price; counts, par, inventory and
            // discounts start at zero.
            WOIR.CDistPrice             = AddingPricing;
            WOIR.SDistPrice             = AddingPricing;
            WOIR.LastQty                = 0;
            WOIR.OrderCount             = 0;
            // New lines go after the highest existing number, e.g. a max of 41 gives 42.
            WOIR.LineItemNumber = AddingMaxLineItemNumber+1;  // must be integer
            WOIR.SpecialFlag            = "";
            WOIR.DiscountAmount         = "0.00";
            WOIR.PriceOverride          = "0.00";
            WOIR.par                    = 0;
            WOIR.inv                    = 0;
            WOIR.RetailPrice            = 0;
            WOIR.Warehouse              = 0;
            WOIR.LineComment            = "";
            WOIR.HTDItemCount           = 0;
            try
            { cb.ExecuteNonQuery(cb.q.qInsertIntoWOI(WOIR)); }
            catch (Exception ex)
            {
                MessageBox.Show("Problem #4 with SQL AddItemToWorkOrderItems " + ex.Message);
                return false;
            }
            return true;
        }
        // Image -------------------------------------------------

        private Image GrabImage(string ImgFN)
        {
            // An empty, null or missing path falls back to default.gif in the process's current
            // directory. If that is missing too, null is returned, RepaintImage then draws
            // nothing, and the label keeps the previous picture.
            string UImgFN = ImgFN;
            Image RetVal;
            if (UImgFN == "" || UImgFN == null || !System.IO.File.Exists(UImgFN))
                UImgFN = System.IO.Path.Combine(System.Environment.CurrentDirectory, @"default.gif");
            if (System.IO.File.Exists(UImgFN))
                RetVal = Image.FromFile(UImgFN);
            else
                RetVal = null;
            return RetVal;
        }

        /// <summary>
        /// This runs on every form Paint and builds a new scaled bitmap each time, releasing the one
        /// shown before. A label with a zero side is skipped.
        /// </summary>
        private void RepaintImage()
        {
            if (CurrentBitmap != null)
            {
                decimal MaxWidth = Convert.ToDecimal(lblImage.Width);
                decimal MaxHeight = Convert.ToDecimal(lblImage.Height);
                if (MaxWidth > 0 && MaxHeight > 0)
                {
                    decimal XImage = Convert.ToDecimal(CurrentBitmap.Width);
                    decimal YImage = Convert.ToDecimal(CurrentBitmap.Height);
                    // The smaller ratio fits the whole image inside the label while keeping its
                    // shape, and it can also enlarge a small image. E.g. a 1000 by 500 image in a
                    // 498 by 345 label gives ratios 0.498 and 0.69; 0.498 is used, so the result
                    // is 498 by 249.
                    decimal XRatio = MaxWidth / XImage;
                    decimal YRatio = MaxHeight / YImage;
                    decimal Ratiotouse = Math.Min(XRatio, YRatio);
                    // Convert.ToInt16 rounds the decimal product to the nearest whole number, with
                    // ties going to the even one.
                    int NewWidth = Convert.ToInt16(XImage * Ratiotouse);
                    int NewHeight = Convert.ToInt16(YImage * Ratiotouse);
                    Bitmap b = new Bitmap(NewWidth, NewHeight);
                    using (Graphics g = Graphics.FromImage(b))
                    { g.DrawImage(CurrentBitmap, 0, 0, NewWidth, NewHeight); }
                    // The new bitmap is assigned before the old one is disposed, so the label
                    // never holds a disposed image.
                    Image Shown = lblImage.Image;
                    lblImage.Image = b;
                    if (Shown != null) Shown.Dispose();
                }
            }
        }
        #region  Windows Form Designer generated code - InitializeComponent and Dispose

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip, and the base call disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the panel controls anchor to the top right and the grid stretches with
        /// the form, which opens maximized. The Load, Paint and FormClosing handlers and every
        /// control handler above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvPick = new System.Windows.Forms.DataGridView();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnDone = new System.Windows.Forms.Button();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblOnHand = new System.Windows.Forms.Label();
            this.txtOnHand = new System.Windows.Forms.TextBox();
            this.udOrder = new System.Windows.Forms.NumericUpDown();
            this.lblOrder = new System.Windows.Forms.Label();
            this.lblAtDollar = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.txtDollars = new System.Windows.Forms.TextBox();
            this.lblInventory = new System.Windows.Forms.Label();
            this.lblParvalue = new System.Windows.Forms.Label();
            this.udInventory = new System.Windows.Forms.NumericUpDown();
            this.udParvalue = new System.Windows.Forms.NumericUpDown();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblImage = new System.Windows.Forms.Label();
            this.btnAddTo = new System.Windows.Forms.Button();
            this.lblMSRP = new System.Windows.Forms.Label();
            this.txtMSRP = new System.Windows.Forms.TextBox();
            this.toolTipReset = new System.Windows.Forms.ToolTip(this.components);
            this.gbInv = new System.Windows.Forms.GroupBox();
            this.txtTotalInvDollars = new System.Windows.Forms.TextBox();
            this.txtTotalInvCases = new System.Windows.Forms.TextBox();
            this.lbltdinv = new System.Windows.Forms.Label();
            this.lbltcinv = new System.Windows.Forms.Label();
            this.gbOrder = new System.Windows.Forms.GroupBox();
            this.txtTotalOrderDollars = new System.Windows.Forms.TextBox();
            this.txtTotalOrderCases = new System.Windows.Forms.TextBox();
            this.lbltdord = new System.Windows.Forms.Label();
            this.lbltcord = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParvalue)).BeginInit();
            this.gbInv.SuspendLayout();
            this.gbOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPick
            // 
            this.dgvPick.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPick.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPick.Location = new System.Drawing.Point(12, 12);
            this.dgvPick.Name = "dgvPick";
            this.dgvPick.Size = new System.Drawing.Size(560, 546);
            this.dgvPick.TabIndex = 1;
            this.dgvPick.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPick_CellClick);
            this.dgvPick.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPick_ColumnHeaderMouseClick);
            this.dgvPick.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPick_RowHeaderMouseClick);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(590, 13);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 13);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description:";
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.Location = new System.Drawing.Point(999, 164);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(91, 44);
            this.btnDone.TabIndex = 3;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(659, 13);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(305, 20);
            this.txtDescription.TabIndex = 5;
            // 
            // lblOnHand
            // 
            this.lblOnHand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnHand.AutoSize = true;
            this.lblOnHand.Location = new System.Drawing.Point(600, 43);
            this.lblOnHand.Name = "lblOnHand";
            this.lblOnHand.Size = new System.Drawing.Size(53, 13);
            this.lblOnHand.TabIndex = 7;
            this.lblOnHand.Text = "On Hand:";
            // 
            // txtOnHand
            // 
            this.txtOnHand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOnHand.Location = new System.Drawing.Point(659, 39);
            this.txtOnHand.Name = "txtOnHand";
            this.txtOnHand.ReadOnly = true;
            this.txtOnHand.Size = new System.Drawing.Size(71, 20);
            this.txtOnHand.TabIndex = 8;
            // 
            // udOrder
            // 
            this.udOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udOrder.Maximum = new decimal(new int[] { 32767, 0, 0, 0});
            this.udOrder.Location = new System.Drawing.Point(659, 67);
            this.udOrder.Name = "udOrder";
            this.udOrder.Size = new System.Drawing.Size(71, 20);
            this.udOrder.TabIndex = 9;
            this.udOrder.ValueChanged += new System.EventHandler(this.udOrder_ValueChanged);
            // 
            // lblOrder
            // 
            this.lblOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrder.AutoSize = true;
            this.lblOrder.Location = new System.Drawing.Point(617, 69);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(36, 13);
            this.lblOrder.TabIndex = 10;
            this.lblOrder.Text = "Order:";
            // 
            // lblAtDollar
            // 
            this.lblAtDollar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAtDollar.AutoSize = true;
            this.lblAtDollar.Location = new System.Drawing.Point(749, 66);
            this.lblAtDollar.Name = "lblAtDollar";
            this.lblAtDollar.Size = new System.Drawing.Size(24, 13);
            this.lblAtDollar.TabIndex = 11;
            this.lblAtDollar.Text = "@$";
            // 
            // txtPrice
            // 
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice.Location = new System.Drawing.Point(796, 67);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(73, 20);
            this.txtPrice.TabIndex = 12;
            // 
            // txtDollars
            // 
            this.txtDollars.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDollars.Location = new System.Drawing.Point(875, 66);
            this.txtDollars.Name = "txtDollars";
            this.txtDollars.ReadOnly = true;
            this.txtDollars.Size = new System.Drawing.Size(100, 20);
            this.txtDollars.TabIndex = 13;
            // 
            // lblInventory
            // 
            this.lblInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInventory.AutoSize = true;
            this.lblInventory.Location = new System.Drawing.Point(599, 97);
            this.lblInventory.Name = "lblInventory";
            this.lblInventory.Size = new System.Drawing.Size(54, 13);
            this.lblInventory.TabIndex = 14;
            this.lblInventory.Text = "Inventory:";
            // 
            // lblParvalue
            // 
            this.lblParvalue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParvalue.AutoSize = true;
            this.lblParvalue.Location = new System.Drawing.Point(597, 123);
            this.lblParvalue.Name = "lblParvalue";
            this.lblParvalue.Size = new System.Drawing.Size(56, 13);
            this.lblParvalue.TabIndex = 15;
            this.lblParvalue.Text = "Par Value:";
            // 
            // udInventory
            // 
            this.udInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udInventory.Maximum = new decimal(new int[] { 32767, 0, 0, 0});
            this.udInventory.Location = new System.Drawing.Point(659, 92);
            this.udInventory.Name = "udInventory";
            this.udInventory.Size = new System.Drawing.Size(71, 20);
            this.udInventory.TabIndex = 16;
            this.udInventory.ValueChanged += new System.EventHandler(this.udInventory_ValueChanged);
            // 
            // udParvalue
            // 
            this.udParvalue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udParvalue.Maximum = new decimal(new int[] { 32767, 0, 0, 0});
            this.udParvalue.Location = new System.Drawing.Point(659, 121);
            this.udParvalue.Name = "udParvalue";
            this.udParvalue.Size = new System.Drawing.Size(71, 20);
            this.udParvalue.TabIndex = 17;
            this.udParvalue.ValueChanged += new System.EventHandler(this.udParvalue_ValueChanged);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(999, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(91, 44);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "Reset Values";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblImage
            // 
            this.lblImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImage.Location = new System.Drawing.Point(590, 213);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(498, 345);
            this.lblImage.TabIndex = 21;
            // 
            // btnAddTo
            // 
            this.btnAddTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddTo.Location = new System.Drawing.Point(997, 62);
            this.btnAddTo.Name = "btnAddTo";
            this.btnAddTo.Size = new System.Drawing.Size(93, 44);
            this.btnAddTo.TabIndex = 22;
            this.btnAddTo.Text = "Add To Order Guide";
            this.btnAddTo.UseVisualStyleBackColor = true;
            this.btnAddTo.Click += new System.EventHandler(this.btnAddTo_Click);
            // 
            // lblMSRP
            // 
            this.lblMSRP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMSRP.AutoSize = true;
            this.lblMSRP.Location = new System.Drawing.Point(749, 39);
            this.lblMSRP.Name = "lblMSRP";
            this.lblMSRP.Size = new System.Drawing.Size(41, 13);
            this.lblMSRP.TabIndex = 23;
            this.lblMSRP.Text = "MSRP:";
            // 
            // txtMSRP
            // 
            this.txtMSRP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMSRP.Location = new System.Drawing.Point(796, 39);
            this.txtMSRP.Name = "txtMSRP";
            this.txtMSRP.ReadOnly = true;
            this.txtMSRP.Size = new System.Drawing.Size(100, 20);
            this.txtMSRP.TabIndex = 24;
            // 
            // gbInv
            // 
            this.gbInv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInv.Controls.Add(this.txtTotalInvDollars);
            this.gbInv.Controls.Add(this.txtTotalInvCases);
            this.gbInv.Controls.Add(this.lbltdinv);
            this.gbInv.Controls.Add(this.lbltcinv);
            this.gbInv.Location = new System.Drawing.Point(602, 150);
            this.gbInv.Name = "gbInv";
            this.gbInv.Size = new System.Drawing.Size(188, 60);
            this.gbInv.TabIndex = 26;
            this.gbInv.TabStop = false;
            this.gbInv.Text = "Total Inventory";
            // 
            // txtTotalInvDollars
            // 
            this.txtTotalInvDollars.Location = new System.Drawing.Point(60, 38);
            this.txtTotalInvDollars.Name = "txtTotalInvDollars";
            this.txtTotalInvDollars.ReadOnly = true;
            this.txtTotalInvDollars.Size = new System.Drawing.Size(96, 20);
            this.txtTotalInvDollars.TabIndex = 3;
            // 
            // txtTotalInvCases
            // 
            this.txtTotalInvCases.Location = new System.Drawing.Point(60, 16);
            this.txtTotalInvCases.Name = "txtTotalInvCases";
            this.txtTotalInvCases.ReadOnly = true;
            this.txtTotalInvCases.Size = new System.Drawing.Size(96, 20);
            this.txtTotalInvCases.TabIndex = 2;
            // 
            // lbltdinv
            // 
            this.lbltdinv.AutoSize = true;
            this.lbltdinv.Location = new System.Drawing.Point(15, 38);
            this.lbltdinv.Name = "lbltdinv";
            this.lbltdinv.Size = new System.Drawing.Size(28, 13);
            this.lbltdinv.TabIndex = 1;
            this.lbltdinv.Text = "$$$:";
            // 
            // lbltcinv
            // 
            this.lbltcinv.AutoSize = true;
            this.lbltcinv.Location = new System.Drawing.Point(15, 16);
            this.lbltcinv.Name = "lbltcinv";
            this.lbltcinv.Size = new System.Drawing.Size(34, 13);
            this.lbltcinv.TabIndex = 0;
            this.lbltcinv.Text = "Units:";
            // 
            // gbOrder
            // 
            this.gbOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOrder.Controls.Add(this.txtTotalOrderDollars);
            this.gbOrder.Controls.Add(this.txtTotalOrderCases);
            this.gbOrder.Controls.Add(this.lbltdord);
            this.gbOrder.Controls.Add(this.lbltcord);
            this.gbOrder.Location = new System.Drawing.Point(809, 150);
            this.gbOrder.Name = "gbOrder";
            this.gbOrder.Size = new System.Drawing.Size(184, 59);
            this.gbOrder.TabIndex = 27;
            this.gbOrder.TabStop = false;
            this.gbOrder.Text = "Total Order";
            // 
            // txtTotalOrderDollars
            // 
            this.txtTotalOrderDollars.Location = new System.Drawing.Point(67, 39);
            this.txtTotalOrderDollars.Name = "txtTotalOrderDollars";
            this.txtTotalOrderDollars.ReadOnly = true;
            this.txtTotalOrderDollars.Size = new System.Drawing.Size(99, 20);
            this.txtTotalOrderDollars.TabIndex = 3;
            // 
            // txtTotalOrderCases
            // 
            this.txtTotalOrderCases.Location = new System.Drawing.Point(67, 18);
            this.txtTotalOrderCases.Name = "txtTotalOrderCases";
            this.txtTotalOrderCases.ReadOnly = true;
            this.txtTotalOrderCases.Size = new System.Drawing.Size(99, 20);
            this.txtTotalOrderCases.TabIndex = 2;
            // 
            // lbltdord
            // 
            this.lbltdord.AutoSize = true;
            this.lbltdord.Location = new System.Drawing.Point(18, 38);
            this.lbltdord.Name = "lbltdord";
            this.lbltdord.Size = new System.Drawing.Size(28, 13);
            this.lbltdord.TabIndex = 1;
            this.lbltdord.Text = "$$$:";
            // 
            // lbltcord
            // 
            this.lbltcord.AutoSize = true;
            this.lbltcord.Location = new System.Drawing.Point(18, 16);
            this.lbltcord.Name = "lbltcord";
            this.lbltcord.Size = new System.Drawing.Size(34, 13);
            this.lbltcord.TabIndex = 0;
            this.lbltcord.Text = "Units:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(999, 114);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 44);
            this.btnSearch.TabIndex = 28;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // frmShowcase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 580);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gbOrder);
            this.Controls.Add(this.gbInv);
            this.Controls.Add(this.txtMSRP);
            this.Controls.Add(this.lblMSRP);
            this.Controls.Add(this.btnAddTo);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.udParvalue);
            this.Controls.Add(this.udInventory);
            this.Controls.Add(this.lblParvalue);
            this.Controls.Add(this.lblInventory);
            this.Controls.Add(this.txtDollars);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblAtDollar);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.udOrder);
            this.Controls.Add(this.txtOnHand);
            this.Controls.Add(this.lblOnHand);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.dgvPick);
            this.Controls.Add(this.lblImage);
            this.Name = "frmShowcase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShowcase_FormClosing);
            this.Load += new System.EventHandler(this.frmShowcase_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmShowcase_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udParvalue)).EndInit();
            this.gbInv.ResumeLayout(false);
            this.gbInv.PerformLayout();
            this.gbOrder.ResumeLayout(false);
            this.gbOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Bound to the item query's table by LoadItemDataIntoGrid; picks read its hidden UPC
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvPick;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblOnHand;
        private System.Windows.Forms.TextBox txtOnHand;
        /// <summary>
        /// The three up-downs write straight into CurrentItem through their ValueChanged handlers.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udOrder;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Label lblAtDollar;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.TextBox txtDollars;
        private System.Windows.Forms.Label lblInventory;
        private System.Windows.Forms.Label lblParvalue;
        private System.Windows.Forms.NumericUpDown udInventory;
        private System.Windows.Forms.NumericUpDown udParvalue;
        private System.Windows.Forms.Button btnReset;
        /// <summary>
        /// A label used as the picture frame; RepaintImage sets its Image and disposes the one it
        /// replaces.
        /// </summary>
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.Button btnAddTo;
        private System.Windows.Forms.Label lblMSRP;
        private System.Windows.Forms.TextBox txtMSRP;
        /// <summary>
        /// Created inside the components container, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipReset;
        private System.Windows.Forms.GroupBox gbInv;
        private System.Windows.Forms.TextBox txtTotalInvDollars;
        private System.Windows.Forms.TextBox txtTotalInvCases;
        private System.Windows.Forms.Label lbltdinv;
        private System.Windows.Forms.Label lbltcinv;
        private System.Windows.Forms.GroupBox gbOrder;
        private System.Windows.Forms.TextBox txtTotalOrderDollars;
        private System.Windows.Forms.TextBox txtTotalOrderCases;
        private System.Windows.Forms.Label lbltdord;
        private System.Windows.Forms.Label lbltcord;
        private System.Windows.Forms.Button btnSearch;

        #endregion
    }
}
