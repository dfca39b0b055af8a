using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BriefScan.Tests
{
    public class MasterTests
    {
        [Fact]
        public void StartRefusesWhileTheCompanionRuns()
        {
            string dir = Path.Combine(Path.GetTempPath(), "briefscan-companion");
            Directory.CreateDirectory(dir);
            string companion = Path.Combine(dir, "GALVODORBriefcase");
            File.Copy("/bin/sleep", companion, true);
            using (Process running = Process.Start(companion, "60"))
            {
                try
                {
                    Ui.Run(() => typeof(frmLogin).Assembly.EntryPoint.Invoke(null, null));
                    Assert.Equal(new[] { "GALVODOR Briefcase cannot be run at the same time as BriefScan" }, Ui.Shown);
                }
                finally
                {
                    running.Kill();
                    running.WaitForExit();
                }
            }
        }

        [Fact]
        public void LoginWithTheCompanionsValuesOpensTheMainForm()
        {
            LoginTests.WriteCompanionLogin("rep7", "pass7");
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Ui.Get<TextBox>(login, "txtUserID").Text = "rep7";
                Ui.Get<TextBox>(login, "txtPassword").Text = "pass7";
                int customers = 0;
                Ui.Run(() => Ui.Click(login, "btnOK"), master =>
                {
                    customers = Ui.Get<DataGridView>(master, "dgvCustomers").Rows.Count;
                    master.Close();
                });
                Assert.Equal(new[] { "frmMaster" }, Ui.Shown);
                Assert.Equal("rep7", Globals.TheLogin);
                Assert.True(customers >= 4);
                Assert.False(login.Visible);
            }
        }

        [Fact]
        public void ChoosingACustomerReadsItWithItsWorkOrder()
        {
            using (frmMaster master = Ui.Master(10))
            {
                Customer chosen = frmMaster.CurrentCustomer;
                Assert.Equal(new object[] { 10, "T-10", "Login Test", "1", 3 },
                    new object[] { chosen.AccountID, chosen.AccountNumber, chosen.CompanyName, chosen.CatalogIDs, chosen.WorkOrderID });
                Assert.Equal("Login Test[T-10]", Ui.Get<Label>(master, "lblCustomer").Text);
            }
            using (Ui.Master(11))
                Assert.Equal(-1, frmMaster.CurrentCustomer.WorkOrderID);
        }

        [Fact]
        public void NoFormOpensBeforeACustomerIsChosen()
        {
            using (frmMaster master = Ui.Master(0))
            {
                Ui.Run(() => Ui.Click(master, "btnZero"));
                Assert.Equal(new[] { "Please choose a customer" }, Ui.Shown);
            }
        }

        [Fact]
        public void ZeroInventoryClearsOnlyThatAccountsInventory()
        {
            using (frmMaster master = Ui.Master(12))
                Ui.Run(() => Ui.Click(master, "btnZero"), zero => Ui.Click(zero, "btnYes"));
            Assert.Equal(new[] { "frmZero" }, Ui.Shown);
            Assert.Equal(new[] { "2 0 6", "0 0 3" }, Ui.Counts(12));
        }

        [Fact]
        public void AQueryErrorShowsTheProgramsMessage()
        {
            using (frmMaster master = Ui.Master(0))
                Ui.Run(() => Ui.Choose(master, 13));
            Assert.StartsWith("Problem with SQL in GetGenericTable ", Ui.Shown[0]);
            Assert.Contains("more than one row", Ui.Shown[0]);
            Assert.Null(frmMaster.CurrentCustomer);
        }
    }
}
