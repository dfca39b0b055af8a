/*
 * Tests of the showcase form that drive it through the Ui helpers against the account picked on
 * the main form, then read the stored order-guide lines back. Each test opens the main form first,
 * since the showcase and the database handle both depend on it. Ui.Run wraps each click that opens
 * a dialog, so that dialog can be answered.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BriefScan.Tests
{
    public class ShowcaseTests
    {
        /// <summary>
        /// Finds the grid row whose SKU cell equals sku and clicks its first cell, as the grid
        /// would on a mouse click.
        /// </summary>
        static void Pick(frmShowcase showcase, string sku)
        {
            Ui.Pick(showcase, "dgvPick", Ui.Row(showcase, "dgvPick", "SKU", sku));
        }

        [Fact]
        public void EditsAreSavedWhenAnotherLineIsPickedOrTheFormCloses()
        {
            using (Ui.Master(26))
            {
                frmShowcase showcase = new frmShowcase();
                showcase.Show();
                Pick(showcase, "A1");
                Ui.Get<NumericUpDown>(showcase, "udOrder").Value = 150;
                Assert.Equal("150", Ui.Get<TextBox>(showcase, "txtTotalOrderCases").Text);
                Pick(showcase, "A2");
                // Counts come back ordered by ItemID, so A1's typed 150 sits in the first line,
                // with inventory 4 and par 6 unchanged.
                Assert.Equal(new[] { "150 4 6", "0 0 0" }, Ui.Counts(26));
                Assert.Equal(240, Ui.Get<Image>(showcase, "CurrentBitmap").Width);
                Pick(showcase, "A1");
                Assert.Equal(150, Ui.Get<NumericUpDown>(showcase, "udOrder").Value);
                Ui.Get<NumericUpDown>(showcase, "udParvalue").Value = 101;
                // Close rather than a using block, so the par of 101 is saved before Counts reads
                // it.
                showcase.Close();
                Assert.Equal(new[] { "150 4 101", "0 0 0" }, Ui.Counts(26));
            }
        }

        [Fact]
        public void ResetRestoresTheSavedValuesAndSearchSavesBeforeItLoads()
        {
            using (Ui.Master(27))
            using (frmShowcase showcase = new frmShowcase())
            {
                showcase.Show();
                Pick(showcase, "A1");
                NumericUpDown inventory = Ui.Get<NumericUpDown>(showcase, "udInventory");
                inventory.Value = 9;
                // Yes answers the reset confirmation; Run sets Reply back to OK once the click
                // returns.
                Ui.Reply = DialogResult.Yes;
                Ui.Run(() => Ui.Click(showcase, "btnReset"));
                Assert.Equal(4, inventory.Value);
                inventory.Value = 9;
                Ui.Run(() => Ui.Click(showcase, "btnSearch"), Ui.EnterSKU("012345678905"));
                Assert.Equal("Item Two", Ui.Get<TextBox>(showcase, "txtDescription").Text);
                // The first line reads order 2 with the typed inventory of 9, so the edit was
                // saved before the searched line loaded.
                Assert.Equal(new[] { "2 9 6", "0 0 0" }, Ui.Counts(27));
                Ui.Run(() => Ui.Click(showcase, "btnSearch"), Ui.EnterSKU("A3"));
                // Shown is cleared on each Run, so it holds only the Enter SKU dialog and the
                // message from this search.
                Assert.Equal(new[] { "EnterSKU", "SKU not in order guide." }, Ui.Shown);
            }
        }

        [Fact]
        public void AddToOrderGuideBySKUAddsTheNextLineOnceAtTheCustomersPrice()
        {
            // This holds the same ids as account 24 and only builds the queries that run once the
            // forms are gone.
            Customer account = new Customer { AccountID = 24, WorkOrderID = 3, CatalogIDs = "1" };
            using (Ui.Master(24))
            using (frmShowcase showcase = new frmShowcase())
            {
                showcase.Show();
                Ui.Run(() => Ui.Click(showcase, "btnAddTo"), Ui.EnterSKU("A3"));
                Ui.Get<NumericUpDown>(showcase, "udOrder").Value = 1;
                Ui.Run(() => Ui.Click(showcase, "btnAddTo"), Ui.EnterSKU("A3"));
                Assert.Equal(new[] { "EnterSKU", "SKU Already in order guide. Not added." }, Ui.Shown);
            }
            zaldeLio.ClientDatabase db = frmMaster.cb_main;
            Assert.Equal(5.0, db.GetGenericTable(db.q.qSalesProposal(account)).Rows[0]["Price"]);
            Assert.Equal(6, db.ExecuteScalar(db.q.qMaxLineItemNumber(account)));
            // The added third line holds the order of 1, and the second click added nothing.
            Assert.Equal(new[] { "0 0 0", "0 0 0", "1 0 0" }, Ui.Counts(24));
        }
    }
}
