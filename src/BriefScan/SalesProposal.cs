/*
 * Data holder for one sales-proposal line. SKU, Description, UPC, RetailPrice and CaseQty mirror
 * columns of qSalesProposal, which labels the distribution price Price rather than CDistPrice.
 * ExtPrice, UPCImage (raw image bytes) and Customer are only stored here, and nothing in this
 * class computes them.
 */
namespace BriefScan
{
    public class SalesProposal
    {
        private string _SKU;
        private string _Description;
        private int _CaseQty;
        private double _CDistPrice;
        private double _ExtPrice;
        private double _RetailPrice;
        private string _UPC;
        private byte[] _UPCImage;
        private string _Customer;

        public string SKU { get => _SKU; set => _SKU = value; }
        public string Description { get => _Description; set => _Description = value; }
        public int CaseQty { get => _CaseQty; set => _CaseQty = value; }
        public double CDistPrice { get => _CDistPrice; set => _CDistPrice = value; }
        public double ExtPrice { get => _ExtPrice; set => _ExtPrice = value; }
        public double RetailPrice { get => _RetailPrice; set => _RetailPrice = value; }
        public string UPC { get => _UPC; set => _UPC = value; }
        public byte[] UPCImage { get => _UPCImage; set => _UPCImage = value; }
        public string Customer { get => _Customer; set => _Customer = value; }
    }
}
