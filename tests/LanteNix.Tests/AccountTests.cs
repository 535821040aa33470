/*
 * Accounts in the main window, behind the login: the top bar's add button opens an account page
 * whose traffic (played by PagePlayer against the web chat stand-in) builds the account; slots
 * switch and log out; synced messages raise unread counts; sent and received texts are logged.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Objects;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class AccountTests : IClassFixture<ChatServerFixture>, IDisposable
    {
        private readonly FrmMain main = new FrmMain();

        public AccountTests()
        {
            TestEnv.Init();
            TestEnv.ResetAccounts();
            CommonSysPara.closeFlag = true;
            this.main.Show();
        }

        public void Dispose()
        {
            this.main.Dispose();
        }

        private Control Find(string name)
        {
            return this.main.Controls.Find(name, true)[0];
        }

        private static void Raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the top bar's add button and logs the new page in as the web client does, until
        /// the account's groups have their members.
        /// </summary>
        private PagePlayer AddAccount(string ticket, int groups)
        {
            Raise(this.Find("picAdd"), "OnClick");
            FrmTemp page = this.Find("panelWxWeb").Controls.OfType<FrmTemp>().Single(f => !CommonSysPara.dicMulAccount.Values.Any(a => a.frmWx == f));
            PagePlayer.WaitFor(() => page.browser != null);
            PagePlayer player = new PagePlayer(page.browser);
            player.Login(ticket);
            PagePlayer.WaitFor(() => CommonSysPara.dicMulAccount[player.UserName].frmWx == page && CommonSysPara.dicMulAccount[player.UserName].dicWxGroupDetial.Count == groups);
            return player;
        }

        [Fact]
        public void AddedAccountsFillTheNextSlots()
        {
            PagePlayer zhang = this.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.AddAccount("ticket-li", 2);

            Assert.Equal(zhang.UserName, this.Find("picFristS").Tag);
            Assert.Equal(li.UserName, this.Find("picSecondB").Tag);
            Assert.Equal("0", this.Find("picThreeS").Tag.ToString());
            Assert.Equal("李小红", CommonSysPara.mulCurrentName);
            MultiAccount account = CommonSysPara.dicMulAccount[zhang.UserName];
            Assert.Equal("2101001", account.SessionInfo.Uin);
            Assert.Equal(new[] { "小红", "王老师", "赵大海" }, account.friendList.Cast<WXUser>().Select(f => f.ShowName).OrderBy(n => n));
            Assert.Equal("天气预报", account.ghList.Cast<WXUser>().Single().NickName);
            Assert.Equal(new[] { "周末爬山群", "读书会" }, account.groupList.Cast<WXUser>().Select(g => g.NickName).OrderBy(n => n));
            Assert.Equal(4, account.dicWxGroupDetial["周末爬山群"].Count);
            Assert.NotNull(account.SessionInfo.UserImg);
        }

        [Fact]
        public void SlotsSwitchAndLogOutFromTheMenuAndFromThePage()
        {
            PagePlayer zhang = this.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.AddAccount("ticket-li", 2);
            PagePlayer zhao = this.AddAccount("ticket-zhao", 1);

            Raise(this.Find("picFristS"), "OnClick");
            Assert.Equal("张晓明", CommonSysPara.mulCurrentName);

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                Raise(this.Find("panelSecond"), "OnMouseEnter");
                ContextMenuStrip menu = this.Find("picSecondB").ContextMenuStrip;
                menu.Items[0].PerformClick();
                Assert.Equal(new[] { "确定退出？" }, dialogs.Texts);
            }
            Assert.False(CommonSysPara.dicMulAccount.ContainsKey(li.UserName));
            Assert.Equal(zhao.UserName, this.Find("picSecondS").Tag);
            Assert.Equal("0", this.Find("picThreeS").Tag.ToString());

            zhao.Request("POST", "https://wx.qq.com/cgi-bin/mmwebwx-bin/webwxlogout?redirect=1&type=0&skey=" + Uri.EscapeDataString(zhao.Skey), "sid=" + zhao.Sid + "&uin=" + zhao.Uin);
            PagePlayer.WaitFor(() => !CommonSysPara.dicMulAccount.ContainsKey(zhao.UserName));
            Assert.Equal("0", this.Find("picSecondS").Tag.ToString());
            Assert.Equal(new[] { "张晓明" }, CommonSysPara.dicMulName.Keys);
        }

        [Fact]
        public void SyncedMessagesRaiseTheUnreadCountAndAnimateTheTray()
        {
            PagePlayer zhang = this.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.AddAccount("ticket-li", 2);

            zhang.SendText(li.UserName, "你好");
            zhang.SendText(li.UserName, "在吗");
            li.Sync();
            Assert.Equal("0", this.Find("lbSecondB").Text);

            Raise(this.Find("picFristS"), "OnClick");
            li.SendText(zhang.UserName, "回你");
            zhang.Sync();
            PagePlayer.WaitFor(() => this.Find("lbSecondS").Text == "2" || this.Find("lbFirstB").Text == "1");
            Assert.Equal("0", this.Find("lbFirstB").Text);
            Assert.Equal("2", this.Find("lbSecondS").Text);
            Assert.True(this.Find("lbSecondS").Visible);
            TrayAnimator tray = (TrayAnimator)typeof(FrmMain).GetField("trayAnimator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.main);
            Assert.True(tray.IsAnimating);
        }

        [Fact]
        public void SentAndReceivedTextsAreLogged()
        {
            PagePlayer zhang = this.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.AddAccount("ticket-li", 2);
            CommonSysPara.dicMulAccount[li.UserName].isTuoGuan = true;

            string text = "记录" + Guid.NewGuid().ToString("N");
            zhang.SendText(li.UserName, text);
            li.Sync();

            PagePlayer.WaitFor(() => SqliteBll.GetMsgByUserName("李小红", "张晓明").Select("[text] = '" + text + "'").Length == 1);
            DataRow sent = SqliteBll.GetMsgByUserName("张晓明", "小红").Select("[text] = '" + text + "'").Single();
            Assert.Equal("张晓明", sent["from"]);
            Assert.Equal(0L, sent["type"]);
        }
    }
}
