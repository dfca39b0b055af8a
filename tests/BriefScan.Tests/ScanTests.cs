using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BriefScan.Tests
{
    public class ScanTests
    {
        const string One = "036000291452", Two = "012345678905", Three = "042100005264", Unknown = "000000000000";

        [Fact]
        public void ScansStepTheModeAndEachItemIsSavedWhenTheNextIsScannedOrOnDone()
        {
            using (Ui.Master(20))
            {
                frmScan scan = new frmScan();
                scan.Show();
                Ui.Type(scan, "txtScan", One);
                Ui.Type(scan, "txtScan", One);
                Assert.Equal("4", Ui.Get<TextBox>(scan, "txtOrder").Text);
                Assert.Equal(new[] { "2 4 6", "0 0 0" }, Ui.Counts(20));
                Ui.Type(scan, "txtScan", "INVENTORY");
                Ui.Type(scan, "txtScan", Two);
                Assert.Equal(new[] { "4 4 6", "0 0 0" }, Ui.Counts(20));
                Ui.Type(scan, "txtScan", "PARVALUE");
                Ui.Type(scan, "txtScan", Two);
                Ui.Type(scan, "txtScan", "DONE");
                Assert.True(scan.IsDisposed);
                Assert.Equal(new[] { "4 4 6", "0 1 1" }, Ui.Counts(20));
            }
        }

        [Fact]
        public void CommandWordsAreExactMinusStopsAtZeroAndAnUnknownUPCStepsNoItem()
        {
            using (Ui.Master(21))
            using (frmScan scan = new frmScan())
            {
                scan.Show();
                Ui.Run(() => Ui.Type(scan, "txtScan", Unknown));
                Ui.Type(scan, "txtScan", Two);
                Ui.Run(() => Ui.Type(scan, "txtScan", Unknown));
                Assert.Equal("1", Ui.Get<TextBox>(scan, "txtOrder").Text);
                Ui.Run(() => Ui.Type(scan, "txtScan", "order"));
                Assert.Equal(new[] { "Bad Keyword order!" }, Ui.Shown);
                Ui.Type(scan, "txtScan", "MINUS");
                Ui.Click(scan, "btnMinus");
                Assert.Equal("0", Ui.Get<TextBox>(scan, "txtOrder").Text);
                Ui.Type(scan, "txtScan", "INVENTORY");
                Assert.True(Ui.Get<RadioButton>(scan, "rbINVENTORY").Checked);
                Ui.Type(scan, "txtScan", Two);
                Ui.Type(scan, "txtScan", "ORDER");
                Ui.Type(scan, "txtScan", "MINUS");
                Assert.Equal("0 1", Ui.Get<TextBox>(scan, "txtOrder").Text + " " + Ui.Get<TextBox>(scan, "txtInventory").Text);
                Ui.Run(() => Ui.Type(scan, "txtScan", "MANUAL"));
                Assert.Equal(new[] { "frmManualEntry" }, Ui.Shown);
                Assert.Equal(new[] { "2 4 6", "0 1 0" }, Ui.Counts(21));
            }
        }

        [Fact]
        public void TotalsAddTheItemOnScreenAndResetReloadsItsSavedValues()
        {
            using (Ui.Master(22))
            using (frmScan scan = new frmScan())
            {
                scan.Show();
                Assert.Equal("2", Ui.Get<TextBox>(scan, "txtTotalOrderCases").Text);
                Ui.Type(scan, "txtScan", Two);
                Ui.Type(scan, "txtScan", Two);
                Assert.Equal("4", Ui.Get<TextBox>(scan, "txtTotalOrderCases").Text);
                Assert.Equal(60.0, double.Parse(Ui.Get<TextBox>(scan, "txtTotalOrderDollars").Text, System.Globalization.NumberStyles.Currency));
                Ui.Reply = DialogResult.Yes;
                Ui.Run(() => Ui.Click(scan, "btnReset"));
                Assert.Equal("0", Ui.Get<TextBox>(scan, "txtOrder").Text);
                Assert.Equal("2", Ui.Get<TextBox>(scan, "txtTotalOrderCases").Text);
            }
        }

        [Fact]
        public void AddToOrderGuideByUPCMakesTheWorkOrderAndALineAtTheCustomersPrice()
        {
            using (Ui.Master(23))
            using (frmScan scan = new frmScan())
            {
                Ui.Run(() => scan.Show(), itself => { });
                Ui.Run(() => Ui.Click(scan, "btnAddTo"), Ui.EnterSKU(Three));
                Assert.Equal(new[] { "EnterSKU" }, Ui.Shown);
                Assert.Equal(3, frmMaster.CurrentCustomer.WorkOrderID);
                scan.Close();
            }
            Customer added = new Customer { AccountID = 23, WorkOrderID = 3, CatalogIDs = "1" };
            zaldeLio.ClientDatabase db = frmMaster.cb_main;
            Assert.Equal(5.0, db.GetGenericTable(db.q.qSalesProposal(added)).Rows[0]["Price"]);
            Assert.Equal(1, db.ExecuteScalar(db.q.qMaxLineItemNumber(added)));
            Assert.Equal(new[] { "1 0 0" }, Ui.Counts(23));
        }

        [Fact]
        public void ManualEntrySavesTheValuesTypedAndScanShowsThem()
        {
            using (Ui.Master(25))
            using (frmScan scan = new frmScan())
            {
                scan.Show();
                Ui.Run(() => Ui.Click(scan, "btnManualEntry"), manual =>
                {
                    Ui.Get<TextBox>(manual, "txtCode").Text = Three;
                    Ui.Click(manual, "btnFind");
                    Ui.Get<TextBox>(manual, "txtCode").Text = "A2";
                    Ui.Click(manual, "btnFind");
                    Ui.Get<NumericUpDown>(manual, "udOrder").Value = 7;
                    Ui.Get<NumericUpDown>(manual, "udInventory").Value = 8;
                    Ui.Get<NumericUpDown>(manual, "udParvalue").Value = 109;
                    Ui.Click(manual, "btnOK");
                });
                Assert.Equal(new[] { "frmManualEntry", "Item not in order guide." }, Ui.Shown);
                Assert.Equal("Item Two 7 8 109", string.Join(" ", new[] { "txtDescription", "txtOrder", "txtInventory", "txtParValue" }.Select(t => Ui.Get<TextBox>(scan, t).Text)));
                Assert.Equal(new[] { "1 1 1", "7 8 109" }, Ui.Counts(25));
            }
        }

        [Fact]
        public void QuarterColumnsCountThisRepsCasesInTheQuartersTheirTitlesName()
        {
            string[] names = { "1st", "2nd", "3rd", "4th" };
            int now = (DateTime.Today.Month - 1) / 3;
            for (int back = 0; back <= 4; back++)
                Assert.Equal(now >= back ? names[now - back] : "LY " + names[now - back + 4], Globals.QuarterTitle(back));
            Globals.TheLogin = "rep28";
            using (Ui.Master(28)) { }
            DataRow line = Ui.Lines(28)[0];
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Enumerable.Range(0, 5).Select(q => line.Field<int>("QTR" + q)));
        }
    }
}
