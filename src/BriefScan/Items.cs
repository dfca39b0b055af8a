/*
 * Carries one order-guide row for an item: identifiers, description, image name, order, inventory,
 * par and on-hand counts, and prices. It derives dollar totals from those counts. qUpdateOneItem
 * reads ItemID, Order, Inventory and ParValue from it.
 */
namespace BriefScan
{
    public class Items
    {
        public int ItemID { get => _ItemID; set => _ItemID = value; }
        public string SKU { get => _SKU; set => _SKU = value; }
        public string UPC { get => _UPC; set => _UPC = value; }
        public string Description { get => _Description; set => _Description = value; }
        public int Order { get => _Order; set => _Order = value; }
        public int Inventory { get => _Inventory; set => _Inventory = value; }
        public int ParValue { get => _ParValue; set => _ParValue = value; }
        public double Price { get => _Price; set => _Price = value; }
        public int OnHand { get => _OnHand; set => _OnHand = value; }
        public string ImageName { get => _ImageName; set => _ImageName = value; }
        public double RetailPrice { get => _RetailPrice; set => _RetailPrice = value; }

        private int _ItemID;
        private string _SKU;
        private string _UPC;
        private string _Description;
        private int _Order;
        private int _Inventory;
        private int _ParValue;
        private double _Price;
        private int _OnHand;
        private string _ImageName;
        private double _RetailPrice;

        #region Computed Properties
        /// <summary>
        /// An int count times a double price gives a double, with no rounding: Order 3 at Price
        /// 2.50 yields 7.5.
        /// </summary>
        public double ComputeLineTotal()
        {
            return this.Order * this.Price;
        }
        /// <summary>
        /// Same product using Inventory instead of Order, so 4 at 2.50 gives 10.0.
        /// </summary>
        public double ComputeInvTotal()
        {
            return this.Inventory * this.Price;
        }

        #endregion Computed Properties
    }
}
