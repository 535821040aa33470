using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.Common;
using Xunit;

namespace LanteNix.Tests
{
    public class LoginTests : IClassFixture<ChatServerFixture>
    {
        public LoginTests()
        {
            TestEnv.Init();
        }

        [Fact]
        public void StartShowsTheLoginWindowAndTheVendorRefusesTheSignIn()
        {
            using (Dialogs dialogs = new Dialogs("No"))
            {
                FrmLogin login = new FrmLogin();
                login.Show();
                // The update check at start found a version other than the program's: it offers it.
                PagePlayer.WaitFor(() => dialogs.Texts.Count == 1);
                Assert.Equal("1.0.0.0", CommonSysPara.new_Version);

                MainWindow.Field<TextBox>(login, "txtUserName").Text = "13800000000";
                MainWindow.Field<TextBox>(login, "txtUserPwd").Text = "secret";
                MainWindow.Field<Button>(login, "btnLogin").PerformClick();

                PagePlayer.WaitFor(() => dialogs.Texts.Count == 2);
                Assert.Null(CommonSysPara.userLoginData.token);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmMain);
                Assert.True(login.Visible);
                login.Close();
            }
        }
    }
}
