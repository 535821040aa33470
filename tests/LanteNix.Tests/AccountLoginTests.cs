using System.Linq;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Objects;
using Xunit;

namespace LanteNix.Tests
{
    public class AccountLoginTests : IClassFixture<ChatServerFixture>
    {
        public AccountLoginTests()
        {
            TestEnv.Init();
        }

        [Fact]
        public void PageLoginRegistersTheAccountWithItsFriendsAndGroups()
        {
            // Hosted in a panel of a shown window, as FrmMain hosts its account forms.
            Form host = new Form();
            host.Show();
            FrmTemp form = new FrmTemp { TopLevel = false, Dock = DockStyle.Fill };
            host.Controls.Add(form);
            form.Show();
            PagePlayer.WaitFor(() => form.browser != null);
            PagePlayer page = new PagePlayer(form.browser);

            page.Login("ticket-zhang");

            PagePlayer.WaitFor(() => CommonSysPara.dicMulAccount[page.UserName].dicWxGroupDetial.ContainsKey("周末爬山群"));
            MultiAccount account = CommonSysPara.dicMulAccount[page.UserName];
            Assert.Equal("张晓明", account.LoginUser.NickName);
            Assert.Equal("2101001", account.SessionInfo.Uin);
            Assert.Equal(page.PassTicket, account.SessionInfo.Passticket);
            Assert.Equal(new[] { "小红", "王老师", "赵大海" }.OrderBy(n => n), account.friendList.Cast<WXUser>().Select(f => f.ShowName).OrderBy(n => n));
            Assert.Equal("天气预报", account.ghList.Cast<WXUser>().Single().NickName);
            Assert.Equal(new[] { "周末爬山群", "读书会" }.OrderBy(n => n), account.groupList.Cast<WXUser>().Select(g => g.NickName).OrderBy(n => n));
            Assert.Equal(4, account.dicWxGroupDetial["周末爬山群"].Count);
            Assert.NotNull(account.SessionInfo.UserImg);
            host.Close();
        }
    }
}
