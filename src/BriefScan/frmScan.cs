/*
 * Runs a barcode-counting screen for the customer taken from frmMaster. Each Return in the scan
 * box is read either as a 12-digit UPC or as a command keyword. One item at a time lives in
 * CurrentItem. A new UPC saves the previous item through SaveTheItem, reloads CurrentItem with
 * LoadOneItem and adds one to the count chosen by the mode (ORDER, INVENTORY or PARVALUE);
 * rescanning the same UPC only adds the step. Totals combine a query result with the current
 * item's in-memory values, and the grid lists the customer's items and scrolls to the loaded one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using zaldeLio;

namespace BriefScan
{
  /// <summary>
  /// Working state lives in fields rather than in the grid: CurrentItem, CurrentMode and the four
  /// totals are what the handlers read and change, and the grid is only refreshed from queries.
  /// </summary>
  public class frmScan : Form
  {
    /// <summary>
    /// Both fields read frmMaster's static values once, when the form is constructed, so those
    /// values must be set before a frmScan is created.
    /// </summary>
    private zaldeLio.ClientDatabase  cb = frmMaster.cb_main;
    private Customer              CurrCustomer = frmMaster.CurrentCustomer;
    /// <summary>
    /// Null until frmScan_Load calls ChangeMode("ORDER"); afterwards "ORDER", "INVENTORY" or
    /// "PARVALUE" picks which count ModeAction changes.
    /// </summary>
    private string                CurrentMode;
    private SOUNDS.BarcodeSounds  Snd = new SOUNDS.BarcodeSounds();
    /// <summary>
    /// One Items object is reused for every scanned item; LoadOneItem overwrites its fields in
    /// place, which is why the previous values are written out first.
    /// </summary>
    private Items                 CurrentItem = new Items();
    /// <summary>
    /// These four hold the totals last read by TotalStoreValue; RefreshTotals adds the current
    /// item's in-memory numbers to them before display.
    /// </summary>
    private double                TotalOrderDollars = 0.00;
    private double                TotalInvDollars = 0.00;
    private int                   TotalOrderCases = 0;
    private int                   TotalInvCases = 0;
    /// <summary>
    /// UPC being processed; A_NEW_UPC reads it, so every caller sets it first.
    /// </summary>
    private string                WorkingUPC;
    /// <summary>
    /// Highlight colour ChangeMode paints on the active mode's panels; ClearBackgrounds resets them
    /// to transparent.
    /// </summary>
    private Color                 CurrentColor = Color.Yellow; 

    private DataGridView dgvPick;
    private Label lblItem;
    private TextBox txtDescription;
    private Panel panelMode;
    private RadioButton rbORDER;
    private RadioButton rbPARVALUE;
    private RadioButton rbINVENTORY;
    private Label lblOrder;
    private TextBox txtOrder;
    private Label lblInventory;
    private TextBox txtInventory;
    private Label lblParValue;
    private TextBox txtParValue;
    private Label lblOnHand;
    private Label lblOnHandValue;
    private Label lblPrice;
    private Label lblPriceValue;
    private Label lblDollars;
    private TextBox txtDollars;
    private Panel panelOrder;
    private Panel panelParvalue;
    private Panel panelInventory;
    private Panel panelDollars;
    private TextBox txtScan;
    private CheckBox cbSounds;
    private Button btnDone;
    private Button btnReset;
    private Label lblSKU;
    private TextBox txtSKU;
    private ToolTip toolTipReset;
    private Button btnMinus;
    private Label lblMSRP;
    private TextBox txtMSRP;
    private GroupBox gbInv;
    private GroupBox gbOrder;
    private Label lblordtc;
    private Label lbltdinv;
    private Label lbltcinv;
    private Label lbltdord;
    private TextBox txtTotalInvDollars;
    private TextBox txtTotalInvCases;
    private TextBox txtTotalOrderDollars;
    private TextBox txtTotalOrderCases;
    private Button btnAddTo;
    private Button btnManualEntry;

	/// <summary>
	/// Owns the tooltip created in InitializeComponent and is disposed in Dispose.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	public frmScan()
	{
		InitializeComponent();
	}
    /// <summary>
    /// The grid is set up, bound, then configured in that order, because ConfigureGrid addresses
    /// columns by name and they exist only once the DataTable is bound. ClearBackgrounds runs
    /// before ChangeMode, and since CurrentMode is still null, ChangeMode("ORDER") runs its body
    /// and highlights the order panels.
    /// </summary>
    private void frmScan_Load(object sender, EventArgs e)
    {
      SetupAllTooltips();
      SetupGrid();
      LoadItemDataIntoGrid();
      ConfigureGrid();

      DisplayCurrentCustomer();
      NoScanYet();
      ClearBackgrounds();
      ChangeMode("ORDER");
      txtScan.Select();
    }
    /// <summary>
    /// Saves the last item on close; earlier items were saved when the next one was loaded, so
    /// without this the final item's counts would stay only in memory.
    /// </summary>
    private void frmScan_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (CurrentItem.UPC != "")
      {
        SaveTheItem();
      }
    }
    /// <summary>
    /// Selecting all text means the next scan replaces the previous one instead of appending to it.
    /// </summary>
    private void txtScan_Enter(object sender, EventArgs e)
    {
      txtScan.SelectAll();
    }

    /// <summary>
    /// Calls Focus on the scan box as it loses focus, so keystrokes keep going there after other
    /// controls are clicked.
    /// </summary>
    private void txtScan_Leave(object sender, EventArgs e)
    {
      txtScan.Focus();
    }
    /// <summary>
    /// Return ends an entry; only that key triggers DetermineScan, and the text is selected
    /// afterwards so the next scan overwrites it.
    /// </summary>
    private void txtScan_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        DetermineScan();        
        txtScan.SelectAll();
      }
    }
    private void rbORDER_Click(object sender, EventArgs e)
    {
      ChangeMode("ORDER");
    }

    private void rbINVENTORY_Click(object sender, EventArgs e)
    {
      ChangeMode("INVENTORY");
    }

    private void rbPARVALUE_Click(object sender, EventArgs e)
    {
      ChangeMode("PARVALUE");
    }
    /// <summary>
    /// Minus One does nothing until an item has been loaded; ModeMinusOne never takes a count below
    /// zero.
    /// </summary>
    private void btnMinus_Click(object sender, EventArgs e)
    {
      if (!(CurrentItem.UPC == "" || CurrentItem.UPC == null)) ModeMinusOne();
    }
    private void btnDone_Click(object sender, EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Reloads CurrentItem through LoadOneItem without saving first, so any unsaved steps for this
    /// item are dropped; RefreshItems then redraws the fields and totals.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
      if (CurrentItem.UPC == null)
      {
        MessageBox.Show("Please choose an item", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
      }
      else
      {
        DialogResult result = MessageBox.Show("Are you sure you want to reset ???", "BriefScan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (result == DialogResult.Yes)
        {
          LoadOneItem(CurrentItem.UPC);
          RefreshItems();
        }
      }
    }
    /// <summary>
    /// An SKU already in the order guide is not inserted but is still loaded through A_NEW_UPC,
    /// which saves the previous item and counts one step. A new SKU is inserted first and the grid
    /// reloaded; if the insert fails nothing is loaded. The dialog is disposed explicitly because
    /// ShowDialog leaves it undisposed.
    /// </summary>
    private void btnAddTo_Click(object sender, EventArgs e)
    {
      EnterSKU ES = new EnterSKU();

      if (ES.ShowDialog(this) == DialogResult.OK)
      {
        string ASKU = ES.txtSKU.Text;
        string AUPC = "";

        // SKU or UPC?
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
          A_NEW_UPC();
        }
        else if (AddItemToWorkOrderItems(AUPC))
        {
          LoadItemDataIntoGrid();
          WorkingUPC = AUPC;
          A_NEW_UPC();
        }
      }
      ES.Dispose();
    }
    /// <summary>
    /// Saves the loaded item first, then on OK loads the UPC the dialog reports in LastUPC. Unlike
    /// a scan, no step is added: the counts are shown as loaded, and the grid is reloaded and
    /// scrolled to the row. Nothing else changes when the dialog is cancelled.
    /// </summary>
    private void btnManualEntry_Click(object sender, EventArgs e)
    {
      DialogResult DR;
      frmManualEntry MAN = new frmManualEntry();
      if (!(CurrentItem.UPC == ""))SaveTheItem();
      DR = MAN.ShowDialog();
      if (DR == DialogResult.OK)
      {
        LoadOneItem(MAN.LastUPC);
        WorkingUPC = CurrentItem.UPC;
        RefreshItems();
        LoadItemDataIntoGrid();
        UpTopRow();
      }
      MAN.Dispose();
    }
    /// <summary>
    /// Clicking a header can re-sort the grid, so the current item's row is selected and scrolled
    /// to again, keeping the highlighted row in step with CurrentItem.
    /// </summary>
    private void dgvPick_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (CurrentItem.UPC != null)
      {
        UpTopRow();
      }
    }
    /// <summary>
    /// The grid is display-only: a click moves the selection back to the current item, or clears
    /// the clicked cell's selection when no item has been loaded.
    /// </summary>
    private void dgvPick_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      if (CurrentItem.UPC != null)
      {
        UpTopRow();
      }
      else
      {
        dgvPick.SelectedCells[0].Selected = false;
      }
    }
    private void SetupAllTooltips()
    {
      toolTipReset.SetToolTip(btnReset, "Reset values back to what is saved in the database.");
    }
    /// <summary>
    /// Window title becomes CompanyName followed by the account number in brackets, e.g.
    /// "Name[1001]".
    /// </summary>
    private void DisplayCurrentCustomer()
    {
      this.Text = CurrCustomer.CompanyName + "[" + CurrCustomer.AccountNumber + "]";
    }
    /// <summary>
    /// Resets every mode highlight; ChangeMode calls it before colouring the new mode's panels.
    /// </summary>
    private void ClearBackgrounds()
    {
      panelOrder.BackColor = Color.Transparent;
      panelDollars.BackColor = Color.Transparent;
      gbOrder.BackColor = Color.Transparent;
      panelInventory.BackColor = Color.Transparent;
      gbInv.BackColor = Color.Transparent;
      panelParvalue.BackColor = Color.Transparent;
    }
    /// <summary>
    /// Blanks the item fields before any scan; RefreshTotals(false) makes the totals come from the
    /// qTotalStore overload that takes no item.
    /// </summary>
    private void NoScanYet()
    {
      txtDescription.Text = "{AWAITING FIRST SCAN}";
      txtSKU.Text = "";
      txtMSRP.Text = "";
      txtOrder.Text = "";
      txtInventory.Text = "";
      txtParValue.Text = "";
      lblOnHandValue.Text = "";
      lblPriceValue.Text = "";
      RefreshTotals(false);
      txtScan.Text = "";
    }

    /// <summary>
    /// Copies every CurrentItem field into the display, prices in currency format, then recomputes
    /// totals with the current item handled separately.
    /// </summary>
    void RefreshItems()
    {
      txtDescription.Text = CurrentItem.Description;
      txtSKU.Text = CurrentItem.SKU;
      txtOrder.Text = CurrentItem.Order.ToString();
      txtInventory.Text = CurrentItem.Inventory.ToString();
      txtParValue.Text = CurrentItem.ParValue.ToString();
      lblOnHandValue.Text = CurrentItem.OnHand.ToString();
      lblPriceValue.Text = CurrentItem.Price.ToString("C2");
      txtMSRP.Text = CurrentItem.RetailPrice.ToString("C2");
      RefreshTotals(true);
    }

    /// <summary>
    /// txtDollars shows the current item's line total alone. TotalStoreValue must run before the
    /// four total boxes are filled, since it refreshes the fields they add to. With ExcludeItem
    /// true, the qTotalStore overload that also receives CurrentItem builds the query, and the
    /// item's in-memory values are then added: a query TOC of 40 and CurrentItem.Order of 3 shows
    /// 43 units. Each call runs one query, so every step triggers one.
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
    /// <summary>
    /// Rebinds the grid to a fresh table of the customer's items, so callers re-select the current
    /// row afterwards with UpTopRow. An empty result is still bound after the message; on an
    /// exception the grid keeps its previous source.
    /// </summary>
    private void LoadItemDataIntoGrid()
    {
      DataTable dt = new DataTable();
      try
      {
        dt = cb.GetGenericTable(cb.q.qAllItems(CurrCustomer.AccountID, CurrCustomer.CatalogIDs));
        if (dt.Rows.Count == 0) MessageBox.Show("No Items");
        dgvPick.DataSource = dt;
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem with SQL LoadItemDataIntoGrid " + ex.Message);
      }
    }
    /// <summary>
    /// When the item has no row yet, it is added to the work order items and queried again. If the
    /// second query is still empty, Rows[0] throws, the catch shows a message, and CurrentItem
    /// keeps the previous item's UPC, which A_NEW_UPC checks to detect the failure. Field&lt;T&gt;
    /// on a non-nullable type throws for a DBNull column, which also lands in the catch.
    /// </summary>
    private void LoadOneItem(string aUPC)
    {
      DataTable dt = new DataTable();
      try
      {
        dt = cb.GetGenericTable(cb.q.qOneItem(CurrCustomer, aUPC));
        if (dt.Rows.Count == 0)
        {
          AddItemToWorkOrderItems(aUPC);
          dt = cb.GetGenericTable(cb.q.qOneItem(CurrCustomer, aUPC));
        }

        // Fields are set one by one, so an exception part-way leaves the earlier fields already
        // replaced.
        CurrentItem.ItemID      = dt.Rows[0].Field<int>("ItemID");
        CurrentItem.SKU         = dt.Rows[0].Field<string>("SKU");
        CurrentItem.UPC         = dt.Rows[0].Field<string>("UPC");
        CurrentItem.Description = dt.Rows[0].Field<string>("Description");
        CurrentItem.OnHand      = dt.Rows[0].Field<int>("QtyOnHand");
        CurrentItem.Order       = dt.Rows[0].Field<int>("Orders");
        CurrentItem.Inventory   = dt.Rows[0].Field<int>("Inventory");
        CurrentItem.ParValue    = dt.Rows[0].Field<int>("ParValue");
        CurrentItem.Price       = dt.Rows[0].Field<double>("Price");
        // ImageName is always cleared; no image column is read here.
        CurrentItem.ImageName   = "";
        CurrentItem.RetailPrice = dt.Rows[0].Field<double>("RetailPrice");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem with SQL LoadOneItem \n" + ex.Message);
      }
    }
    /// <summary>
    /// Writes all of CurrentItem through qUpdateOneItem. A failed write shows a message and returns
    /// normally, so callers go on, and a following LoadOneItem replaces the unsaved values.
    /// </summary>
    private void SaveTheItem()
    {
      // Nothing is written while a process named GALVODORBriefcase is running. The edits remain only in
      // memory.
      Process[] pname = Process.GetProcessesByName("GALVODORBriefcase");
      if (pname.Length == 0)
      {
        try
        {
          cb.ExecuteNonQuery(cb.q.qUpdateOneItem(CurrCustomer, CurrentItem));
        }
        catch (Exception ex)
        {
          MessageBox.Show("Problem with SQL SaveTheItem " + ex.Message);
        }
      }
     else
      MessageBox.Show("GALVODOR Briefcase cannot be run at the same time as BriefScan", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Hand);  
    }

    /// <summary>
    /// Reads the first row's TOC, TOD, TIC and TID columns into the total fields. On any failure
    /// the fields keep their last values and RefreshTotals displays those.
    /// </summary>
    private void TotalStoreValue(bool ExcludeCurrentItem)
    {
      DataTable dt = new DataTable();
      string s;
      if (ExcludeCurrentItem)
      {
        s = cb.q.qTotalStore(CurrCustomer, CurrentItem);
      }
      else
      {
        s = cb.q.qTotalStore(CurrCustomer);
      }
      try
      {
        dt = cb.GetGenericTable(s);
        TotalOrderCases   = dt.Rows[0].Field<int>("TOC");
        TotalOrderDollars = dt.Rows[0].Field<double>("TOD");
        TotalInvCases     = dt.Rows[0].Field<int>("TIC");
        TotalInvDollars   = dt.Rows[0].Field<double>("TID");
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem with SQL TotalStoredDollars " + ex.Message);
      }
    }

    private bool SKUAlreadyInOrderGuide(string ASKU)
    {
      // Starts true, so when the query fails the SKU is reported as present and btnAddTo_Click
      // inserts nothing; only a successful empty result gives false.
      bool result = true;
      DataTable dt = new DataTable();
      try
      {
        dt = cb.GetGenericTable(cb.q.qSKUinWOI(CurrCustomer, ASKU));
        if (dt.Rows.Count == 0) result = false;
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem with SQL SKUAlreadyInOrderGuide " + ex.Message);
      }
      return result;
    }

    /// <summary>
    /// Returns "" when the lookup throws; btnAddTo_Click then uses that value as the UPC to insert
    /// and load.
    /// </summary>
    private string GetUPCFromSKU(string ASKU)
    {
      string result = "";


      try
      {
        result = (string)cb.ExecuteScalar(cb.q.qUPCFromSKU(ASKU));
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem with SQL SKUAlreadyInOrderGuide " + ex.Message);
      }
      return result;
    }
    /// <summary>
    /// Returns "" when the lookup throws; btnAddTo_Click then checks that value against the order
    /// guide.
    /// </summary>
    private string GetSKUFromUPC(string AUPC)
    {
      string result = "";
      try
      {
        result = (string)cb.ExecuteScalar(cb.q.qSKUFromUPC(AUPC));
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem with SQL GetSkuFromUPC " + ex.Message);
      }
      return result;

    }
    /// <summary>
    /// Three lookups run in order, each in its own try: the item id for the UPC, the customer's
    /// price for that item, and the highest line item number. Any exception shows a message and
    /// returns false before anything is inserted; the -1 checks reject a lookup that yields -1
    /// itself. Returns true only after the line item insert succeeds.
    /// </summary>
    private bool AddItemToWorkOrderItems(string UPCtobeAdded)
    {
      int AddingItemId = -1;
      double AddingPricing = -1;
      int MaxLineItemNumber = -1;

      try
      {
        AddingItemId = (int)cb.ExecuteScalar(cb.q.qAnItemIDFromAUPC(UPCtobeAdded));
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem finding UPC in SQL AddItemToWorkOrderItems \n" + ex.Message);
        return false;
      }
      try
      {
        AddingPricing = (double)cb.ExecuteScalar(cb.q.qGetPricing(CurrCustomer, AddingItemId));
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem finding a price in SQL AddItemToWorkOrderItems \n" + ex.Message);
        return false;
      }

      try
      {
        MaxLineItemNumber = (int)cb.ExecuteScalar(cb.q.qMaxLineItemNumber(CurrCustomer));
      }
      catch (Exception ex)
      {
        MessageBox.Show("Problem [MaxLineItemNumber] with SQL AddItemToWorkOrderItems \n" + ex.Message);
        return false;
      }

      if (AddingItemId == -1)
      {
        MessageBox.Show("Bad AddingItemID in AddItemToWorkOrderItems");
        return false;
      }
      else if (AddingPricing == -1)
      {
        MessageBox.Show("Bad AddingPricing in AddItemToWorkOrderItems");
        return false;
      }
      else if (MaxLineItemNumber == -1)
      {
        MessageBox.Show("Bad AddingMaxLineItemNumber in AddItemToWorkOrderItems");
        return false;
      }

      //Build a WorkOrderItems object
      WorkOrderItems insertWOI = new WorkOrderItems();
      insertWOI.AccountID = CurrCustomer.AccountID;
      // When WorkOrderID is -1, a work order is inserted for the account before the line item.
      if (CurrCustomer.WorkOrderID == -1)
      {
        try
        {
          cb.ExecuteNonQuery(cb.q.qInsertIntoWorkOrder(CurrCustomer.AccountID));
          CurrCustomer.WorkOrderID = 3;
        }
        catch (Exception ex)
        {
          MessageBox.Show("Problem with WorkOrder with SQL AddItemToWorkOrderItems " + ex.Message);
          return false;
        }
      }
      insertWOI.WorkOrderID = CurrCustomer.WorkOrderID;
      insertWOI.ItemID = AddingItemId;
      // An exception from this conversion is not caught in this method.
      insertWOI.CatalogID = Convert.ToInt32(CurrCustomer.CatalogIDs);
      insertWOI.CaseQty = 0;
      insertWOI.SingleQty = 0;
      insertWOI.CDistPrice = AddingPricing;
      insertWOI.SDistPrice = AddingPricing;
      insertWOI.LastQty = 0;
      insertWOI.OrderCount = 0;
      insertWOI.LineItemNumber = MaxLineItemNumber + 1;
      insertWOI.SpecialFlag = "";
      insertWOI.DiscountAmount = "0.00";
      insertWOI.PriceOverride = "0.00";
      insertWOI.par = 0;
      insertWOI.inv = 0;
      insertWOI.RetailPrice = 0.00;
      insertWOI.Warehouse = 0;
      insertWOI.LineComment = "";
      insertWOI.HTDItemCount = 0;

      try   
      {
        cb.ExecuteNonQuery(cb.q.qInsertIntoWOI(insertWOI));
      }
      catch (Exception ex)
      {
        MessageBox.Show ("Problem #4 with SQL AddItemToWorkOrderItems " + ex.Message);
        return false;
      }
      return true;
    }
    /// <summary>
    /// Applied before binding: the grid is read-only, selects whole rows and has no row headers.
    /// </summary>
    private void SetupGrid()
    {
      dgvPick.AllowUserToAddRows = false;
      dgvPick.AllowUserToDeleteRows = false;
      dgvPick.AllowUserToResizeRows = false;
      dgvPick.EditMode = DataGridViewEditMode.EditProgrammatically;
      dgvPick.ReadOnly = true;
      dgvPick.AllowDrop = false;
      dgvPick.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dgvPick.RowHeadersVisible = false;       
  	}
    /// <summary>
    /// Every column named here must exist in the qAllItems result, or this code throws. UPC is
    /// hidden yet still holds the values FindUPCRow reads. Quarter headers come from
    /// Globals.QuarterTitle(0) to (4); the order, inventory and par columns are moved to the front,
    /// and ClearSelection leaves no row selected before the first scan.
    /// </summary>
    private void ConfigureGrid()
    {
      dgvPick.Columns["ItemID"].Visible = false;
      dgvPick.Columns["UPC"].Visible = false;
      dgvPick.Columns["RetailPrice"].Visible = false;
      dgvPick.Columns["IMAGE"].Visible = false;

      dgvPick.Columns["QtyOnHand"].HeaderText = "On Hand";  
      dgvPick.Columns["ORDERS"].HeaderText = "Order";
      dgvPick.Columns["INVENTORY"].HeaderText = "Inv";
      dgvPick.Columns["PARVALUE"].HeaderText = "Par";
      dgvPick.Columns["QTR0"].HeaderText = Globals.QuarterTitle(0);
      dgvPick.Columns["QTR1"].HeaderText = Globals.QuarterTitle(1);
      dgvPick.Columns["QTR2"].HeaderText = Globals.QuarterTitle(2);
      dgvPick.Columns["QTR3"].HeaderText = Globals.QuarterTitle(3);
      dgvPick.Columns["QTR4"].HeaderText = Globals.QuarterTitle(4);

      dgvPick.Columns["QtyOnHand"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["ORDERS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["INVENTORY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["PARVALUE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["PRICE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["QTR0"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["QTR1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["QTR2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["QTR3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["QTR4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvPick.Columns["PRICE"].DefaultCellStyle.Format = "C2";
       
      dgvPick.Columns["ORDERS"].DisplayIndex = 0;
      dgvPick.Columns["INVENTORY"].DisplayIndex = 1;
      dgvPick.Columns["PARVALUE"].DisplayIndex = 2;

      dgvPick.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
      dgvPick.ClearSelection();
    }

    /// <summary>
    /// Setting CurrentCell in full-row mode selects that row, so SelectedRows[0] is the current
    /// item's row, which is then scrolled to the top. It needs the current UPC to be present in the
    /// grid.
    /// </summary>
    private void UpTopRow()
    {
      dgvPick.CurrentCell = dgvPick.Rows[FindUPCRow(CurrentItem.UPC)].Cells["SKU"];
      dgvPick.FirstDisplayedScrollingRowIndex = dgvPick.SelectedRows[0].Index;
    }

    /// <summary>
    /// Exactly 12 ASCII digits count as a UPC, e.g. "012345678905"; anything else, including an
    /// 11-digit code or empty text, goes to DetermineKeyword and ends as a bad keyword unless it
    /// matches one. A UPC equal to the loaded one is a rescan and only adds a step.
    /// </summary>
    private void DetermineScan()
    {
      if (txtScan.Text.Length == 12 && IsDigitsOnly(txtScan.Text) == true)
      {
        WorkingUPC = txtScan.Text;
        if (CurrentItem.UPC == WorkingUPC)
          A_RESCAN_UPC();
        else
          A_NEW_UPC();
      }
      else
        DetermineKeyword(txtScan.Text);
    }

    /// <summary>
    /// Keywords match exactly and case-sensitively, so "order" is rejected. MANUAL goes through
    /// PerformClick so it takes the same path as the button.
    /// </summary>
    private void DetermineKeyword(string kw)
    {
      switch (kw)
      {
          case "ORDER":
            ChangeMode(kw);
            break;
          case "INVENTORY":
            ChangeMode(kw);
            break;
          case "PARVALUE":
            ChangeMode(kw);
            break;
          case "MINUS":
            ModeMinusOne();
            break;
          case "MANUAL":
            btnManualEntry.PerformClick();
            break;
          case "DONE":
            Close();
            break;
          default:
            if (cbSounds.Checked) Snd.ErrSnd();
            MessageBox.Show("Bad Keyword " + kw + "!", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            break;

      }
    }
    /// <summary>
    /// Does nothing when the mode is unchanged, so repeated mode scans play no sound. Checked is
    /// set only when needed; the radio buttons share panelMode, so checking one unchecks the
    /// others. ORDER colours the order and dollars panels plus the order totals box, INVENTORY its
    /// panel and totals box, PARVALUE only its panel.
    /// </summary>
    private void ChangeMode(string AMode)
    {
      if (CurrentMode != AMode)
      {
        CurrentMode = AMode;
        ClearBackgrounds();
        switch (CurrentMode)
        {
          case "ORDER":
            if (!rbORDER.Checked) rbORDER.Checked = true;
            panelOrder.BackColor = CurrentColor;
            panelDollars.BackColor = CurrentColor;
            gbOrder.BackColor = CurrentColor;
            if (cbSounds.Checked) Snd.ModeSnd();
            break;
          case "INVENTORY":
            if (!rbINVENTORY.Checked) rbINVENTORY.Checked = true;
            panelInventory.BackColor = CurrentColor;
            gbInv.BackColor = CurrentColor;
            if (cbSounds.Checked) Snd.ModeSnd();
            break;
          case "PARVALUE":
            if (!rbPARVALUE.Checked) rbPARVALUE.Checked = true;
            panelParvalue.BackColor = CurrentColor;
            if (cbSounds.Checked) Snd.ModeSnd();
            break;
          default:
            if (cbSounds.Checked) Snd.ErrSnd();
            MessageBox.Show("Bad Mode", "BriefScan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            break;
        }
      }
    }

    /// <summary>
    /// The previous item is saved first, because LoadOneItem overwrites CurrentItem's fields. The
    /// scan itself then counts as one step in the current mode. A UPC that fails to load leaves
    /// the previous item loaded and unstepped.
    /// </summary>
    private void A_NEW_UPC()
    {
      if (!(CurrentItem.UPC == ""))
      {
        SaveTheItem();
      }
      LoadOneItem(WorkingUPC);
      if (CurrentItem.UPC != WorkingUPC) return;
      ModeAction(1);
      RefreshItems();
      // The grid is rebound after the save, then UpTopRow selects the new item's row in the fresh
      // data.
      LoadItemDataIntoGrid();
      UpTopRow();
      if (cbSounds.Checked) Snd.ModeSnd();
     }

    /// <summary>
    /// Linear search comparing each row's UPC text ordinally; returns the first matching index, or
    /// -1 when none match.
    /// </summary>
    private int FindUPCRow(string aUPC)
    {
      foreach (DataGridViewRow RowFound in dgvPick.Rows)
      {
        if (RowFound.Cells["UPC"].Value.ToString().Equals(aUPC))
        {
          return RowFound.Index;
        }
      }
      return -1;
    }

    /// <summary>
    /// Only steps the current count; nothing is saved or reloaded here.
    /// </summary>
    private void A_RESCAN_UPC()
    {
      ModeAction(1);
    } 

    /// <summary>
    /// Accepts only '0' to '9'; an empty string returns true, so callers also check the length.
    /// </summary>
    private bool IsDigitsOnly(string str)
    {
      foreach (char c in str)
      {
        if (c < '0' || c > '9')
          return false;
      }
      return true;
    }
    private void ModeMinusOne()
    {
      ModeAction(-1);
    }

    /// <summary>
    /// A -1 step on a count already at 0 is turned into 0, so counts never go below zero here:
    /// Order 0 with chg -1 stays 0 and, since chg is no longer 1, the down sound plays. Changes
    /// stay in CurrentItem until SaveTheItem writes them.
    /// </summary>
    private void ModeAction(int chg)
    {
      switch (CurrentMode)
      {
        case "ORDER":
          chg = (CurrentItem.Order != 0 || chg != -1) ? chg : 0;
          CurrentItem.Order = CurrentItem.Order + chg;
          txtOrder.Text = CurrentItem.Order.ToString();
          RefreshTotals(true);
          break;
        case "INVENTORY":
          chg = (CurrentItem.Inventory != 0 || chg != -1) ? chg : 0;
          CurrentItem.Inventory = CurrentItem.Inventory + chg;
          txtInventory.Text = CurrentItem.Inventory.ToString();
          RefreshTotals(true);
          break;
        case "PARVALUE":
          chg = (CurrentItem.ParValue != 0 || chg != -1) ? chg : 0;
          CurrentItem.ParValue = CurrentItem.ParValue + chg;
          txtParValue.Text = CurrentItem.ParValue.ToString();
          break;
      }
      if (cbSounds.Checked)
      {
        if (chg == 1)
          Snd.UpSnd();
        else
          Snd.DnSnd();
      }
    }
    /// <summary>
    /// Disposes the designer container, which holds toolTipReset, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

    /// <summary>
    /// Builds and lays out the controls and wires every event handler, including Load and
    /// FormClosing, so frmScan_Load and the save on close depend on this wiring. txtScan starts as
    /// "UPC" until NoScanYet clears it, and sounds start enabled.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.dgvPick = new System.Windows.Forms.DataGridView();
      this.lblItem = new System.Windows.Forms.Label();
      this.txtDescription = new System.Windows.Forms.TextBox();
      this.panelMode = new System.Windows.Forms.Panel();
      this.rbORDER = new System.Windows.Forms.RadioButton();
      this.rbPARVALUE = new System.Windows.Forms.RadioButton();
      this.rbINVENTORY = new System.Windows.Forms.RadioButton();
      this.lblOrder = new System.Windows.Forms.Label();
      this.txtOrder = new System.Windows.Forms.TextBox();
      this.lblInventory = new System.Windows.Forms.Label();
      this.txtInventory = new System.Windows.Forms.TextBox();
      this.lblParValue = new System.Windows.Forms.Label();
      this.txtParValue = new System.Windows.Forms.TextBox();
      this.lblOnHand = new System.Windows.Forms.Label();
      this.lblOnHandValue = new System.Windows.Forms.Label();
      this.lblPrice = new System.Windows.Forms.Label();
      this.lblPriceValue = new System.Windows.Forms.Label();
      this.lblDollars = new System.Windows.Forms.Label();
      this.txtDollars = new System.Windows.Forms.TextBox();
      this.panelOrder = new System.Windows.Forms.Panel();
      this.panelParvalue = new System.Windows.Forms.Panel();
      this.panelInventory = new System.Windows.Forms.Panel();
      this.panelDollars = new System.Windows.Forms.Panel();
      this.txtScan = new System.Windows.Forms.TextBox();
      this.cbSounds = new System.Windows.Forms.CheckBox();
      this.btnDone = new System.Windows.Forms.Button();
      this.btnReset = new System.Windows.Forms.Button();
      this.lblSKU = new System.Windows.Forms.Label();
      this.txtSKU = new System.Windows.Forms.TextBox();
      this.toolTipReset = new System.Windows.Forms.ToolTip(this.components);
      this.btnMinus = new System.Windows.Forms.Button();
      this.lblMSRP = new System.Windows.Forms.Label();
      this.txtMSRP = new System.Windows.Forms.TextBox();
      this.gbInv = new System.Windows.Forms.GroupBox();
      this.txtTotalInvDollars = new System.Windows.Forms.TextBox();
      this.txtTotalInvCases = new System.Windows.Forms.TextBox();
      this.lbltdinv = new System.Windows.Forms.Label();
      this.lbltcinv = new System.Windows.Forms.Label();
      this.gbOrder = new System.Windows.Forms.GroupBox();
      this.txtTotalOrderDollars = new System.Windows.Forms.TextBox();
      this.txtTotalOrderCases = new System.Windows.Forms.TextBox();
      this.lbltdord = new System.Windows.Forms.Label();
      this.lblordtc = new System.Windows.Forms.Label();
      this.btnAddTo = new System.Windows.Forms.Button();
      this.btnManualEntry = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPick)).BeginInit();
      this.panelMode.SuspendLayout();
      this.panelOrder.SuspendLayout();
      this.panelParvalue.SuspendLayout();
      this.panelInventory.SuspendLayout();
      this.panelDollars.SuspendLayout();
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
      this.dgvPick.Location = new System.Drawing.Point(140, 143);
      this.dgvPick.Name = "dgvPick";
      this.dgvPick.ReadOnly = true;
      this.dgvPick.Size = new System.Drawing.Size(956, 412);
      this.dgvPick.TabIndex = 0;
      this.dgvPick.TabStop = false;
      this.dgvPick.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPick_CellContentClick);
      this.dgvPick.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPick_ColumnHeaderMouseClick);
      // 
      // lblItem
      // 
      this.lblItem.AutoSize = true;
      this.lblItem.Location = new System.Drawing.Point(137, 12);
      this.lblItem.Name = "lblItem";
      this.lblItem.Size = new System.Drawing.Size(67, 13);
      this.lblItem.TabIndex = 10;
      this.lblItem.Text = "Current Item:";
      // 
      // txtDescription
      // 
      this.txtDescription.BackColor = System.Drawing.SystemColors.Control;
      this.txtDescription.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtDescription.Location = new System.Drawing.Point(210, 9);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.ReadOnly = true;
      this.txtDescription.Size = new System.Drawing.Size(410, 20);
      this.txtDescription.TabIndex = 12;
      this.txtDescription.TabStop = false;
      // 
      // panelMode
      // 
      this.panelMode.Controls.Add(this.rbORDER);
      this.panelMode.Controls.Add(this.rbPARVALUE);
      this.panelMode.Controls.Add(this.rbINVENTORY);
      this.panelMode.Location = new System.Drawing.Point(15, 143);
      this.panelMode.Name = "panelMode";
      this.panelMode.Size = new System.Drawing.Size(118, 75);
      this.panelMode.TabIndex = 13;
      // 
      // rbORDER
      // 
      this.rbORDER.AutoSize = true;
      this.rbORDER.Location = new System.Drawing.Point(3, 3);
      this.rbORDER.Name = "rbORDER";
      this.rbORDER.Size = new System.Drawing.Size(51, 17);
      this.rbORDER.TabIndex = 14;
      this.rbORDER.Text = "Order";
      this.rbORDER.UseVisualStyleBackColor = true;
      this.rbORDER.Click += new System.EventHandler(this.rbORDER_Click);
      // 
      // rbPARVALUE
      // 
      this.rbPARVALUE.AutoSize = true;
      this.rbPARVALUE.Location = new System.Drawing.Point(3, 49);
      this.rbPARVALUE.Name = "rbPARVALUE";
      this.rbPARVALUE.Size = new System.Drawing.Size(71, 17);
      this.rbPARVALUE.TabIndex = 14;
      this.rbPARVALUE.Text = "Par Value";
      this.rbPARVALUE.UseVisualStyleBackColor = true;
      this.rbPARVALUE.Click += new System.EventHandler(this.rbPARVALUE_Click);
      // 
      // rbINVENTORY
      // 
      this.rbINVENTORY.AutoSize = true;
      this.rbINVENTORY.Location = new System.Drawing.Point(3, 26);
      this.rbINVENTORY.Name = "rbINVENTORY";
      this.rbINVENTORY.Size = new System.Drawing.Size(69, 17);
      this.rbINVENTORY.TabIndex = 14;
      this.rbINVENTORY.Text = "Inventory";
      this.rbINVENTORY.UseVisualStyleBackColor = true;
      this.rbINVENTORY.Click += new System.EventHandler(this.rbINVENTORY_Click);
      // 
      // lblOrder
      // 
      this.lblOrder.AutoSize = true;
      this.lblOrder.Location = new System.Drawing.Point(3, 9);
      this.lblOrder.Name = "lblOrder";
      this.lblOrder.Size = new System.Drawing.Size(36, 13);
      this.lblOrder.TabIndex = 15;
      this.lblOrder.Text = "Order:";
      // 
      // txtOrder
      // 
      this.txtOrder.BackColor = System.Drawing.SystemColors.Control;
      this.txtOrder.Location = new System.Drawing.Point(41, 6);
      this.txtOrder.Name = "txtOrder";
      this.txtOrder.ReadOnly = true;
      this.txtOrder.Size = new System.Drawing.Size(34, 20);
      this.txtOrder.TabIndex = 18;
      this.txtOrder.TabStop = false;
      this.txtOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblInventory
      // 
      this.lblInventory.AutoSize = true;
      this.lblInventory.Location = new System.Drawing.Point(3, 10);
      this.lblInventory.Name = "lblInventory";
      this.lblInventory.Size = new System.Drawing.Size(54, 13);
      this.lblInventory.TabIndex = 19;
      this.lblInventory.Text = "Inventory:";
      // 
      // txtInventory
      // 
      this.txtInventory.BackColor = System.Drawing.SystemColors.Control;
      this.txtInventory.Location = new System.Drawing.Point(63, 7);
      this.txtInventory.Name = "txtInventory";
      this.txtInventory.ReadOnly = true;
      this.txtInventory.Size = new System.Drawing.Size(39, 20);
      this.txtInventory.TabIndex = 20;
      this.txtInventory.TabStop = false;
      this.txtInventory.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblParValue
      // 
      this.lblParValue.AutoSize = true;
      this.lblParValue.Location = new System.Drawing.Point(3, 9);
      this.lblParValue.Name = "lblParValue";
      this.lblParValue.Size = new System.Drawing.Size(56, 13);
      this.lblParValue.TabIndex = 21;
      this.lblParValue.Text = "Par Value:";
      // 
      // txtParValue
      // 
      this.txtParValue.BackColor = System.Drawing.SystemColors.Control;
      this.txtParValue.ForeColor = System.Drawing.Color.Black;
      this.txtParValue.Location = new System.Drawing.Point(65, 6);
      this.txtParValue.Name = "txtParValue";
      this.txtParValue.ReadOnly = true;
      this.txtParValue.Size = new System.Drawing.Size(46, 20);
      this.txtParValue.TabIndex = 22;
      this.txtParValue.TabStop = false;
      this.txtParValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lblOnHand
      // 
      this.lblOnHand.AutoSize = true;
      this.lblOnHand.Location = new System.Drawing.Point(461, 49);
      this.lblOnHand.Name = "lblOnHand";
      this.lblOnHand.Size = new System.Drawing.Size(53, 13);
      this.lblOnHand.TabIndex = 23;
      this.lblOnHand.Text = "On Hand:";
      // 
      // lblOnHandValue
      // 
      this.lblOnHandValue.AutoSize = true;
      this.lblOnHandValue.Location = new System.Drawing.Point(520, 50);
      this.lblOnHandValue.Name = "lblOnHandValue";
      this.lblOnHandValue.Size = new System.Drawing.Size(22, 13);
      this.lblOnHandValue.TabIndex = 24;
      this.lblOnHandValue.Text = "xxx";
      // 
      // lblPrice
      // 
      this.lblPrice.AutoSize = true;
      this.lblPrice.Location = new System.Drawing.Point(558, 50);
      this.lblPrice.Name = "lblPrice";
      this.lblPrice.Size = new System.Drawing.Size(34, 13);
      this.lblPrice.TabIndex = 25;
      this.lblPrice.Text = "Price:";
      // 
      // lblPriceValue
      // 
      this.lblPriceValue.AutoSize = true;
      this.lblPriceValue.Location = new System.Drawing.Point(598, 49);
      this.lblPriceValue.Name = "lblPriceValue";
      this.lblPriceValue.Size = new System.Drawing.Size(22, 13);
      this.lblPriceValue.TabIndex = 26;
      this.lblPriceValue.Text = "xxx";
      // 
      // lblDollars
      // 
      this.lblDollars.AutoSize = true;
      this.lblDollars.Location = new System.Drawing.Point(3, 13);
      this.lblDollars.Name = "lblDollars";
      this.lblDollars.Size = new System.Drawing.Size(28, 13);
      this.lblDollars.TabIndex = 27;
      this.lblDollars.Text = "$$$:";
      // 
      // txtDollars
      // 
      this.txtDollars.BackColor = System.Drawing.SystemColors.Control;
      this.txtDollars.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtDollars.Location = new System.Drawing.Point(37, 10);
      this.txtDollars.Name = "txtDollars";
      this.txtDollars.ReadOnly = true;
      this.txtDollars.Size = new System.Drawing.Size(100, 20);
      this.txtDollars.TabIndex = 28;
      this.txtDollars.TabStop = false;
      this.txtDollars.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // panelOrder
      // 
      this.panelOrder.Controls.Add(this.lblOrder);
      this.panelOrder.Controls.Add(this.txtOrder);
      this.panelOrder.Location = new System.Drawing.Point(140, 37);
      this.panelOrder.Name = "panelOrder";
      this.panelOrder.Size = new System.Drawing.Size(78, 37);
      this.panelOrder.TabIndex = 29;
      // 
      // panelParvalue
      // 
      this.panelParvalue.Controls.Add(this.lblParValue);
      this.panelParvalue.Controls.Add(this.txtParValue);
      this.panelParvalue.Location = new System.Drawing.Point(338, 38);
      this.panelParvalue.Name = "panelParvalue";
      this.panelParvalue.Size = new System.Drawing.Size(117, 36);
      this.panelParvalue.TabIndex = 30;
      // 
      // panelInventory
      // 
      this.panelInventory.Controls.Add(this.lblInventory);
      this.panelInventory.Controls.Add(this.txtInventory);
      this.panelInventory.Location = new System.Drawing.Point(224, 35);
      this.panelInventory.Name = "panelInventory";
      this.panelInventory.Size = new System.Drawing.Size(108, 39);
      this.panelInventory.TabIndex = 31;
      // 
      // panelDollars
      // 
      this.panelDollars.Controls.Add(this.lblDollars);
      this.panelDollars.Controls.Add(this.txtDollars);
      this.panelDollars.Location = new System.Drawing.Point(671, 38);
      this.panelDollars.Name = "panelDollars";
      this.panelDollars.Size = new System.Drawing.Size(158, 38);
      this.panelDollars.TabIndex = 32;
      // 
      // txtScan
      // 
      this.txtScan.BackColor = System.Drawing.Color.White;
      this.txtScan.ForeColor = System.Drawing.Color.Black;
      this.txtScan.Location = new System.Drawing.Point(15, 492);
      this.txtScan.Name = "txtScan";
      this.txtScan.Size = new System.Drawing.Size(104, 20);
      this.txtScan.TabIndex = 0;
      this.txtScan.Text = "UPC";
      this.txtScan.Enter += new System.EventHandler(this.txtScan_Enter);
      this.txtScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScan_KeyDown);
      this.txtScan.Leave += new System.EventHandler(this.txtScan_Leave);
      // 
      // cbSounds
      // 
      this.cbSounds.AutoSize = true;
      this.cbSounds.Checked = true;
      this.cbSounds.CheckState = System.Windows.Forms.CheckState.Checked;
      this.cbSounds.Location = new System.Drawing.Point(15, 518);
      this.cbSounds.Name = "cbSounds";
      this.cbSounds.Size = new System.Drawing.Size(62, 17);
      this.cbSounds.TabIndex = 35;
      this.cbSounds.TabStop = false;
      this.cbSounds.Text = "Sounds";
      this.cbSounds.UseVisualStyleBackColor = true;
      // 
      // btnDone
      // 
      this.btnDone.Location = new System.Drawing.Point(16, 339);
      this.btnDone.Name = "btnDone";
      this.btnDone.Size = new System.Drawing.Size(117, 47);
      this.btnDone.TabIndex = 37;
      this.btnDone.TabStop = false;
      this.btnDone.Text = "Done";
      this.btnDone.UseVisualStyleBackColor = true;
      this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
      // 
      // btnReset
      // 
      this.btnReset.Location = new System.Drawing.Point(15, 25);
      this.btnReset.Name = "btnReset";
      this.btnReset.Size = new System.Drawing.Size(118, 49);
      this.btnReset.TabIndex = 38;
      this.btnReset.TabStop = false;
      this.btnReset.Text = "Reset Values ->";
      this.btnReset.UseVisualStyleBackColor = true;
      this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
      // 
      // lblSKU
      // 
      this.lblSKU.AutoSize = true;
      this.lblSKU.Location = new System.Drawing.Point(626, 12);
      this.lblSKU.Name = "lblSKU";
      this.lblSKU.Size = new System.Drawing.Size(32, 13);
      this.lblSKU.TabIndex = 39;
      this.lblSKU.Text = "SKU:";
      // 
      // txtSKU
      // 
      this.txtSKU.BackColor = System.Drawing.SystemColors.Control;
      this.txtSKU.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtSKU.Location = new System.Drawing.Point(671, 12);
      this.txtSKU.Name = "txtSKU";
      this.txtSKU.ReadOnly = true;
      this.txtSKU.Size = new System.Drawing.Size(158, 20);
      this.txtSKU.TabIndex = 40;
      this.txtSKU.TabStop = false;
      // 
      // btnMinus
      // 
      this.btnMinus.Location = new System.Drawing.Point(15, 80);
      this.btnMinus.Name = "btnMinus";
      this.btnMinus.Size = new System.Drawing.Size(118, 49);
      this.btnMinus.TabIndex = 41;
      this.btnMinus.Text = "Minus One";
      this.btnMinus.UseVisualStyleBackColor = true;
      this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
      // 
      // lblMSRP
      // 
      this.lblMSRP.AutoSize = true;
      this.lblMSRP.Location = new System.Drawing.Point(857, 12);
      this.lblMSRP.Name = "lblMSRP";
      this.lblMSRP.Size = new System.Drawing.Size(41, 13);
      this.lblMSRP.TabIndex = 42;
      this.lblMSRP.Text = "MSRP:";
      // 
      // txtMSRP
      // 
      this.txtMSRP.Location = new System.Drawing.Point(904, 9);
      this.txtMSRP.Name = "txtMSRP";
      this.txtMSRP.ReadOnly = true;
      this.txtMSRP.Size = new System.Drawing.Size(79, 20);
      this.txtMSRP.TabIndex = 43;
      this.txtMSRP.TabStop = false;
      // 
      // gbInv
      // 
      this.gbInv.Controls.Add(this.txtTotalInvDollars);
      this.gbInv.Controls.Add(this.txtTotalInvCases);
      this.gbInv.Controls.Add(this.lbltdinv);
      this.gbInv.Controls.Add(this.lbltcinv);
      this.gbInv.Location = new System.Drawing.Point(140, 80);
      this.gbInv.Name = "gbInv";
      this.gbInv.Size = new System.Drawing.Size(188, 60);
      this.gbInv.TabIndex = 44;
      this.gbInv.TabStop = false;
      this.gbInv.Text = "Total Inventory";
      // 
      // txtTotalInvDollars
      // 
      this.txtTotalInvDollars.Location = new System.Drawing.Point(61, 37);
      this.txtTotalInvDollars.Name = "txtTotalInvDollars";
      this.txtTotalInvDollars.Size = new System.Drawing.Size(100, 20);
      this.txtTotalInvDollars.TabIndex = 47;
      // 
      // txtTotalInvCases
      // 
      this.txtTotalInvCases.Location = new System.Drawing.Point(61, 16);
      this.txtTotalInvCases.Name = "txtTotalInvCases";
      this.txtTotalInvCases.Size = new System.Drawing.Size(100, 20);
      this.txtTotalInvCases.TabIndex = 46;
      // 
      // lbltdinv
      // 
      this.lbltdinv.AutoSize = true;
      this.lbltdinv.Location = new System.Drawing.Point(16, 37);
      this.lbltdinv.Name = "lbltdinv";
      this.lbltdinv.Size = new System.Drawing.Size(28, 13);
      this.lbltdinv.TabIndex = 1;
      this.lbltdinv.Text = "$$$:";
      // 
      // lbltcinv
      // 
      this.lbltcinv.AutoSize = true;
      this.lbltcinv.Location = new System.Drawing.Point(16, 16);
      this.lbltcinv.Name = "lbltcinv";
      this.lbltcinv.Size = new System.Drawing.Size(34, 13);
      this.lbltcinv.TabIndex = 0;
      this.lbltcinv.Text = "Units:";
      // 
      // gbOrder
      // 
      this.gbOrder.Controls.Add(this.txtTotalOrderDollars);
      this.gbOrder.Controls.Add(this.txtTotalOrderCases);
      this.gbOrder.Controls.Add(this.lbltdord);
      this.gbOrder.Controls.Add(this.lblordtc);
      this.gbOrder.Location = new System.Drawing.Point(671, 80);
      this.gbOrder.Name = "gbOrder";
      this.gbOrder.Size = new System.Drawing.Size(188, 60);
      this.gbOrder.TabIndex = 45;
      this.gbOrder.TabStop = false;
      this.gbOrder.Text = "Total Order";
      // 
      // txtTotalOrderDollars
      // 
      this.txtTotalOrderDollars.Location = new System.Drawing.Point(60, 37);
      this.txtTotalOrderDollars.Name = "txtTotalOrderDollars";
      this.txtTotalOrderDollars.ReadOnly = true;
      this.txtTotalOrderDollars.Size = new System.Drawing.Size(98, 20);
      this.txtTotalOrderDollars.TabIndex = 3;
      // 
      // txtTotalOrderCases
      // 
      this.txtTotalOrderCases.Location = new System.Drawing.Point(60, 16);
      this.txtTotalOrderCases.Name = "txtTotalOrderCases";
      this.txtTotalOrderCases.ReadOnly = true;
      this.txtTotalOrderCases.Size = new System.Drawing.Size(99, 20);
      this.txtTotalOrderCases.TabIndex = 2;
      // 
      // lbltdord
      // 
      this.lbltdord.AutoSize = true;
      this.lbltdord.Location = new System.Drawing.Point(15, 39);
      this.lbltdord.Name = "lbltdord";
      this.lbltdord.Size = new System.Drawing.Size(28, 13);
      this.lbltdord.TabIndex = 1;
      this.lbltdord.Text = "$$$:";
      // 
      // lblordtc
      // 
      this.lblordtc.AutoSize = true;
      this.lblordtc.Location = new System.Drawing.Point(15, 16);
      this.lblordtc.Name = "lblordtc";
      this.lblordtc.Size = new System.Drawing.Size(34, 13);
      this.lblordtc.TabIndex = 0;
      this.lblordtc.Text = "Units:";
      // 
      // btnAddTo
      // 
      this.btnAddTo.Location = new System.Drawing.Point(15, 233);
      this.btnAddTo.Name = "btnAddTo";
      this.btnAddTo.Size = new System.Drawing.Size(118, 47);
      this.btnAddTo.TabIndex = 46;
      this.btnAddTo.Text = "Add To Order Guide";
      this.btnAddTo.UseVisualStyleBackColor = true;
      this.btnAddTo.Click += new System.EventHandler(this.btnAddTo_Click);
      // 
      // btnManualEntry
      // 
      this.btnManualEntry.Location = new System.Drawing.Point(17, 286);
      this.btnManualEntry.Name = "btnManualEntry";
      this.btnManualEntry.Size = new System.Drawing.Size(116, 47);
      this.btnManualEntry.TabIndex = 47;
      this.btnManualEntry.Text = "Manual Entry";
      this.btnManualEntry.UseVisualStyleBackColor = true;
      this.btnManualEntry.Click += new System.EventHandler(this.btnManualEntry_Click);
      // 
      // frmScan
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1108, 567);
      this.Controls.Add(this.btnManualEntry);
      this.Controls.Add(this.btnAddTo);
      this.Controls.Add(this.gbOrder);
      this.Controls.Add(this.gbInv);
      this.Controls.Add(this.txtMSRP);
      this.Controls.Add(this.lblMSRP);
      this.Controls.Add(this.btnMinus);
      this.Controls.Add(this.txtSKU);
      this.Controls.Add(this.lblSKU);
      this.Controls.Add(this.btnReset);
      this.Controls.Add(this.btnDone);
      this.Controls.Add(this.cbSounds);
      this.Controls.Add(this.txtScan);
      this.Controls.Add(this.panelDollars);
      this.Controls.Add(this.panelInventory);
      this.Controls.Add(this.panelParvalue);
      this.Controls.Add(this.panelOrder);
      this.Controls.Add(this.lblPriceValue);
      this.Controls.Add(this.lblPrice);
      this.Controls.Add(this.lblOnHandValue);
      this.Controls.Add(this.lblOnHand);
      this.Controls.Add(this.panelMode);
      this.Controls.Add(this.txtDescription);
      this.Controls.Add(this.lblItem);
      this.Controls.Add(this.dgvPick);
      this.Name = "frmScan";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScan_FormClosing);
      this.Load += new System.EventHandler(this.frmScan_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgvPick)).EndInit();
      this.panelMode.ResumeLayout(false);
      this.panelMode.PerformLayout();
      this.panelOrder.ResumeLayout(false);
      this.panelOrder.PerformLayout();
      this.panelParvalue.ResumeLayout(false);
      this.panelParvalue.PerformLayout();
      this.panelInventory.ResumeLayout(false);
      this.panelInventory.PerformLayout();
      this.panelDollars.ResumeLayout(false);
      this.panelDollars.PerformLayout();
      this.gbInv.ResumeLayout(false);
      this.gbInv.PerformLayout();
      this.gbOrder.ResumeLayout(false);
      this.gbOrder.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
