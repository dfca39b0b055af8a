/*
 * Plain data holder for one in-stock line: SKU, description, UPC and Customer strings, inventory
 * and par counts, and two prices. The fields line up with the columns selected by
 * qInStockInventory, where Price is the aliased CDistPrice.
 */
namespace BriefScan
{
    class InStockInventory
    {
        private string _SKU;
        private string _Description;
        private int _Inv;
        private int _Par;
        private double _Price;
        private double _RetailPrice;
        private string _UPC;
        private string _Customer;

        public string SKU { get => _SKU; set => _SKU = value; }
        public string Description { get => _Description; set => _Description = value; }
        public int Inv { get => _Inv; set => _Inv = value; }
        public int Par { get => _Par; set => _Par = value; }
        public double Price { get => _Price; set => _Price = value; }
        public double RetailPrice { get => _RetailPrice; set => _RetailPrice = value; }
        public string UPC { get => _UPC; set => _UPC = value; }
        public string Customer { get => _Customer; set => _Customer = value; }
    }
}
