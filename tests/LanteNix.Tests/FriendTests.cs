/*
 * The friends page behind the login (FrmMain's friends button, FrmFriendManager hosting FrmFM):
 * the account's friends narrowed by gender, name or remark, region and the date their request was
 * accepted; a remark changed through FrmFMModify and the stand-in; a friend's record in FrmFMRecord.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.Objects;
using LanteNix.SQLHelper.Entry;
using Newtonsoft.Json.Linq;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class FriendTests : IClassFixture<ChatServerFixture>, IDisposable
    {
        private readonly MainWindow main = new MainWindow();

        public void Dispose()
        {
            this.main.Dispose();
        }

        [Fact]
        public void FriendListNarrowsByGenderNameRegionAndAcceptDate()
        {
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
            PagePlayer zhao = this.main.AddAccount("ticket-zhao", 1);
            MultiAccount account = CommonSysPara.dicMulAccount[li.UserName];
            account.isTuoGuan = true;
            account.isAPFlg = true;
            // 赵大海 asks 李小红 to be friends and hosting accepts today.
            zhao.Post("webwxverifyuser?r=1&lang=zh_CN", new JObject { { "Opcode", 2 }, { "VerifyUserListSize", 1 }, { "VerifyUserList", new JArray(new JObject { { "Value", li.UserName }, { "VerifyUserTicket", "" } }) }, { "VerifyContent", "" } });
            li.Sync();
            PagePlayer.WaitFor(() => account.listApply.Count == 1);
            // Friends accepted earlier, stored as FrmTemp stores them.
            foreach (Tuple<string, int> accepted in new[] { Tuple.Create("王芳", 5), Tuple.Create("张晓明", 20) })
            {
                WXUser friend = account.friendList.Cast<WXUser>().Single(w => w.NickName == accepted.Item1);
                DateTime time = DateTime.Now.AddDays(-accepted.Item2);
                SqliteBll.InsertApply(new ApplyEntry { User = "李小红", Applier = friend.NickName, ApplierUserName = friend.UserName, AgreeTime = time.ToString("yyyy-MM-dd HH:mm"), Provence = friend.Province, City = friend.City, Sex = friend.Sex, TimeStamp = CommonHelper.ConvertDateTimeToInt(time).ToString() });
            }
            MainWindow.Click(this.main.Find("picFristS"));
            FrmFM fm = this.OpenFriends();
            Assert.Equal(new[] { "张晓明", "王芳", "赵大海" }, Names(fm));

            MainWindow.Click(MainWindow.Find(fm, "lbMale"));
            Assert.Equal(new[] { "张晓明", "赵大海" }, Names(fm));
            MainWindow.Find(fm, "txtSearch").Text = "海";
            Assert.Equal(new[] { "赵大海" }, Names(fm));
            MainWindow.Find(fm, "txtSearch").Text = string.Empty;
            MainWindow.Click(MainWindow.Find(fm, "lbMale"));
            MainWindow.Find(fm, "txtProvence").Text = "北京";
            Assert.Equal(new[] { "王芳" }, Names(fm));
            MainWindow.Find(fm, "txtProvence").Text = string.Empty;

            MainWindow.Click(MainWindow.Find(fm, "picToday"));
            Assert.Equal(new[] { "赵大海" }, Names(fm));
            MainWindow.Click(MainWindow.Find(fm, "picOneWeek"));
            Assert.Equal(new[] { "赵大海", "王芳" }, Names(fm));
            ((DateTimePicker)MainWindow.Find(fm, "dtDateStart")).Value = DateTime.Today.AddDays(-30);
            ((DateTimePicker)MainWindow.Find(fm, "dtDateEnd")).Value = DateTime.Today.AddDays(-3);
            Assert.Equal(new[] { "王芳", "张晓明" }, Names(fm));
            // A range of one earlier day.
            ((DateTimePicker)MainWindow.Find(fm, "dtDateStart")).Value = DateTime.Today.AddDays(-20);
            ((DateTimePicker)MainWindow.Find(fm, "dtDateEnd")).Value = DateTime.Today.AddDays(-20);
            Assert.Equal(new[] { "张晓明" }, Names(fm));
            ((DateTimePicker)MainWindow.Find(fm, "dtDateEnd")).Value = DateTime.Today.AddDays(-3);

            // A start after the end shows the warning and no filter runs until a range is picked.
            ((DateTimePicker)MainWindow.Find(fm, "dtDateStart")).Value = DateTime.Today.AddDays(-1);
            Assert.True(MainWindow.Find(fm, "lbDateWarn").Visible);
            MainWindow.Click(MainWindow.Find(fm, "lbFerMale"));
            Assert.Equal(new[] { "王芳", "张晓明" }, Names(fm));
            MainWindow.Click(MainWindow.Find(fm, "picOneWeek"));
            Assert.False(MainWindow.Find(fm, "lbDateWarn").Visible);
            Assert.Equal(new[] { "王芳" }, Names(fm));

            // A start moved past the end and back to today: the warning goes and the list is
            // filtered again.
            ((DateTimePicker)MainWindow.Find(fm, "dtDateStart")).Value = DateTime.Today.AddDays(1);
            Assert.True(MainWindow.Find(fm, "lbDateWarn").Visible);
            ((DateTimePicker)MainWindow.Find(fm, "dtDateStart")).Value = DateTime.Today;
            Assert.False(MainWindow.Find(fm, "lbDateWarn").Visible);
            Assert.Equal(new[] { "王芳" }, Names(fm));
        }

        [Fact]
        public void RemarkIsSentAndShownUnlessEmptyOrUnchanged()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            FrmFM fm = this.OpenFriends();
            DataGridView grid = (DataGridView)MainWindow.Find(fm, "dgvData");
            string oldRemark = null;
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                Dialogs.WhenShown<FrmFMModify>(dialog =>
                {
                    oldRemark = MainWindow.Find(dialog, "lbOldRemark").Text;
                    Button save = (Button)MainWindow.Find(dialog, "btnModify");
                    MainWindow.Find(dialog, "txtNewMark").Text = "小红";
                    save.PerformClick();
                    MainWindow.Find(dialog, "txtNewMark").Text = " ";
                    save.PerformClick();
                    MainWindow.Find(dialog, "txtNewMark").Text = "红红";
                    save.PerformClick();
                });
                MainWindow.ClickCell(grid, 8, 0);
                Assert.Equal(new[] { "与当前备注相同", "输入新备注名" }, dialogs.Texts);
            }
            Assert.Equal("小红", oldRemark);
            Assert.Equal("红红", grid.Rows[0].Cells["Remark"].Value);
            MultiAccount account = CommonSysPara.dicMulAccount[zhang.UserName];
            Assert.Equal("红红", account.friendList.Cast<WXUser>().Single(w => w.NickName == "李小红").RemarkName);
            string contacts = new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString("https://wx.qq.com/cgi-bin/mmwebwx-bin/webwxgetcontact?pass_ticket=" + zhang.PassTicket + "&seq=0&skey=" + zhang.Skey);
            Assert.Equal("红红", (string)JObject.Parse(contacts)["MemberList"].Single(c => (string)c["NickName"] == "李小红")["RemarkName"]);
        }

        [Fact]
        public void RecordListsOnlyThatFriendsMessages()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
            PagePlayer zhao = this.main.AddAccount("ticket-zhao", 1);
            CommonSysPara.dicMulAccount[zhang.UserName].isTuoGuan = true;
            string mark = Guid.NewGuid().ToString("N").Substring(0, 6);
            li.SendText(zhang.UserName, "你好" + mark);
            zhao.SendText(zhang.UserName, "在吗" + mark);
            zhang.SendText(li.UserName, "好的" + mark);
            zhang.Sync();
            PagePlayer.WaitFor(() => SqliteBll.GetMsgByUserName("张晓明", "赵大海").Rows.Count > 0);
            MainWindow.Click(this.main.Find("picFristS"));
            FrmFM fm = this.OpenFriends();

            // Messages are logged under 李小红's remark (小红 in data.json).
            string shown = CommonSysPara.dicMulAccount[zhang.UserName].friendList.Cast<WXUser>().Single(w => w.NickName == "李小红").ShowName;
            string[] record = null;
            Dialogs.WhenShown<FrmFMRecord>(dialog =>
            {
                record = ((DataGridView)MainWindow.Find(dialog, "dgvData")).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + ":" + r.Cells[2].Value).ToArray();
                dialog.Close();
            });
            MainWindow.ClickCell((DataGridView)MainWindow.Find(fm, "dgvData"), 6, 0);
            Assert.Equal(new[] { "张晓明:好的" + mark, shown + ":你好" + mark }, record.Where(r => r.EndsWith(mark)));
        }

        private FrmFM OpenFriends()
        {
            MainWindow.Click(this.main.Find("btnAddGroupFriend"));
            return (FrmFM)this.main.Find("panelMain").Controls.OfType<FrmFriendManager>().Single().Controls.Find("FrmFM", true).Single();
        }

        private static string[] Names(FrmFM fm)
        {
            return ((DataGridView)MainWindow.Find(fm, "dgvData")).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["NickName"].Value).ToArray();
        }
    }
}
