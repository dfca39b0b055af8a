/*
 * Builds SQL Server statement text for accounts, work-order items, item lookups, pricing,
 * quarterly sales and store totals; nothing here runs a query. Values are pasted straight into the
 * text: numbers through ToString, and strings through SqlText, which doubles single quotes.
 * qAllItems takes its five quarterly columns from QuarterlySales. QuarterlySales reads the shared
 * login from Globals and uses StartQtr and EndQtr to emit date expressions evaluated against
 * GETDATE() on the server.
 */
using System;

namespace zaldeLio
{
    public class Queries
    {
        public String qAllCustomers()
        {
            return "select AccountNumber, CompanyName, Address1, City, State, Phone, AccountID from ACCOUNTS order by CompanyName";
        }

        /// <summary>
        /// The account ID is compared as a quoted string, leaving SQL Server to convert it.
        /// WorkOrderID is -1 when the account has no WorkOrder row, and the subquery must find at
        /// most one row or the statement fails.
        /// </summary>
        public String qOneCustomer(int TheAccountID)
        {
            String sQ = "";
            sQ += "select a.AccountNumber, ";
            sQ += "a.CompanyName, ";
            sQ += "a.CatalogIDs, ";
            sQ += "IsNull((select wo.WorkOrderID from WorkOrder wo where wo.AccountID=a.AccountID),-1) as WorkOrderID ";
            sQ += "from Accounts a ";
            sQ += "where AccountID = '" + TheAccountID.ToString() + "'";

            return sQ;
        }

        /// <summary>
        /// Returns one row per item on the account's work order, ordered by distributor SKU. The
        /// inner join excludes items absent from WorkOrderItems, and missing counts and retail
        /// price come back as 0.
        /// </summary>
        public String qAllItems(int TheAccountID, String TheCatalogID)
        {
            String sQ = "";
            sQ += "select i.ItemID,";
            sQ += "i.DistributorSKU as SKU,";
            sQ += "i.UPC,";
            sQ += "i.Description,";
            sQ += "IsNull(i.RetailPrice,0.00) as RetailPrice,";
            sQ += "IsNull(i.QtyOnHand,0) as QtyOnHand,";
            sQ += "IsNull(woi.caseqty,0) as ORDERS,";
            sQ += "IsNUll(woi.inv,0) as INVENTORY,";
            sQ += "IsNUll(woi.par,0) as PARVALUE,";

            // Each call emits a column ending in ", ", so the next column appends directly.
            // Together they produce QTR0 (the current quarter) through QTR4 (four quarters back).
            sQ += QuarterlySales(TheAccountID, 0);
            sQ += QuarterlySales(TheAccountID, -1);
            sQ += QuarterlySales(TheAccountID, -2);
            sQ += QuarterlySales(TheAccountID, -3);
            sQ += QuarterlySales(TheAccountID, -4);

            // TheCatalogID goes in unquoted, so it must be valid SQL as is. PRICE stays NULL when
            // no pricing row exists, and the subquery must match at most one row.
            sQ += "(select CPRICE0 from PricingScheme ps where ps.ItemID=i.ItemID and ps.CatalogID =" + TheCatalogID + ") as PRICE, ";

            sQ += "IsNull((select AttributeValue from ItemAttributes where ItemID = i.ItemID and AttributeName='IMAGE'),'') as IMAGE ";

            sQ += "from Items i INNER JOIN WorkOrderItems woi ON (woi.ItemID=i.ItemID and woi.AccountID=" + TheAccountID.ToString() + ") ";

            sQ += "order by i.DistributorSKU";
            return sQ;
        }

        /// <summary>
        /// Same columns as qAllItems without the quarterly sales, narrowed to the item whose UPC
        /// equals TheUPC. The catalog and account IDs come from the customer.
        /// </summary>
        public String qOneItem(BriefScan.Customer TheAccount,String TheUPC)
        {
            String sQ = "";
            sQ += "select i.ItemID,";
            sQ += "i.DistributorSKU as SKU,";
            sQ += "i.UPC,";
            sQ += "i.Description,";
            sQ += "IsNull(i.RetailPrice,0) as RetailPrice,";
            sQ += "IsNull(i.QtyOnHand,0) as QtyOnHand,";
            sQ += "IsNull(woi.caseqty,0) as ORDERS,";
            sQ += "IsNUll(woi.inv,0) as INVENTORY,";
            sQ += "IsNUll(woi.par,0) as PARVALUE,";

            sQ += "(select CPRICE0 from PricingScheme ps where ps.ItemID=i.ItemID and ps.CatalogID =" + TheAccount.CatalogIDs + ") as PRICE, ";

            sQ += "IsNull((select AttributeValue from ItemAttributes where ItemID = i.ItemID and AttributeName='IMAGE'),'') as IMAGE ";

            sQ += "from Items i INNER JOIN WorkOrderItems woi ON (woi.ItemID=i.ItemID and woi.AccountID=" + TheAccount.AccountID + ") ";
            sQ += "where i.UPC='" + SqlText(TheUPC) + "'";

            return sQ;
        }

