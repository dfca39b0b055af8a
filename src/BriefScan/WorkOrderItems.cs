/*
 * Plain holder of public fields with no logic; unset ints and doubles stay zero and unset strings
 * stay null.
 */
namespace BriefScan
{
    /// <summary>
    /// One new order-guide line as qInsertIntoWOI writes it.
    /// </summary>
    public class WorkOrderItems
    {
        public int AccountID;
        public int WorkOrderID;
        public int ItemID;
        public int CatalogID;
        public int CaseQty;
        public int SingleQty;
        public double CDistPrice;
        public double SDistPrice;
        public int LastQty;
        public int OrderCount;
        public int LineItemNumber;
        public string SpecialFlag;
        /// <summary>
        /// DiscountAmount and PriceOverride are held as text, so any parsing is left to the code
        /// that reads them.
        /// </summary>
        public string DiscountAmount;
        public string PriceOverride;
        public int par;
        public int inv;
        public double RetailPrice;
        public int Warehouse;
        public string LineComment;
        public int HTDItemCount;
    }
}
