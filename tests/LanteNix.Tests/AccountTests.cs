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
        private readonly MainWindow main = new MainWindow();

        public void Dispose()
        {
            this.main.Dispose();
        }

        [Fact]
        public void AddedAccountsFillTheNextSlots()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);

            Assert.Equal(zhang.UserName, this.main.Find("picFristS").Tag);
            Assert.Equal(li.UserName, this.main.Find("picSecondB").Tag);
            Assert.Equal("0", this.main.Find("picThreeS").Tag.ToString());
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
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
            PagePlayer zhao = this.main.AddAccount("ticket-zhao", 1);

            MainWindow.Click(this.main.Find("picFristS"));
            Assert.Equal("张晓明", CommonSysPara.mulCurrentName);

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                MainWindow.Raise(this.main.Find("panelSecond"), "OnMouseEnter");
                ContextMenuStrip menu = this.main.Find("picSecondB").ContextMenuStrip;
                menu.Items[0].PerformClick();
                Assert.Equal(new[] { "确定退出？" }, dialogs.Texts);
            }
            Assert.False(CommonSysPara.dicMulAccount.ContainsKey(li.UserName));
            Assert.Equal(zhao.UserName, this.main.Find("picSecondS").Tag);
            Assert.Equal("0", this.main.Find("picThreeS").Tag.ToString());

            zhao.Request("POST", "https://wx.qq.com/cgi-bin/mmwebwx-bin/webwxlogout?redirect=1&type=0&skey=" + Uri.EscapeDataString(zhao.Skey), "sid=" + zhao.Sid + "&uin=" + zhao.Uin);
            PagePlayer.WaitFor(() => !CommonSysPara.dicMulAccount.ContainsKey(zhao.UserName));
            Assert.Equal("0", this.main.Find("picSecondS").Tag.ToString());
            Assert.Equal(new[] { "张晓明" }, CommonSysPara.dicMulName.Keys);
        }

        [Fact]
        public void SyncedMessagesRaiseTheUnreadCountAndAnimateTheTray()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);

            // The first account is the one in front: what it receives is read at once, what
            // the second receives waits on the second slot.
            MainWindow.Click(this.main.Find("picFristS"));
            zhang.SendText(li.UserName, "你好");
            zhang.SendText(li.UserName, "在吗");
            li.SendText(zhang.UserName, "回你");
            li.Sync();
            zhang.Sync();
            PagePlayer.WaitFor(() => this.main.Find("lbSecondS").Text == "2");
            Assert.True(this.main.Find("lbSecondS").Visible);
            Assert.Equal("0", this.main.Find("lbFirstB").Text);
            TrayAnimator tray = (TrayAnimator)typeof(FrmMain).GetField("trayAnimator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.main.Form);
            Assert.True(tray.IsAnimating);
        }

        [Fact]
        public void SentAndReceivedTextsAreLogged()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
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