        /// <summary>
        /// Price is CPRICE0 for the item in the customer's catalog, and an empty result means no
        /// pricing row.
        /// </summary>
        public String qGetPricing(BriefScan.Customer TheAccount,int TheItemID)
        {
            String sQ = "";

            sQ += "select CPRICE0 as Price ";
            sQ += "from PricingScheme ";
            sQ += "where ItemID = " + TheItemID.ToString() + " ";
            sQ += "and CatalogID = " + TheAccount.CatalogIDs;

            return sQ;
        }
        /// <summary>
        /// Writes the item's order, inventory and par counts to its one row, matched by account,
        /// work order and item.
        /// </summary>
        public String qUpdateOneItem(BriefScan.Customer TheAccount,BriefScan.Items TheItem)
        {
            String sQ = "";
            sQ += "update WorkOrderItems ";
            sQ += "set CASEQTY = " + TheItem.Order.ToString() + ", ";
            sQ += "INV = " + TheItem.Inventory.ToString() + ", ";
            sQ += "PAR = " + TheItem.ParValue.ToString() + " ";
            sQ += "where AccountID = " + TheAccount.AccountID.ToString() + " ";
            sQ += "and WorkOrderID = " + TheAccount.WorkOrderID.ToString() + " ";
            sQ += "and ItemID = " + TheItem.ItemID;

            return sQ;
        }

        /// <summary>
        /// IsNull turns the NULL that MAX gives over no rows into 0, so an empty work order reports
        /// 0.
        /// </summary>
        public String qMaxLineItemNumber(BriefScan.Customer TheAccount)
        {
            String sQ = "";
            sQ += "select IsNull(max(LineItemNumber),0) as MLIN ";
            sQ += "from WorkOrderItems woi ";
            sQ += "where woi.AccountID = " + TheAccount.AccountID.ToString() + " ";
            sQ += "and woi.WorkOrderID = " + TheAccount.WorkOrderID.ToString() + " ";

            return sQ;

        }

        /// <summary>
        /// Creates a WORKORDER row for the account with WorkOrderID fixed at 3 and WOType at 1.
        /// </summary>
        public String qInsertIntoWorkOrder(int AnAccount)
        {
            String sQ = "";
            sQ += "Insert Into WORKORDER ";
            sQ += "(AccountID,WorkOrderID,WOType) ";
            sQ += "values(";
            sQ += AnAccount + ",";
            sQ += "3,1)";

            return sQ;
        }

        /// <summary>
        /// The value list must keep the same order as the column list. Numeric fields go in through
        /// ToString. SpecialFlag, DiscountAmount, PriceOverride and LineComment go in as quoted
        /// text passed through SqlText.
        /// </summary>
        public String qInsertIntoWOI(BriefScan.WorkOrderItems AWOI)
        {
            String sQ = "";
            sQ += "Insert Into WORKORDERITEMS ";
            sQ += "(AccountID,WorkOrderID,ItemID,CatalogID,CaseQTY,SingleQty,CDistPrice,";
            sQ += "SDistPrice,LastQty,OrderCount,LineItemNumber,SpecialFlag,DiscountAmount,";
            sQ += "PriceOverride,par,inv,RetailPrice,Warehouse,LineComment,HTDItemCount) ";
            sQ += "values(";
            sQ += AWOI.AccountID.ToString() + ",";
            sQ += AWOI.WorkOrderID.ToString() + ",";
            sQ += AWOI.ItemID.ToString() + ",";
            sQ += AWOI.CatalogID.ToString() + ",";
            sQ += AWOI.CaseQty.ToString() + ",";
            sQ += AWOI.SingleQty.ToString() + ",";
            sQ += AWOI.CDistPrice.ToString() + ",";
            sQ += AWOI.SDistPrice.ToString() + ",";
            sQ += AWOI.LastQty.ToString() + ",";
            sQ += AWOI.OrderCount.ToString() + ",";
            sQ += AWOI.LineItemNumber.ToString() + ",";
            sQ += "'" + SqlText(AWOI.SpecialFlag) + "',";
            sQ += "'" + SqlText(AWOI.DiscountAmount) + "',";
            sQ += "'" + SqlText(AWOI.PriceOverride) + "',";
            sQ += AWOI.par.ToString() + ",";
            sQ += AWOI.inv.ToString() + ",";
            sQ += AWOI.RetailPrice.ToString() + ",";
            sQ += AWOI.Warehouse.ToString() + ",";
            sQ += "'" + SqlText(AWOI.LineComment) + "',";
            sQ += AWOI.HTDItemCount.ToString();
            sQ += ")";

            return sQ;
        }

