/*
 * Auto-reply settings behind the login (FrmMain's auto-reply button, FrmRespondManage and its four
 * pages), each saved through its form and then applied by hosting: the account logs out and in
 * again (its stored settings are read at login), hosting is turned on, another account's page
 * sends, and what the stand-in delivered back is read from that page's sync. Accounts and groups
 * come from autoreply.json.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.Objects;
using Newtonsoft.Json.Linq;
using WeChat.NET.BLL;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace LanteNix.Tests
{
    public class AutoReplyFixture : ChatServerFixture
    {
        public AutoReplyFixture() : base("autoreply.json")
        {
        }
    }

    /// <summary>
    /// Works the dialogs that a test's action opens, in order: each step waits until a visible form
    /// of its type is open and then runs once on it, from that dialog's own message loop.
    /// </summary>
    public sealed class Steps : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Queue<KeyValuePair<Type, Action<Form>>> queue = new Queue<KeyValuePair<Type, Action<Form>>>();
        private Exception error;

        public Steps()
        {
            this.timer.Tick += (s, e) => this.Next();
            this.timer.Start();
        }

        public Steps On<T>(Action<T> act) where T : Form
        {
            this.queue.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
            return this;
        }

        /// <summary>
        /// Chooses the file in the open-file dialog that opens next, as typing its path and
        /// pressing the open button would. The choice waits a second, until the dialog has listed
        /// its folder: Mono's dialog cannot close while its listing is under way.
        /// </summary>
        public Steps PickFile(string path)
        {
            Type dialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            this.queue.Enqueue(new KeyValuePair<Type, Action<Form>>(dialogForm, f =>
            {
                Timer later = new Timer { Interval = 1000 };
                later.Tick += (s, e) =>
                {
                    later.Dispose();
                    object dialog = dialogForm.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                };
                later.Start();
            }));
            return this;
        }

        public bool Done
        {
            get { return this.queue.Count == 0; }
        }

        private void Next()
        {
            if (this.queue.Count == 0)
            {
                return;
            }
            KeyValuePair<Type, Action<Form>> head = this.queue.Peek();
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => head.Key.IsInstanceOfType(f) && f.Visible);
            if (form != null)
            {
                this.queue.Dequeue();
                // Run from the message loop rather than inside the tick, so the timer keeps
                // ticking while the step opens a dialog of its own.
                form.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        head.Value(form);
                    }
                    catch (Exception ex)
                    {
                        this.error = this.error ?? ex;
                        form.Close();
                    }
                }));
            }
        }

        /// <summary>
        /// Stops; a step that failed fails the test here.
        /// </summary>
        public void Dispose()
        {
            this.timer.Stop();
            this.timer.Dispose();
            if (this.error != null)
            {
                throw new InvalidOperationException("A dialog step failed.", this.error);
            }
        }
    }

    public class AutoReplyTests : IClassFixture<AutoReplyFixture>, IDisposable
    {
        private readonly MainWindow main = new MainWindow();
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public void Dispose()
        {
            this.main.Dispose();
        }

        private static DataGridViewRow Row(DataGridView grid, string column, string text)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[column].Value == text);
        }

        private static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Ticks the named rows of a chooser dialog's grid.
        /// </summary>
        private static void Tick(Form dialog, string column, params string[] names)
        {
            DataGridView grid = MainWindow.Find<DataGridView>(dialog, "dgvData");
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (names.Contains((string)row.Cells[column].Value))
                {
                    MainWindow.ClickCell(grid, 0, row.Index);
                }
            }
        }

        private static string GroupName(PagePlayer account, string nick)
        {
            return CommonSysPara.dicMulAccount[account.UserName].groupList.Cast<WXUser>().Single(g => g.NickName == nick).UserName;
        }

        /// <summary>
        /// Makes the account current (its slot in the top bar), clicks the auto-reply button and
        /// then the page's tab.
        /// </summary>
        private Form OpenAutoReply(PagePlayer account, string tab)
        {
            MainWindow.Click(new[] { "picFristS", "picSecondS", "picThreeS", "picFourthS" }.Select(this.main.Find).First(p => account.UserName.Equals(p.Tag)));
            MainWindow.Click(this.main.Find("btnAtuoRespond"));
            MainWindow.Click(MainWindow.Find<Button>(CommonSysPara.frmResM, tab));
            return new Form[] { CommonSysPara.frmResFk, CommonSysPara.frmResGk, CommonSysPara.frmResIg, CommonSysPara.frmResNf }[new[] { "btnKeyRespond", "btnGrouKey", "btnInGroupWel", "btnNewFri" }.ToList().IndexOf(tab)];
        }

        /// <summary>
        /// Logs the account out from its page and in again, so its stored settings are read back
        /// at login.
        /// </summary>
        private PagePlayer LogInAgain(PagePlayer account, string ticket, int groups)
        {
            account.Request("POST", "https://wx.qq.com/cgi-bin/mmwebwx-bin/webwxlogout?redirect=1&type=0&skey=" + Uri.EscapeDataString(account.Skey), "sid=" + account.Sid + "&uin=" + account.Uin);
            PagePlayer.WaitFor(() => !CommonSysPara.dicMulAccount.ContainsKey(account.UserName));
            PagePlayer player = this.main.AddAccount(ticket, groups);
            MultiAccount settings = CommonSysPara.dicMulAccount[player.UserName];
            PagePlayer.WaitFor(() => settings.isLoadInStrate);
            return player;
        }

        /// <summary>
        /// Syncs the page until the stand-in has delivered the number of messages from the sender
        /// (a media message reads "|type"), or until the time is up.
        /// </summary>
        private static List<string> Delivered(PagePlayer page, string from, int count, int seconds = 25)
        {
            List<string> got = new List<string>();
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do
            {
                foreach (JToken msg in page.Sync()["AddMsgList"])
                {
                    if ((string)msg["FromUserName"] == from)
                    {
                        got.Add((string)msg["MediaId"] == string.Empty ? (string)msg["Content"] : "|" + msg["MsgType"]);
                    }
                }
                Application.DoEvents();
                Thread.Sleep(100);
            }
            while (got.Count < count && DateTime.Now < end);
            return got;
        }

        /// <summary>
        /// Waits until hosting has taken the message in (it logs each message it handles), and a
        /// moment more for it to act.
        /// </summary>
        private static void Handled(string account, string from, string text)
        {
            PagePlayer.WaitFor(() => SqliteBll.GetMsgByUserName(account, from).Rows.Cast<System.Data.DataRow>().Any(r => r["text"].ToString().Contains(text)));
            Thread.Sleep(1500);
        }

        private static void NewRule(Form page, string name, string[] keys, string reply, bool exact)
        {
            using (Steps steps = new Steps().On<FrmOperateRules>(f =>
            {
                MainWindow.Find<TextBox>(f, "txtRule").Text = name;
                foreach (string key in keys)
                {
                    MainWindow.Find<TextBox>(f, "txtKey").Text = key;
                    MainWindow.Find<Button>(f, "btnAdd").PerformClick();
                }
                MainWindow.Find<TextBox>(f, "txtResContent").Text = reply;
                if (exact)
                {
                    MainWindow.Click(MainWindow.Find<PictureBox>(f, "picCurrent"));
                }
                MainWindow.Find<Button>(f, "btnSave").PerformClick();
            }))
            {
                MainWindow.Click(MainWindow.Find<Button>(page, "btnNewRule"));
                Assert.True(steps.Done);
            }
        }

        private static void EditRule(DataGridView rules, string name, string box, string text)
        {
            using (Steps steps = new Steps().On<FrmOperateRules>(f =>
            {
                MainWindow.Find<TextBox>(f, box).Text = text;
                MainWindow.Find<Button>(f, "btnSave").PerformClick();
            }))
            {
                MainWindow.ClickCell(rules, 5, Row(rules, "RuleName", name).Index);
            }
        }

        private static void Confirm(PictureBox control, bool ok)
        {
            using (Steps steps = new Steps().On<FrmInfoWarn>(f => MainWindow.Find<Button>(f, ok ? "btnOk" : "btnCancle").PerformClick()))
            {
                MainWindow.Click(control);
                Assert.True(steps.Done);
            }
        }

        [Fact]
        public void FriendKeywordRepliesAreSavedAndApplied()
        {
            File.Delete(CommonSysPara.iniApFilePath + "孙悦\\Respond.ini");
            PagePlayer sun = this.main.AddAccount("ticket-sun", 3);
            PagePlayer wu = this.main.AddAccount("ticket-wu", 2);
            PagePlayer zheng = this.main.AddAccount("ticket-zheng", 1);
            Form page = this.OpenAutoReply(sun, "btnKeyRespond");
            DataGridView friends = MainWindow.Find<DataGridView>(page, "dgvFriData");
            DataGridView rules = MainWindow.Find<DataGridView>(page, "dgvRuleData");

            using (new Steps().On<FrmOpeFriend>(f =>
            {
                Tick(f, "Nick", "吴兰", "陈红");
                MainWindow.Find<Button>(f, "btnSelectOk").PerformClick();
            }))
            {
                MainWindow.Click(MainWindow.Find<Button>(page, "btnFriSele"));
            }
            using (new Steps().On<FrmOpeFriend>(f =>
            {
                Tick(f, "Nick", "吴兰", "陈红");
                f.Close();
            }))
            {
                MainWindow.Click(MainWindow.Find<Button>(page, "btnFriSele"));
            }
            Assert.Equal(2, CommonSysPara.dicMulAccount[sun.UserName].listResFris.Count);
            MainWindow.Find<TextBox>(page, "txtName").Text = "兰";
            Assert.Equal(new[] { "兰兰" }, Column(friends, "NickName"));
            MainWindow.Find<TextBox>(page, "txtName").Text = string.Empty;
            Assert.Equal(new[] { "兰兰", "陈红" }, Column(friends, "NickName"));
            MainWindow.ClickCell(friends, 4, Row(friends, "NickName", "陈红").Index);

            NewRule(page, "问候" + this.tag, new[] { "你好" + this.tag, "您好" + this.tag }, "您好，我是孙悦" + this.tag, true);
            NewRule(page, "价格" + this.tag, new[] { "多少钱" + this.tag }, "九十九元" + this.tag, false);
            NewRule(page, "作废" + this.tag, new[] { "作废" + this.tag }, "作废" + this.tag, false);
            MainWindow.ClickCell(rules, 6, Row(rules, "RuleName", "作废" + this.tag).Index);
            string picture = Path.Combine(Environment.CurrentDirectory, "pic" + this.tag + ".png");
            using (Bitmap bitmap = new Bitmap(8, 6))
            {
                bitmap.Save(picture, ImageFormat.Png);
            }
            using (new Steps().On<FrmOperateRules>(f =>
            {
                MainWindow.Find<TextBox>(f, "txtRule").Text = "看图" + this.tag;
                MainWindow.Find<TextBox>(f, "txtKey").Text = "看图" + this.tag;
                MainWindow.Find<Button>(f, "btnAdd").PerformClick();
                MainWindow.Click(MainWindow.Find<PictureBox>(f, "picPhoto"));
                MainWindow.Find<Button>(f, "btnSave").PerformClick();
            }).PickFile(picture))
            {
                MainWindow.Click(MainWindow.Find<Button>(page, "btnNewRule"));
            }
            Assert.Equal("links..." + picture, Row(rules, "RuleName", "看图" + this.tag).Cells["Resp"].Value);
            EditRule(rules, "价格" + this.tag, "txtResContent", "八十八元" + this.tag);
            EditRule(rules, "看图" + this.tag, "txtRule", "看图片" + this.tag);
            Assert.Equal("links..." + picture, Row(rules, "RuleName", "看图片" + this.tag).Cells["Resp"].Value);
            MainWindow.ClickCell(rules, 7, Row(rules, "RuleName", "价格" + this.tag).Index);
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picOpAll"));
            MainWindow.Find<TextBox>(page, "txtRuleSearch").Text = "价格" + this.tag;
            Assert.Equal(new[] { "价格" + this.tag }, Column(rules, "RuleName"));
            Assert.Equal(new[] { "八十八元" + this.tag }, Column(rules, "Resp"));
            MainWindow.Find<TextBox>(page, "txtRuleSearch").Text = string.Empty;
            Assert.Contains("看图片" + this.tag, Column(rules, "RuleName"));
            Assert.All(rules.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("1", r.Cells["Status"].Tag.ToString()));

            Confirm(MainWindow.Find<PictureBox>(page, "picStopFunc"), true);
            Assert.False(CommonSysPara.dicMulAccount[sun.UserName].resFriFlg);
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picStopFunc"));
            Assert.True(CommonSysPara.dicMulAccount[sun.UserName].resFriFlg);
            using (new Steps().On<FrmRespondUni>(f =>
            {
                MainWindow.Find<TextBox>(f, "txtResContent").Text = "稍后回复" + this.tag;
                MainWindow.Click(MainWindow.Find<PictureBox>(f, "picLimit"));
                MainWindow.Find<TextBox>(f, "txtNum").Text = "1";
                MainWindow.Find<Button>(f, "btnModify").PerformClick();
            }))
            {
                MainWindow.Click(MainWindow.Find<PictureBox>(page, "picStartRes"));
            }
            Assert.Equal("已启动", MainWindow.Find<Label>(page, "lbStartRes").Text);

            sun = this.LogInAgain(sun, "ticket-sun", 3);
            MultiAccount account = CommonSysPara.dicMulAccount[sun.UserName];
            Assert.Equal(new[] { wu.UserName }, account.listResFris);
            // The universal reply is switched on again at each login; its dialog reads the saved
            // text and limit back.
            page = this.OpenAutoReply(sun, "btnKeyRespond");
            using (new Steps().On<FrmRespondUni>(f =>
            {
                Assert.Equal("稍后回复" + this.tag, MainWindow.Find<TextBox>(f, "txtResContent").Text);
                Assert.Equal("1", MainWindow.Find<TextBox>(f, "txtNum").Text);
                MainWindow.Find<Button>(f, "btnModify").PerformClick();
            }))
            {
                MainWindow.Click(MainWindow.Find<PictureBox>(page, "picStartRes"));
            }
            account.isTuoGuan = true;
            foreach (string text in new[] { "你好" + this.tag, "请问多少钱" + this.tag + "呀", "看图" + this.tag, "随便" + this.tag, "再来" + this.tag })
            {
                zheng.SendText(sun.UserName, text);
            }
            wu.SendText(sun.UserName, "你好" + this.tag);
            zheng.SendText(sun.UserName, "您好" + this.tag);
            sun.Sync();

            // Exact and fuzzy keywords, the picture, the universal reply once; the friend chosen
            // on the page is left out.
            Assert.Equal(new[] { "您好，我是孙悦" + this.tag, "八十八元" + this.tag, "|3", "稍后回复" + this.tag, "您好，我是孙悦" + this.tag }, Delivered(zheng, sun.UserName, 5));
            Assert.Empty(Delivered(wu, sun.UserName, 0));
        }

        [Fact]
        public void GroupKeywordRepliesAreSavedAndApplied()
        {
            PagePlayer sun = this.main.AddAccount("ticket-sun", 3);
            PagePlayer wu = this.main.AddAccount("ticket-wu", 2);
            Form page = this.OpenAutoReply(sun, "btnGrouKey");
            DataGridView groups = MainWindow.Find<DataGridView>(page, "dgvGroupData");
            DataGridView rules = MainWindow.Find<DataGridView>(page, "dgvRuleData");

            using (new Steps().On<FrmOpeGroup>(f =>
            {
                Tick(f, "GroupName", "读书角", "同学会");
                MainWindow.Find<Button>(f, "btnSelectOk").PerformClick();
            }))
            {
                MainWindow.Click(MainWindow.Find<Button>(page, "btnGroupSele"));
            }
            // Unticked in the picker and closed without confirming, the selection stays.
            using (new Steps().On<FrmOpeGroup>(f =>
            {
                Tick(f, "GroupName", "读书角", "同学会");
                f.Close();
            }))
            {
                MainWindow.Click(MainWindow.Find<Button>(page, "btnGroupSele"));
            }
            Assert.Equal(2, CommonSysPara.dicMulAccount[sun.UserName].listResGrous.Count);
            MainWindow.Find<TextBox>(page, "txtName").Text = "读书";
            Assert.Equal(new[] { "读书角" }, Column(groups, "NickName"));
            MainWindow.Find<TextBox>(page, "txtName").Text = string.Empty;
            Assert.Equal(new[] { "读书角", "同学会" }, Column(groups, "NickName"));

            NewRule(page, "群问候" + this.tag, new[] { "早上好" + this.tag }, "大家早" + this.tag, true);
            NewRule(page, "群活动" + this.tag, new[] { "活动" + this.tag, "报名" + this.tag }, "周六下午三点" + this.tag, false);
            EditRule(rules, "群活动" + this.tag, "txtRule", "群报名" + this.tag);
            MainWindow.Find<TextBox>(page, "txtRuleSearch").Text = "群报名" + this.tag;
            Assert.Equal(new[] { "群报名" + this.tag }, Column(rules, "RuleName"));
            MainWindow.Find<TextBox>(page, "txtRuleSearch").Text = string.Empty;
            MainWindow.ClickCell(rules, 7, Row(rules, "RuleName", "群报名" + this.tag).Index);
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picOpAll"));
            Confirm(MainWindow.Find<PictureBox>(page, "picStopFunc"), true);
            Assert.False(CommonSysPara.dicMulAccount[sun.UserName].resGrouFlg);
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picStopFunc"));
            Assert.True(CommonSysPara.dicMulAccount[sun.UserName].resGrouFlg);

            sun = this.LogInAgain(sun, "ticket-sun", 3);
            MultiAccount account = CommonSysPara.dicMulAccount[sun.UserName];
            string badminton = GroupName(sun, "羽毛球群"), books = GroupName(sun, "读书角");
            Assert.Equal(new[] { books, GroupName(sun, "同学会") }.OrderBy(g => g), account.listResGrous.OrderBy(g => g));
            account.isTuoGuan = true;
            wu.SendText(badminton, "早上好" + this.tag);
            wu.SendText(badminton, "我想报名" + this.tag + "参加");
            wu.SendText(books, "早上好" + this.tag);
            wu.SendText(badminton, "早上好" + this.tag);
            sun.Sync();
            string me = sun.UserName + ":<br/>";
            Assert.Equal(new[] { me + "大家早" + this.tag, me + "周六下午三点" + this.tag, me + "大家早" + this.tag }, Delivered(wu, badminton, 3));
            Assert.Empty(Delivered(wu, books, 0));

            // The page's switch turns the replies off.
            page = this.OpenAutoReply(sun, "btnGrouKey");
            Confirm(MainWindow.Find<PictureBox>(page, "picStopFunc"), true);
            wu.SendText(badminton, "报名" + this.tag + "啦");
            sun.Sync();
            Handled("孙悦", "羽毛球群", "报名" + this.tag + "啦");
            Assert.Empty(Delivered(wu, badminton, 0));
        }

        [Fact]
        public void JoinGreetingsAreSavedAndApplied()
        {
            PagePlayer sun = this.main.AddAccount("ticket-sun", 3);
            PagePlayer wu = this.main.AddAccount("ticket-wu", 2);
            Form page = this.OpenAutoReply(sun, "btnInGroupWel");
            DataGridView groups = MainWindow.Find<DataGridView>(page, "dgvGroups");
            DataGridView strates = MainWindow.Find<DataGridView>(page, "dgvData");
            TextBox reply = MainWindow.Find<TextBox>(page, "txtResp");
            Action save = () => MainWindow.Find<Button>(page, "btnSaveGroupKey").PerformClick();

            MainWindow.Find<TextBox>(page, "txtStrate").Text = "欢迎" + this.tag;
            reply.Text = "欢迎[成员]加入，[邀请人]辛苦了" + this.tag;
            MainWindow.ClickCell(groups, 0, Row(groups, "Status", "读书角").Index);
            MainWindow.ClickCell(groups, 0, Row(groups, "Status", "同学会").Index);
            save();
            MainWindow.Find<TextBox>(page, "txtStrate").Text = "告别" + this.tag;
            reply.Text = "再见[成员]" + this.tag;
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picGroupSelectMode"));
            MainWindow.ClickCell(groups, 0, Row(groups, "Status", "读书角").Index);
            MainWindow.ClickCell(groups, 0, Row(groups, "Status", "同学会").Index);
            Assert.Equal("已选1个群组", MainWindow.Find<Label>(page, "lbSelGroup").Text);
            save();
            MainWindow.Find<TextBox>(page, "txtStrate").Text = "作废" + this.tag;
            reply.Text = "作废" + this.tag;
            MainWindow.ClickCell(groups, 0, Row(groups, "Status", "羽毛球群").Index);
            save();
            MainWindow.ClickCell(strates, 5, Row(strates, "StrateName", "作废" + this.tag).Index);
            Assert.Equal(new[] { "读书角|同学会", "羽毛球群" }, new[] { "欢迎", "告别" }.Select(n => Row(strates, "StrateName", n + this.tag).Cells["Groups"].Value));

            MainWindow.ClickCell(strates, 4, Row(strates, "StrateName", "欢迎" + this.tag).Index);
            MainWindow.Find<TextBox>(page, "txtGroupSearch").Text = "读书";
            Assert.Equal("1", Row(groups, "Status", "读书角").Cells[0].Tag.ToString());
            MainWindow.Find<TextBox>(page, "txtGroupSearch").Text = string.Empty;
            Assert.Equal(new[] { "0", "1", "1" }, new[] { "羽毛球群", "读书角", "同学会" }.Select(n => Row(groups, "Status", n).Cells[0].Tag.ToString()));
            reply.Text = "欢迎[成员]来到本群，感谢[邀请人]" + this.tag;
            reply.SelectionStart = 2;
            // A code that has its prefix goes in as it is, and an icon picked twice gives its
            // code twice.
            foreach (int icon in new[] { 0, 10, 10 })
            {
                MainWindow.Click(MainWindow.Find<PictureBox>(page, "picEmotion"));
                MainWindow.Click(MainWindow.Find<Panel>(page, "panEmo").Controls[icon]);
            }
            Assert.StartsWith("欢迎/::)/:15}/:15}[成员]来到", reply.Text);
            Assert.False(MainWindow.Find<Panel>(page, "panEmo").Visible);
            string greeting = reply.Text;
            save();
            MainWindow.ClickCell(strates, 6, Row(strates, "StrateName", "告别" + this.tag).Index);

            // The page reads its rows back when it opens again.
            page = this.OpenAutoReply(sun, "btnGrouKey");
            page = this.OpenAutoReply(sun, "btnInGroupWel");
            Assert.Equal(greeting, Row(MainWindow.Find<DataGridView>(page, "dgvData"), "StrateName", "欢迎" + this.tag).Cells["Resp"].Value);

            sun = this.LogInAgain(sun, "ticket-sun", 3);
            CommonSysPara.dicMulAccount[sun.UserName].isTuoGuan = true;
            string books = GroupName(sun, "读书角");
            string zheng = CommonSysPara.dicMulAccount[wu.UserName].friendList.Cast<WXUser>().Single(f => f.NickName == "郑伟").UserName;
            wu.Post("webwxupdatechatroom?fun=addmember&lang=zh_CN", new JObject { { "AddMemberList", zheng }, { "ChatRoomName", books } });
            sun.Sync();
            List<string> got = Delivered(wu, books, 2);
            Assert.Equal(sun.UserName + ":<br/>" + greeting.Replace("[成员]", "郑伟").Replace("[邀请人]", "吴兰"), got.Last());
        }

        [Fact]
        public void NewFriendSettingsAreSavedAndApplied()
        {
            File.Delete(CommonSysPara.iniApFilePath + "孙悦" + ConstantUtil.INI_SUFFIX);
            PagePlayer sun = this.main.AddAccount("ticket-sun", 3);
            PagePlayer qian = this.main.AddAccount("ticket-qian", 0);
            Form page = this.OpenAutoReply(sun, "btnNewFri");
            string text = "你好" + this.tag + Environment.NewLine + "欢迎#加入";

            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picAp"));
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picRes"));
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picInGroup"));
            MainWindow.Find<TextBox>(page, "txtResContent").Text = text;
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picSelGroup"));
            DataGridView groups = MainWindow.Find<DataGridView>(page, "dgvGroups");
            MainWindow.Find<TextBox>(page, "txtGroupSearch").Text = "同学";
            MainWindow.ClickCell(groups, 0, Row(groups, "NickName", "同学会").Index);
            MainWindow.Find<TextBox>(page, "txtGroupSearch").Text = string.Empty;
            Assert.Equal(3, groups.Rows.Count);
            Assert.Equal("同学会", MainWindow.Find<Label>(page, "lbSelGroup").Text);
            MainWindow.Find<Button>(page, "btnSave").PerformClick();
            Assert.StartsWith("保存成功", MainWindow.Find<Label>(page, "lbSave").Text);

            // Watching off, and on again after the page was opened anew.
            Confirm(MainWindow.Find<PictureBox>(page, "picStopFunc"), true);
            Assert.False(CommonSysPara.dicMulAccount[sun.UserName].resNewFriFlg);
            page = this.OpenAutoReply(sun, "btnKeyRespond");
            page = this.OpenAutoReply(sun, "btnNewFri");
            Assert.Equal("启用时将被监控", MainWindow.Find<Label>(page, "lbStopFunc").Text);
            MainWindow.Click(MainWindow.Find<PictureBox>(page, "picStopFunc"));
            Assert.True(CommonSysPara.dicMulAccount[sun.UserName].resNewFriFlg);

            sun = this.LogInAgain(sun, "ticket-sun", 3);
            MultiAccount account = CommonSysPara.dicMulAccount[sun.UserName];
            Assert.True(account.isAPFlg && account.isResFlg && account.isInGroupFlg);
            Assert.Equal(text, account.ResContent);
            Assert.Equal("同学会", account.InGroupName);
            page = this.OpenAutoReply(sun, "btnNewFri");
            Assert.Equal(new[] { "1", "1", "1" }, new[] { "picAp", "picRes", "picInGroup" }.Select(p => MainWindow.Find<PictureBox>(page, p).Tag.ToString()));
            Assert.Equal(text, MainWindow.Find<TextBox>(page, "txtResContent").Text);

            // Hosting accepts the request of someone who is no friend yet.
            account.isTuoGuan = true;
            qian.Post("webwxverifyuser?r=1&lang=zh_CN", new JObject
            {
                { "Opcode", 2 }, { "VerifyUserListSize", 1 },
                { "VerifyUserList", new JArray(new JObject { { "Value", sun.UserName }, { "VerifyUserTicket", string.Empty } }) },
                { "VerifyContent", "我是钱多" }, { "SceneListCount", 1 }, { "SceneList", new JArray(33) }
            });
            sun.Sync();
            Assert.Equal("你已添加了孙悦，现在可以开始聊天了。", Delivered(qian, sun.UserName, 1).First());
        }

        [Fact]
        public void SettingsDialogsCheckTheirInput()
        {
            PagePlayer sun = this.main.AddAccount("ticket-sun", 3);
            Form page = this.OpenAutoReply(sun, "btnKeyRespond");
            int rules = MainWindow.Find<DataGridView>(page, "dgvRuleData").Rows.Count;
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                using (new Steps().On<FrmOperateRules>(f =>
                {
                    Button save = MainWindow.Find<Button>(f, "btnSave");
                    save.PerformClick();
                    MainWindow.Find<TextBox>(f, "txtRule").Text = "规则" + this.tag;
                    save.PerformClick();
                    MainWindow.Find<TextBox>(f, "txtResContent").Text = "回复" + this.tag;
                    save.PerformClick();
                    MainWindow.Find<TextBox>(f, "txtKey").Text = "  ";
                    MainWindow.Find<Button>(f, "btnAdd").PerformClick();
                    save.PerformClick();
                    f.Close();
                }))
                {
                    MainWindow.Click(MainWindow.Find<Button>(page, "btnNewRule"));
                }
                Assert.Equal(rules, MainWindow.Find<DataGridView>(page, "dgvRuleData").Rows.Count);
                using (new Steps().On<FrmOpeFriend>(f =>
                {
                    DataGridView grid = MainWindow.Find<DataGridView>(f, "dgvData");
                    foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Tag.ToString() == "1").ToArray())
                    {
                        MainWindow.ClickCell(grid, 0, row.Index);
                    }
                    MainWindow.Find<Button>(f, "btnSelectOk").PerformClick();
                    f.Close();
                }))
                {
                    MainWindow.Click(MainWindow.Find<Button>(page, "btnFriSele"));
                }
                using (new Steps().On<FrmRespondUni>(f =>
                {
                    MainWindow.Find<TextBox>(f, "txtResContent").Text = string.Empty;
                    MainWindow.Find<Button>(f, "btnModify").PerformClick();
                    MainWindow.Find<TextBox>(f, "txtResContent").Text = "稍后回复";
                    if (MainWindow.Find<PictureBox>(f, "picLimit").Tag.ToString() == "0")
                    {
                        MainWindow.Click(MainWindow.Find<PictureBox>(f, "picLimit"));
                    }
                    MainWindow.Find<TextBox>(f, "txtNum").Text = string.Empty;
                    MainWindow.Find<Button>(f, "btnModify").PerformClick();
                    MainWindow.Find<TextBox>(f, "txtNum").Text = "99999999999";
                    MainWindow.Find<Button>(f, "btnModify").PerformClick();
                    MainWindow.Find<Button>(f, "btnCancle").PerformClick();
                }))
                {
                    MainWindow.Click(MainWindow.Find<PictureBox>(page, "picStartRes"));
                }
                Confirm(MainWindow.Find<PictureBox>(page, "picStopFunc"), false);

                page = this.OpenAutoReply(sun, "btnInGroupWel");
                int strates = MainWindow.Find<DataGridView>(page, "dgvData").Rows.Count;
                Button saveGreeting = MainWindow.Find<Button>(page, "btnSaveGroupKey");
                saveGreeting.PerformClick();
                MainWindow.Find<TextBox>(page, "txtStrate").Text = "欢迎" + this.tag;
                saveGreeting.PerformClick();
                DataGridView groups = MainWindow.Find<DataGridView>(page, "dgvGroups");
                MainWindow.ClickCell(groups, 0, Row(groups, "Status", "读书角").Index);
                saveGreeting.PerformClick();
                Assert.Equal(strates, MainWindow.Find<DataGridView>(page, "dgvData").Rows.Count);

                Assert.Equal(new[]
                {
                    "请输入规则名称。", "请输入要回复的内容。", "请添加关键词（5个以内）。", "请添加关键词（5个以内）。",
                    "请选择操作好友！",
                    "**请输入你要加好友时的验证信息(限制300字以内)**", "请输入应答次数", "请输入应答次数",
                    "設置關鍵字詞", "請選擇目標群組", "請輸入回復內容"
                }, dialogs.Texts);
            }
            MultiAccount account = CommonSysPara.dicMulAccount[sun.UserName];
            Assert.True(account.resFriFlg);
            Assert.False(account.respondUinFlg);
        }
    }
}
