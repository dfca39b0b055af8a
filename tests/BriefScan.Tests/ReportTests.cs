using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BriefScan.Tests
{
    public class ReportTests
    {
        /// <summary>Opens a report from the main form and reads the rows its viewer shows.</summary>
        static DataRow[] Report(frmMaster master, string button, string viewer)
        {
            DataRow[] shown = null;
            Ui.Run(() => Ui.Click(master, button), report =>
            {
                shown = ((DataTable)Ui.Get<Control>(report, viewer).Controls.OfType<DataGridView>().Single().DataSource).Select();
                report.Close();
            });
            return shown;
        }

        [Fact]
        public void SalesProposalShowsTheOrderedLinesWithExtendedPricesAndBarcodes()
        {
            using (frmMaster master = Ui.Master(30))
            {
                DataRow[] lines = Report(master, "btnSalesP", "rvSalesP");
                Assert.Equal(new[] { "Proposal A1 2 20", "Proposal A3 3 13.5" }, lines.Select(l => l["Customer"] + " " + l["SKU"] + " " + l["CaseQty"] + " " + l["ExtPrice"]));
                Assert.Equal("042100005264", new ZXing.BarcodeReader().Decode((Bitmap)lines[1]["UPCImage"]).Text);
                Ui.Choose(master, 10);
                Ui.Run(() => Ui.Click(master, "btnSalesP"));
                Assert.Equal(new[] { "frmSalesP", "NO ORDER" }, Ui.Shown);
            }
        }

        [Fact]
        public void InStockInventoryShowsTheLinesInStockAndNoneAfterZeroInventory()
        {
            using (frmMaster master = Ui.Master(31))
            {
                DataRow[] lines = Report(master, "btnInStock", "rvInStock");
                Assert.Equal(new[] { "In Stock A1 3 6 10" }, lines.Select(l => l["Customer"] + " " + l["SKU"] + " " + l["Inv"] + " " + l["Par"] + " " + l["Price"]));
                Ui.Run(() => Ui.Click(master, "btnZero"), zero => Ui.Click(zero, "btnYes"));
                Ui.Run(() => Ui.Click(master, "btnInStock"));
                Assert.Equal(new[] { "frmInStock", "NO INVENTORY" }, Ui.Shown);
            }
        }
    }
}