        /// <summary>
        /// Matches when the text equals either the distributor SKU or the UPC of an item on the
        /// account's work order items, so either code finds the row.
        /// </summary>
        public String qSKUinWOI(BriefScan.Customer TheAccount, String TheSKU)
        {
            String sQ = "";
            sQ += "select i.DistributorSKU as SKU ";
            sQ += "from Items i INNER JOIN WorkOrderItems woi ON (woi.ItemID=i.ItemID and woi.AccountID=" + TheAccount.AccountID.ToString() + ") ";
            sQ += "where ";
            sQ += "(i.DistributorSKU='" + SqlText(TheSKU) + "') or (i.UPC='" + SqlText(TheSKU) + "')";

            return sQ;
        }

        /// <summary>
        /// Lists work-order lines with a positive case quantity, priced at the stored CDistPrice
        /// rather than the catalog price.
        /// </summary>
        public String qSalesProposal(BriefScan.Customer TheAccount)
        {
            String sQ = "";

            sQ += "select i.DistributorSKU as SKU, ";
            sQ += "i.Description, ";
            sQ += "i.UPC, ";
            sQ += "IsNull(i.RetailPrice,0) as RetailPrice, ";
            sQ += "woi.CaseQty, ";
            sQ += "woi.CDistPrice as Price ";
            sQ += "from WorkOrderItems woi ";
            sQ += "INNER JOIN Items i ON (woi.ItemID = i.ItemID) ";
            sQ += "where woi.AccountID = " + TheAccount.AccountID.ToString() + " ";
            sQ += "and woi.WorkOrderID = " + TheAccount.WorkOrderID.ToString() + " ";
            sQ += "and woi.CaseQty > 0 ";

            return sQ;
        }

        /// <summary>
        /// Produces one select-list column: the login's total case quantity of the current item for
        /// this account within quarter Qtr, or 0 when there are no sales. The where clause fixes
        /// every group-by key, so the subquery yields at most one row. Qtr -2 is aliased QTR2.
        /// </summary>
        private String QuarterlySales(int custAcct, int Qtr)
        {
            string sQ = "";
            sQ += "IsNull((";
            sQ += "select ";
            sQ += "sum(ohi.CQty) ";
            sQ += "from ";
            sQ += "OrderHistoryItems ohi ";
            sQ += "INNER JOIN ";
            sQ += "OrderHistory oh ";
            sQ += "ON (ohi.OrderNumber = oh.OrderNumber) ";
            sQ += "where ";
            // Convert.ToString turns an unset static login into an empty string.
            sQ += "oh.DSRAccount = '" + SqlText(BriefScan.Globals.TheLogin) + "' ";
            sQ += "and oh.AccountID = " + custAcct.ToString() + " ";
            sQ += "and ohi.ItemID = i.ItemID ";
            sQ += "and oh.ActivateDate >= " + StartQtr(Qtr) + " ";
            sQ += "and oh.ActivateDate <= " + EndQtr(Qtr) + " ";
            sQ += "group by oh.AccountID,oh.DSRAccount,ohi.ItemID ";
            sQ += "),0) as ";
            sQ += "QTR" + Math.Abs(Qtr).ToString() + ", ";

            return sQ;
        }
        /// <summary>
        /// Last day of quarter Q, taken as one day before the next quarter starts. For Q = -1 that
        /// is the day before the current quarter began.
        /// </summary>
        private String EndQtr(int Q)
        {
            string sQ = "";
            sQ += "DATEADD(dd,-1," + StartQtr(Q + 1) + ")";
            return sQ;
        }
        /// <summary>
        /// DATEDIFF counts whole quarters from SQL Server's base date 0 to today. Adding Q and
        /// converting back gives the first day of the quarter Q steps away: Q = 0 is the current
        /// quarter's first day, and Q = -4 is the same quarter a year earlier.
        /// </summary>
        private String StartQtr(int Q)
        {
            string sQ = "";
            sQ += "DATEADD(q,DATEDIFF(q,0,GETDATE()) + " + Q.ToString() + ",0)";
            return sQ;
        }

        /// <summary>
        /// Sets inv to 0 on every row of the customer's work order in one statement, leaving par
        /// and case quantities alone.
        /// </summary>
        public String qZeroInventory(BriefScan.Customer TheAccount)
        {
            String sQ = "";
            sQ += "update WorkOrderItems ";
            sQ += "set inv = 0 ";
            sQ += "where ";
            sQ += "AccountID = " + TheAccount.AccountID.ToString() + " ";
            sQ += "and WorkOrderID = " + TheAccount.WorkOrderID.ToString() + " ";

            return sQ;

        }

