using Microsoft.Win32;
using System.Windows.Forms;
using Xunit;

namespace BriefScan.Tests
{
    public class LoginTests
    {
        internal static void WriteCompanionLogin(string userID, string password)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\RenmeRen Software\Briefcase\Application"))
            {
                key.SetValue("USERID", userID);
                key.SetValue("PASSWORD", password);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheLoginStaysOpen()
        {
            WriteCompanionLogin("rep9", "secret");
            Globals.TheLogin = null;
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Ui.Get<TextBox>(login, "txtUserID").Text = "rep9";
                Ui.Get<TextBox>(login, "txtPassword").Text = "Secret";
                Ui.Run(() => Ui.Click(login, "btnOK"));
                Assert.Equal(new[] { "Login failed" }, Ui.Shown);
                Assert.True(login.Visible);
                Assert.Null(Globals.TheLogin);
            }
        }
    }
}