        /// <summary>
        /// TOD sums CaseQty times CDistPrice, TOC sums CaseQty, TID sums inv times CDistPrice and
        /// TIC sums inv. Each is 0 rather than NULL when no rows match. This overload leaves out
        /// TheItem's own row.
        /// </summary>
        public String qTotalStore(BriefScan.Customer TheAccount, BriefScan.Items TheItem)
        {
            String sQ = "";
            sQ += "select ";
            sQ += "IsNull(sum(CaseQty*CDistPrice),0) as TOD, ";
            sQ += "IsNull(sum(CaseQty),0) as TOC, ";
            sQ += "IsNull(sum(inv*CDistPrice),0) as TID, ";
            sQ += "IsNull(sum(inv),0) as TIC ";
            sQ += "from WorkOrderItems woi ";
            sQ += "where woi.AccountID = " + TheAccount.AccountID.ToString() + " ";
            sQ += "and woi.WorkOrderID = " + TheAccount.WorkOrderID.ToString() + " ";
            sQ += "and woi.ItemID <> " + TheItem.ItemID;

            return sQ;
        }
        /// <summary>
        /// Same four totals over every row of the work order, with no item excluded.
        /// </summary>
        public String qTotalStore(BriefScan.Customer TheAccount)
        {
            String sQ = "";
            sQ += "select ";
            sQ += "IsNull(sum(CaseQty*CDistPrice),0) as TOD, ";
            sQ += "IsNull(sum(CaseQty),0) as TOC, ";
            sQ += "IsNull(sum(inv*CDistPrice),0) as TID, ";
            sQ += "IsNull(sum(inv),0) as TIC ";
            sQ += "from WorkOrderItems woi ";
            sQ += "where woi.AccountID = " + TheAccount.AccountID.ToString() + " ";
            sQ += "and woi.WorkOrderID = " + TheAccount.WorkOrderID.ToString() + " ";

            return sQ;
        }

        /// <summary>
        /// Exact-match lookup over all items, not limited to an account. The result can hold more
        /// than one row if several items share the code, and the same holds for the UPC and SKU
        /// lookups below.
        /// </summary>
        public String qAnItemIDFromASKU(String TheSKU)
        {
            String sQ = "";
            sQ += "select i.ItemID ";
            sQ += "from Items i ";
            sQ += "where i.DistributorSKU='" + SqlText(TheSKU) + "'";

            return sQ;
        }

        public String qAnItemIDFromAUPC(String TheUPC)
        {
            String sQ = "";
            sQ += "select i.ItemID ";
            sQ += "from Items i ";
            sQ += "where i.UPC='" + SqlText(TheUPC) + "'";

            return sQ;
        }
        public String qUPCFromSKU(String TheSKU)
        {
            String sQ = "";
            sQ += "select i.UPC ";
            sQ += "from Items i ";
            sQ += "where i.DistributorSKU='" + SqlText(TheSKU) + "'";

            return sQ;
        }
        public String qSKUFromUPC(String TheUPC)
        {
            String sQ = "";
            sQ += "select i.DistributorSKU as SKU ";
            sQ += "from Items i ";
            sQ += "where i.UPC='" + SqlText(TheUPC) + "'";

            return sQ;
        }

        /// <summary>
        /// Lists work-order lines with positive inventory, including par and the stored CDistPrice
        /// aliased as Price.
        /// </summary>
        public String qInStockInventory(BriefScan.Customer TheAccount)
        {
            String sQ = "";
            sQ += "select i.DistributorSKU as SKU, ";
            sQ += "i.Description, ";
            sQ += "i.UPC, ";
            sQ += "IsNull(i.RetailPrice,0) as RetailPrice, ";
            sQ += "woi.inv, ";
            sQ += "woi.par, ";
            sQ += "woi.CDistPrice as Price ";
            sQ += "from WorkOrderItems woi ";
            sQ += "INNER JOIN Items i ON (woi.ItemID = i.ItemID) ";
            sQ += "where woi.AccountID = " + TheAccount.AccountID.ToString() + " ";
            sQ += "and woi.WorkOrderID = " + TheAccount.WorkOrderID.ToString() + " ";
            sQ += "and woi.inv > 0 ";

            return sQ;
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, and every single quote is doubled, so
        /// Joe's becomes Joe''s inside a quoted literal.
        /// </summary>
        private static String SqlText(object TheValue)
        {
            return Convert.ToString(TheValue).Replace("'", "''");
        }

    }
}
