/*
 * Group tools behind the login, from the main window's group-management button: quick and
 * automatic group creation, quick join, auto-join rules and banned-word rules, each acting through
 * the web chat stand-in started with group-tools.json.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.Objects;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LanteNix.Tests
{
    public class GroupToolsServer : ChatServerFixture
    {
        public GroupToolsServer() : base("group-tools.json")
        {
        }
    }

    /// <summary>
    /// Each test has a stand-in of its own, as the tools change its groups, and the main window
    /// behind the login.
    /// </summary>
    public abstract class GroupToolsTest : IDisposable
    {
        private readonly GroupToolsServer server = new GroupToolsServer();

        static GroupToolsTest()
        {
            // Under Mono each synchronous web request holds pool threads while it waits; the
            // pages, their account forms and the stand-in make many at once, and a pool that
            // grows slowly stalls them for seconds.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
        }

        protected MainWindow main = new MainWindow();

        public void Dispose()
        {
            this.main.Dispose();
            this.server.Dispose();
        }

        /// <summary>
        /// Logs the accounts in again in a new main window, so they load what was stored.
        /// </summary>
        protected void Restart()
        {
            this.main.Dispose();
            this.main = new MainWindow();
        }
    }

    public partial class PagePlayer
    {
        /// <summary>
        /// The nicknames of a group's members, as the page's batch contact call answers them.
        /// </summary>
        public string[] Members(string group)
        {
            JObject reply = this.Post("webwxbatchgetcontact?type=ex&pass_ticket=" + this.PassTicket + "&r=" + Now(), new JObject
            {
                { "Count", 1 }, { "List", new JArray(new JObject { { "UserName", group }, { "EncryChatRoomId", "" } }) }
            });
            return reply["ContactList"].SelectMany(g => g["MemberList"]).Select(m => (string)m["NickName"]).OrderBy(n => n).ToArray();
        }
    }

    /// <summary>
    /// Drives the group manager's pages as a user would.
    /// </summary>
    internal static class GroupPages
    {
        /// <summary>
        /// Clicks the main window's group-management button and then the tab button named.
        /// </summary>
        public static void Open(MainWindow main, string tab)
        {
            MainWindow.Click(main.Find("btnGroupManage"));
            MainWindow.Click(MainWindow.Find(CommonSysPara.frmGrouM, tab));
        }

        /// <summary>
        /// Ticks (column 0) the rows whose cell in the column shows one of the texts.
        /// </summary>
        public static void Tick(DataGridView grid, string column, params string[] texts)
        {
            foreach (string text in texts)
            {
                MainWindow.ClickCell(grid, 0, Row(grid, column, text));
            }
        }

        public static int Row(DataGridView grid, string column, string text)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == text).Index;
        }

        /// <summary>
        /// Fills the auto-join page's editor with a rule and saves it.
        /// </summary>
        public static void SaveAutoJoinRule(FrmGroupAutoIn page, string name, string[] keys, params string[] groups)
        {
            MainWindow.Field<TextBox>(page, "txtStrate").Text = name;
            foreach (string key in keys)
            {
                MainWindow.Field<TextBox>(page, "txtKey").Text = key;
                MainWindow.Field<Button>(page, "btnAddKey").PerformClick();
            }
            Tick(MainWindow.Field<DataGridView>(page, "dgvGroups"), "NickName", groups);
            MainWindow.Field<Button>(page, "btnSave").PerformClick();
        }

        /// <summary>
        /// Adds a banned-word rule from the removal page through its rule dialog.
        /// </summary>
        public static void AddBanRule(FrmGroupDelete page, string name, string[] words, params string[] groups)
        {
            WhenOpen<FrmOperateDelRule>(() => true, dialog =>
            {
                MainWindow.Field<TextBox>(dialog, "txtRule").Text = name;
                Tick(MainWindow.Field<DataGridView>(dialog, "dgvGroups"), "Status", groups);
                foreach (string word in words)
                {
                    MainWindow.Field<TextBox>(dialog, "txtKey").Text = word;
                    MainWindow.Field<Button>(dialog, "btnAdd").PerformClick();
                }
                MainWindow.Field<Button>(dialog, "btnSave").PerformClick();
            });
            MainWindow.Field<Button>(page, "btnAddRules").PerformClick();
        }

        /// <summary>
        /// Chooses the whitelist on the removal page through its friend dialog: the friends named
        /// end up ticked, the others unticked; a dialog that stays open (nobody named) is closed.
        /// </summary>
        public static void ChooseWhitelist(FrmGroupDelete page, params string[] friends)
        {
            WhenOpen<FrmOperateFriend>(() => true, dialog =>
            {
                DataGridView grid = MainWindow.Field<DataGridView>(dialog, "dgvData");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (friends.Contains(row.Cells["NickName"].Value) != (row.Cells[0].Tag.ToString() == "1"))
                    {
                        MainWindow.ClickCell(grid, 0, row.Index);
                    }
                }
                MainWindow.Field<Button>(dialog, "btnSelectOk").PerformClick();
                dialog.Close();
            });
            MainWindow.Field<Button>(page, "btnEditWhite").PerformClick();
        }

        /// <summary>
        /// Calls step on the UI thread every 50 ms until it answers true; used to act inside a
        /// dialog that the next action opens modally.
        /// </summary>
        public static void Poll(Func<bool> step)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                try
                {
                    if (step())
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                }
                catch (InvalidOperationException)
                {
                    // The open forms changed on another thread (a worker's message box) while
                    // they were looked through; the next tick looks again.
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the dialog of type T once ready answers true (or a minute has passed), again on
        /// each tick while it stays open: a message box that another thread shows holds it.
        /// </summary>
        public static void CloseWhen<T>(Func<bool> ready) where T : Form
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            bool closing = false;
            Poll(() =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null && (closing || ready() || DateTime.Now > end))
                {
                    closing = true;
                    form.Close();
                }
                return closing && form == null;
            });
        }

        /// <summary>
        /// Waits until the player sees the member in the group, or no longer sees them, asking
        /// the stand-in twice a second (each answer also passes through the account's page).
        /// </summary>
        public static void WaitForMember(PagePlayer player, string group, string member, bool present)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (player.Members(group).Contains(member) != present)
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                DateTime next = DateTime.Now.AddMilliseconds(500);
                PagePlayer.WaitFor(() => DateTime.Now > next);
            }
        }

        /// <summary>
        /// Once a dialog of type T is open and ready answers true (or a minute has passed), runs
        /// then on it.
        /// </summary>
        public static void WhenOpen<T>(Func<bool> ready, Action<T> then) where T : Form
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            Poll(() =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null || (!ready() && DateTime.Now < end))
                {
                    return false;
                }
                then(form);
                return true;
            });
        }
    }

    public class GroupToolsTests : GroupToolsTest
    {
        [Fact]
        public void QuickCreateMakesOneGroupOfTheTickedFriends()
        {
            PagePlayer wu = this.main.AddAccount("ticket-gt-wu", 1);
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnQuickGroup");
            FrmGroupQuickCreate page = (FrmGroupQuickCreate)CommonSysPara.frmGrouC;
            MainWindow.Field<TextBox>(page, "txtGroupName").Text = "周末聚餐";
            GroupPages.Tick(MainWindow.Field<DataGridView>(page, "dgvData"), "NickName", "吴二妹", "郑三");

            using (Dialogs dialogs = new Dialogs("OK", typeof(FrmOperateQuickCreGroup)))
            {
                MainWindow.Click(MainWindow.Field<Button>(page, "btnQuickCreate"));
                Assert.Equal(new[] { "创建群完成。" }, dialogs.Texts);
            }

            WXUser group = account.groupList.Cast<WXUser>().Single(g => g.NickName == "周末聚餐");
            Assert.StartsWith("@@", group.UserName);
            Assert.Equal(group.UserName, account.dicGroupUserName["周末聚餐"]);
            Assert.Equal(3, account.dicGroupCount["周末聚餐"]);
            Assert.Equal(new[] { "吴二妹", "管群主", "郑三" }, host.Members(group.UserName));
            Assert.Contains(wu.Sync()["AddMsgList"], m => (string)m["FromUserName"] == group.UserName);
        }

        [Fact]
        public void AutoCreateMakesGroupsOfTheChosenSizeWithTheDelayInSeconds()
        {
            PagePlayer wu = this.main.AddAccount("ticket-gt-wu", 1);
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnAtuoGroup");
            FrmGroupAutoCreate page = (FrmGroupAutoCreate)CommonSysPara.frmGrouAC;
            MainWindow.Field<TextBox>(page, "txtAutoGroup").Text = "球友";
            MainWindow.Field<NumericUpDown>(page, "numGroupNum").Value = 4;
            MainWindow.Field<NumericUpDown>(page, "numTime").Value = 2;
            DataGridView friends = MainWindow.Field<DataGridView>(page, "dgvData");
            TextBox region = MainWindow.Field<TextBox>(page, "txtProvence");
            region.Text = "广东";
            Assert.Equal(3, friends.Rows.Count);
            GroupPages.Tick(friends, "NickName", "冯四娘", "褚六");
            region.Text = string.Empty;
            GroupPages.Tick(friends, "NickName", "吴二妹", "郑三", "陈五");

            Stopwatch watch = Stopwatch.StartNew();
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                GroupPages.CloseWhen<FrmOperateAutoCreGroup>(() => dialogs.Texts.Count > 0);
                MainWindow.Click(MainWindow.Field<Button>(page, "btnAtuoGroup"));
                Assert.Equal(new[] { "所有群新建完毕,请关闭窗口" }, dialogs.Texts);
            }

            Assert.InRange(watch.Elapsed.TotalSeconds, 2, 30);
            WXUser first = account.groupList.Cast<WXUser>().Single(g => g.NickName == "球友1");
            WXUser second = account.groupList.Cast<WXUser>().Single(g => g.NickName == "球友2");
            Assert.Equal(new[] { "冯四娘", "吴二妹", "管群主", "褚六", "郑三" }, host.Members(first.UserName));
            Assert.Equal(new[] { "管群主", "陈五" }, host.Members(second.UserName));
            Assert.Equal(first.UserName, account.dicGroupUserName["球友1"]);
            Assert.Contains(wu.Sync()["AddMsgList"], m => (string)m["FromUserName"] == first.UserName && ((string)m["Content"]).EndsWith(":<br/>您已添加了该群聊,以便于进行会话。"));
        }

        [Fact]
        public void QuickJoinAddsTheTickedFriendsToTheTickedGroups()
        {
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnQuickInGroup");
            FrmGroupQuickIn page = (FrmGroupQuickIn)CommonSysPara.frmGrouIQ;
            GroupPages.Tick(MainWindow.Field<DataGridView>(page, "dgvFriData"), "NickName", "冯四娘", "陈五");
            GroupPages.Tick(MainWindow.Field<DataGridView>(page, "dgvGrouData"), "GroupName", "羽毛球群", "读书角");

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                // A second click while the run goes on starts no second run.
                MainWindow.Click(MainWindow.Field<Button>(page, "btnQuickCreate"));
                MainWindow.Click(MainWindow.Field<Button>(page, "btnQuickCreate"));
                // A friend ticked while the run goes on waits for the next run.
                GroupPages.WaitForMember(host, account.dicGroupUserName["羽毛球群"], "冯四娘", true);
                GroupPages.Tick(MainWindow.Field<DataGridView>(page, "dgvFriData"), "NickName", "褚六");
                PagePlayer.WaitFor(() => dialogs.Texts.Count > 0);
                DateTime settled = DateTime.Now.AddSeconds(2);
                PagePlayer.WaitFor(() => DateTime.Now > settled);
                Assert.Equal(new[] { "拉人入群完成。" }, dialogs.Texts);
            }

            Assert.Equal(new[] { "冯四娘", "吴二妹", "周一鸣", "管群主", "陈五" }, host.Members(account.dicGroupUserName["羽毛球群"]));
            Assert.Equal(new[] { "冯四娘", "管群主", "郑三", "陈五" }, host.Members(account.dicGroupUserName["读书角"]));
        }

        [Fact]
        public void AutoJoinRuleIsStoredAndInvitesTheSenderWhileHosting()
        {
            PagePlayer zhou = this.main.AddAccount("ticket-gt-zhou", 1);
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            GroupPages.Open(this.main, "btnAutoInGroup");
            FrmGroupAutoIn page = (FrmGroupAutoIn)CommonSysPara.frmGrouIA;
            string name = "进群" + Guid.NewGuid().ToString("N");
            GroupPages.SaveAutoJoinRule(page, name, new[] { "加群", "入群" }, "读书角", "羽毛球群");
            DataGridView rules = MainWindow.Field<DataGridView>(page, "dgvData");
            DataGridViewRow row = rules.Rows[GroupPages.Row(rules, "StrateName", name)];
            Assert.Equal("加群|入群", row.Cells["Key"].Value);
            Assert.Equal("读书角|羽毛球群", row.Cells["selGroup"].Value);

            // Logged in again, the account loads the stored rule, and hosting applies it.
            this.Restart();
            zhou = this.main.AddAccount("ticket-gt-zhou", 1);
            host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnAutoInGroup");
            rules = MainWindow.Field<DataGridView>(CommonSysPara.frmGrouIA, "dgvData");
            row = rules.Rows[GroupPages.Row(rules, "StrateName", name)];
            Assert.Equal(new object[] { "加群|入群", "读书角|羽毛球群", 1 }, new[] { row.Cells["Key"].Value, row.Cells["selGroup"].Value, row.Cells["operate"].Tag });
            account.isTuoGuan = true;
            zhou.SendText(host.UserName, "我想加群");
            host.Sync();
            GroupPages.WaitForMember(host, account.dicGroupUserName["读书角"], "周一鸣", true);
        }

        [Fact]
        public void BanRuleAndWhitelistAreStoredAndHostingRemovesTheSender()
        {
            this.main.AddAccount("ticket-gt-host", 2);
            GroupPages.Open(this.main, "btnDel");
            FrmGroupDelete page = (FrmGroupDelete)CommonSysPara.frmGrouDel;
            GroupPages.ChooseWhitelist(page, "吴二妹", "郑三");
            string name = "广告" + Guid.NewGuid().ToString("N");
            GroupPages.AddBanRule(page, name, new[] { "代购", "刷单" }, "羽毛球群", "读书角");
            DataGridView rules = MainWindow.Field<DataGridView>(page, "dgvRuleData");
            DataGridViewRow row = rules.Rows[GroupPages.Row(rules, "RuleName", name)];
            Assert.Equal(new object[] { "羽毛球群|读书角", "代购|刷单", 1 }, new[] { row.Cells["Groups"].Value, row.Cells["Sensi"].Value, row.Cells["Status"].Tag });
            Assert.Equal(new[] { "吴二妹", "郑三" }, MainWindow.Field<DataGridView>(page, "dgvWhite").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["whiteNickName"].Value));

            // Logged in again, the account loads the stored rule and whitelist, and hosting
            // removes a member who posts a banned word, sparing a whitelisted one.
            this.Restart();
            PagePlayer zhou = this.main.AddAccount("ticket-gt-zhou", 1);
            PagePlayer wu = this.main.AddAccount("ticket-gt-wu", 1);
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnDel");
            rules = MainWindow.Field<DataGridView>(CommonSysPara.frmGrouDel, "dgvRuleData");
            row = rules.Rows[GroupPages.Row(rules, "RuleName", name)];
            Assert.Equal(new object[] { "羽毛球群|读书角", 1 }, new[] { row.Cells["Groups"].Value, row.Cells["Status"].Tag });
            Assert.Equal(2, MainWindow.Field<DataGridView>(CommonSysPara.frmGrouDel, "dgvWhite").Rows.Count);
            account.isTuoGuan = true;
            string badminton = account.dicGroupUserName["羽毛球群"];
            wu.SendText(badminton, "刷单找我");
            zhou.SendText(badminton, "低价代购");
            host.Sync();
            GroupPages.WaitForMember(host, badminton, "周一鸣", false);
            Assert.Equal(new[] { "吴二妹", "管群主" }, host.Members(badminton));
        }
    }

    /// <summary>
    /// The checks the group pages make and the branches the jobs rest on.
    /// </summary>
    public class GroupToolChecksTests : GroupToolsTest
    {
        [Fact]
        public void StopOrClosingTheWindowEndsAnAutoCreateRunDuringTheDelay()
        {
            // The worker's exceptions end the program, while the test host swallows them.
            OwnProcess.Test(typeof(GroupToolChecksTests), nameof(this.StopDuringTheDelay));
            OwnProcess.Test(typeof(GroupToolChecksTests), nameof(this.CloseDuringTheDelay));
        }

        private void StopDuringTheDelay()
        {
            this.EndDuringTheDelay(f => MainWindow.Field<Button>(f, "btnStopRun").PerformClick());
        }

        private void CloseDuringTheDelay()
        {
            this.EndDuringTheDelay(f => f.Close());
        }

        private void EndDuringTheDelay(Action<FrmOperateAutoCreGroup> end)
        {
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnAtuoGroup");
            FrmGroupAutoCreate page = (FrmGroupAutoCreate)CommonSysPara.frmGrouAC;
            MainWindow.Field<TextBox>(page, "txtAutoGroup").Text = "停群";
            MainWindow.Field<NumericUpDown>(page, "numTime").Value = 3;
            GroupPages.Tick(MainWindow.Field<DataGridView>(page, "dgvData"), "NickName", "吴二妹", "郑三", "冯四娘", "陈五", "褚六");

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                Func<bool> firstMade = () => account.groupList.Cast<WXUser>().Any(g => g.NickName == "停群1");
                GroupPages.WhenOpen(firstMade, end);
                MainWindow.Click(MainWindow.Field<Button>(page, "btnAtuoGroup"));
                PagePlayer.WaitFor(firstMade);
                DateTime after = DateTime.Now.AddSeconds(5);
                PagePlayer.WaitFor(() => DateTime.Now > after);
                Assert.Empty(dialogs.Texts);
            }
            Assert.DoesNotContain(account.groupList.Cast<WXUser>(), g => g.NickName == "停群2");
        }

        [Fact]
        public void AutoCreatesHeaderTickLetsARowBeUntickedAgain()
        {
            this.main.AddAccount("ticket-gt-host", 2);
            GroupPages.Open(this.main, "btnAtuoGroup");
            FrmGroupAutoCreate page = (FrmGroupAutoCreate)CommonSysPara.frmGrouAC;
            DataGridView friends = MainWindow.Field<DataGridView>(page, "dgvData");
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picSelectMode"));
            GroupPages.Tick(friends, "NickName", "褚六");

            Assert.Equal("0", friends.Rows[GroupPages.Row(friends, "NickName", "褚六")].Cells[0].Tag.ToString());
            Assert.Equal(friends.Rows.Count - 1, MainWindow.Field<List<string>>(page, "selectFris").Count);
        }

        [Fact]
        public void QuickJoinRunsAgainOnTheSamePage()
        {
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnQuickInGroup");
            FrmGroupQuickIn page = (FrmGroupQuickIn)CommonSysPara.frmGrouIQ;
            DataGridView friends = MainWindow.Field<DataGridView>(page, "dgvFriData");
            GroupPages.Tick(MainWindow.Field<DataGridView>(page, "dgvGrouData"), "GroupName", "读书角");

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                GroupPages.Tick(friends, "NickName", "吴二妹");
                MainWindow.Click(MainWindow.Field<Button>(page, "btnQuickCreate"));
                PagePlayer.WaitFor(() => dialogs.Texts.Count == 1);
                GroupPages.Tick(friends, "NickName", "吴二妹", "褚六");
                MainWindow.Click(MainWindow.Field<Button>(page, "btnQuickCreate"));
                PagePlayer.WaitFor(() => dialogs.Texts.Count == 2);
            }

            Assert.Contains("褚六", host.Members(account.dicGroupUserName["读书角"]));
        }

        [Fact]
        public void QuickJoinShowsTheFriendsTickedUnderAFilterOnceItIsCleared()
        {
            this.main.AddAccount("ticket-gt-host", 2);
            GroupPages.Open(this.main, "btnQuickInGroup");
            FrmGroupQuickIn page = (FrmGroupQuickIn)CommonSysPara.frmGrouIQ;
            DataGridView friends = MainWindow.Field<DataGridView>(page, "dgvFriData");
            TextBox region = MainWindow.Field<TextBox>(page, "txtProvence");
            region.Text = "广东";
            GroupPages.Tick(friends, "NickName", "冯四娘");
            region.Text = string.Empty;

            Assert.Equal(6, friends.Rows.Count);
            Assert.Equal(new[] { "冯四娘" }, friends.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Tag.ToString() == "1").Select(r => r.Cells["NickName"].Value));

            // After select-all, a click on a row unticks it, in either grid.
            DataGridView groups = MainWindow.Field<DataGridView>(page, "dgvGrouData");
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picFriSelectMode"));
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picGrouSelectMode"));
            GroupPages.Tick(friends, "NickName", "陈五");
            GroupPages.Tick(groups, "GroupName", "读书角");
            Assert.Equal(5, friends.Rows.Cast<DataGridViewRow>().Count(r => r.Cells[0].Tag.ToString() == "1"));
            Assert.DoesNotContain("读书角", groups.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Tag.ToString() == "1").Select(r => r.Cells["GroupName"].Value));
        }

        [Fact]
        public void CreateAndJoinPagesRefuseIncompleteInput()
        {
            this.main.AddAccount("ticket-gt-host", 2);
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                GroupPages.Open(this.main, "btnQuickGroup");
                FrmGroupQuickCreate quick = (FrmGroupQuickCreate)CommonSysPara.frmGrouC;
                Button create = MainWindow.Field<Button>(quick, "btnQuickCreate");
                GroupPages.Tick(MainWindow.Field<DataGridView>(quick, "dgvData"), "NickName", "郑三");
                create.PerformClick();
                MainWindow.Field<TextBox>(quick, "txtGroupName").Text = "两人群";
                create.PerformClick();

                MainWindow.Click(MainWindow.Find(CommonSysPara.frmGrouM, "btnAtuoGroup"));
                FrmGroupAutoCreate auto = (FrmGroupAutoCreate)CommonSysPara.frmGrouAC;
                Button start = MainWindow.Field<Button>(auto, "btnAtuoGroup");
                NumericUpDown size = MainWindow.Field<NumericUpDown>(auto, "numGroupNum");
                NumericUpDown delay = MainWindow.Field<NumericUpDown>(auto, "numTime");
                GroupPages.Tick(MainWindow.Field<DataGridView>(auto, "dgvData"), "NickName", "郑三", "陈五", "褚六");
                start.PerformClick();
                MainWindow.Field<TextBox>(auto, "txtAutoGroup").Text = "小群";
                size.Value = 3;
                start.PerformClick();
                size.Value = 4;
                delay.Value = 0;
                start.PerformClick();
                Assert.Equal(15, delay.Value);
                start.PerformClick();

                MainWindow.Click(MainWindow.Find(CommonSysPara.frmGrouM, "btnQuickInGroup"));
                FrmGroupQuickIn join = (FrmGroupQuickIn)CommonSysPara.frmGrouIQ;
                Button add = MainWindow.Field<Button>(join, "btnQuickCreate");
                add.PerformClick();
                GroupPages.Tick(MainWindow.Field<DataGridView>(join, "dgvFriData"), "NickName", "郑三");
                add.PerformClick();

                Assert.Equal(new[]
                {
                    "请输入群名", "选择的好友不少于2人，系统才能创建群组",
                    "请输入群名", "群组人数不能少于4人", "延迟时间不能为0，设置默认时间为15秒", "选择的好友不少于4人，系统才能创建群组",
                    "请选择好友！", "请选择群聊！"
                }, dialogs.Texts);
            }
            Assert.Equal(2, CommonSysPara.dicMulAccount.Values.Single().groupList.Count);
        }

        [Fact]
        public void RulePagesRefuseIncompleteInput()
        {
            this.main.AddAccount("ticket-gt-host", 2);
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                GroupPages.Open(this.main, "btnAutoInGroup");
                FrmGroupAutoIn autoIn = (FrmGroupAutoIn)CommonSysPara.frmGrouIA;
                Button save = MainWindow.Field<Button>(autoIn, "btnSave");
                save.PerformClick();
                MainWindow.Field<TextBox>(autoIn, "txtStrate").Text = "不完整";
                save.PerformClick();
                MainWindow.Field<TextBox>(autoIn, "txtKey").Text = "词";
                MainWindow.Field<Button>(autoIn, "btnAddKey").PerformClick();
                save.PerformClick();

                MainWindow.Click(MainWindow.Find(CommonSysPara.frmGrouM, "btnDel"));
                FrmGroupDelete page = (FrmGroupDelete)CommonSysPara.frmGrouDel;
                GroupPages.WhenOpen<FrmOperateDelRule>(() => true, dialog =>
                {
                    Button keep = MainWindow.Field<Button>(dialog, "btnSave");
                    keep.PerformClick();
                    MainWindow.Field<TextBox>(dialog, "txtRule").Text = "不完整";
                    keep.PerformClick();
                    GroupPages.Tick(MainWindow.Field<DataGridView>(dialog, "dgvGroups"), "Status", "读书角");
                    keep.PerformClick();
                    MainWindow.Field<Button>(dialog, "btnAdd").PerformClick();
                    dialog.Close();
                });
                MainWindow.Field<Button>(page, "btnAddRules").PerformClick();
                GroupPages.ChooseWhitelist(page);

                Assert.Equal(new[]
                {
                    "请输入规则名称", "关键词输入有误", "请选择要自动转发的好友或群",
                    "必填，请输入规则名称", "必选，请选择群聊", "必填，请添加关键词", "多个关键词用,分开", "请选择好友！"
                }, dialogs.Texts);
            }
        }

        [Fact]
        public void AutoJoinEditsSwitchesDeletesAndMatchModesAreStoredAndApplied()
        {
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            GroupPages.Open(this.main, "btnAutoInGroup");
            FrmGroupAutoIn page = (FrmGroupAutoIn)CommonSysPara.frmGrouIA;
            DataGridView rules = MainWindow.Field<DataGridView>(page, "dgvData");
            string tag = Guid.NewGuid().ToString("N");
            GroupPages.SaveAutoJoinRule(page, "甲" + tag, new[] { "要进" }, "读书角");
            GroupPages.SaveAutoJoinRule(page, "乙" + tag, new[] { "乙" }, "羽毛球群");
            GroupPages.SaveAutoJoinRule(page, "丙" + tag, new[] { "丙" }, "读书角");

            TextBox search = MainWindow.Field<TextBox>(page, "txtSearch");
            search.Text = "乙" + tag;
            Assert.Equal(new object[] { "乙" + tag }, rules.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StrateName"].Value));
            search.Text = string.Empty;
            MainWindow.ClickCell(rules, 4, GroupPages.Row(rules, "StrateName", "甲" + tag));
            MainWindow.Field<TextBox>(page, "txtStrate").Text = "甲改" + tag;
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picCurrent"));
            MainWindow.Field<Button>(page, "btnSave").PerformClick();
            MainWindow.ClickCell(rules, 6, GroupPages.Row(rules, "StrateName", "乙" + tag));
            MainWindow.ClickCell(rules, 5, GroupPages.Row(rules, "StrateName", "丙" + tag));
            Assert.Equal(1, rules.Rows[GroupPages.Row(rules, "StrateName", "甲改" + tag)].Cells["operate"].Tag);
            Assert.DoesNotContain(rules.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["StrateName"].Value == "丙" + tag);

            this.Restart();
            PagePlayer wu = this.main.AddAccount("ticket-gt-wu", 1);
            PagePlayer zhou = this.main.AddAccount("ticket-gt-zhou", 1);
            host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            Dictionary<string, bool> started = account.dicAtuoStrate.Values.Where(r => r.StrateName.EndsWith(tag)).ToDictionary(r => r.StrateName, r => r.IsStart);
            Assert.Equal(new Dictionary<string, bool> { { "甲改" + tag, true }, { "乙" + tag, false } }, started);
            // The edited rule matches exactly now: a text holding its keyword invites nobody, the
            // keyword itself invites the sender.
            account.isTuoGuan = true;
            string reading = account.dicGroupUserName["读书角"];
            wu.SendText(host.UserName, "我要进");
            zhou.SendText(host.UserName, "要进");
            host.Sync();
            GroupPages.WaitForMember(host, reading, "周一鸣", true);
            Assert.DoesNotContain("吴二妹", host.Members(reading));
        }

        [Fact]
        public void BanRuleEditsSwitchesDeletesAndWhitelistRemovalsAreStored()
        {
            this.main.AddAccount("ticket-gt-host", 2);
            GroupPages.Open(this.main, "btnDel");
            FrmGroupDelete page = (FrmGroupDelete)CommonSysPara.frmGrouDel;
            DataGridView rules = MainWindow.Field<DataGridView>(page, "dgvRuleData");
            DataGridView white = MainWindow.Field<DataGridView>(page, "dgvWhite");
            GroupPages.ChooseWhitelist(page, "周一鸣", "吴二妹");
            MainWindow.ClickCell(white, 6, GroupPages.Row(white, "whiteNickName", "吴二妹"));
            string tag = Guid.NewGuid().ToString("N");
            GroupPages.AddBanRule(page, "一" + tag, new[] { "词一" }, "羽毛球群");
            GroupPages.AddBanRule(page, "二" + tag, new[] { "词二" }, "读书角");
            GroupPages.AddBanRule(page, "三" + tag, new[] { "词三" }, "读书角");
            TextBox search = MainWindow.Field<TextBox>(page, "txtRuleName");
            search.Text = "二" + tag;
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picGroupSeach"));
            Assert.Equal(new object[] { "二" + tag }, rules.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RuleName"].Value));
            search.Text = string.Empty;
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picGroupSeach"));
            MainWindow.ClickCell(rules, 6, GroupPages.Row(rules, "RuleName", "二" + tag));
            MainWindow.ClickCell(rules, 5, GroupPages.Row(rules, "RuleName", "三" + tag));

            // A rule loaded at the next login is edited; the login after that loads the edit.
            this.Restart();
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            Assert.Equal(new[] { "周一鸣" }, account.whiteList.Select(u => account.friendList.Cast<WXUser>().Single(f => f.UserName == u).NickName));
            GroupPages.Open(this.main, "btnDel");
            rules = MainWindow.Field<DataGridView>(CommonSysPara.frmGrouDel, "dgvRuleData");
            Assert.Equal(0, rules.Rows[GroupPages.Row(rules, "RuleName", "二" + tag)].Cells["Status"].Tag);
            Assert.DoesNotContain(rules.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["RuleName"].Value == "三" + tag);
            GroupPages.WhenOpen<FrmOperateDelRule>(() => true, dialog =>
            {
                GroupPages.Tick(MainWindow.Field<DataGridView>(dialog, "dgvGroups"), "Status", "读书角");
                MainWindow.Field<TextBox>(dialog, "txtKey").Text = "词四,词五";
                MainWindow.Field<Button>(dialog, "btnAdd").PerformClick();
                MainWindow.Field<Button>(dialog, "btnSave").PerformClick();
            });
            MainWindow.ClickCell(rules, 4, GroupPages.Row(rules, "RuleName", "一" + tag));
            MainWindow.Field<TextBox>(CommonSysPara.frmGrouDel, "txtRuleName").Text = "一" + tag;
            MainWindow.Click(MainWindow.Field<PictureBox>(CommonSysPara.frmGrouDel, "picGroupSeach"));
            Assert.Equal(new object[] { "词一|词四|词五" }, rules.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Sensi"].Value));

            this.Restart();
            host = this.main.AddAccount("ticket-gt-host", 2);
            account = CommonSysPara.dicMulAccount[host.UserName];
            Assert.Equal("羽毛球群|读书角", account.dicDel.Values.Single(d => d.DelSensiKey == "词一|词四|词五").Groups);
        }

        [Fact]
        public void MasterSwitchesAskBeforeTurningOffAndSayWhatHostingDoes()
        {
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnAutoInGroup");
            FrmGroupAutoIn autoIn = (FrmGroupAutoIn)CommonSysPara.frmGrouIA;
            Label autoLabel = MainWindow.Field<Label>(autoIn, "lbStopFunc");
            GroupPages.WhenOpen<FrmInfoWarn>(() => true, f => MainWindow.Field<Button>(f, "btnOk").PerformClick());
            MainWindow.Click(MainWindow.Field<PictureBox>(autoIn, "picStopFunc"));
            Assert.Equal(new object[] { false, "已关闭" }, new object[] { account.autoInGFlg, autoLabel.Text });
            MainWindow.Click(MainWindow.Field<PictureBox>(autoIn, "picStopFunc"));
            Assert.Equal(new object[] { true, "已开启" }, new object[] { account.autoInGFlg, autoLabel.Text });

            MainWindow.Click(MainWindow.Find(CommonSysPara.frmGrouM, "btnDel"));
            FrmGroupDelete page = (FrmGroupDelete)CommonSysPara.frmGrouDel;
            Label delLabel = MainWindow.Field<Label>(page, "lbStopFunc");
            Assert.Equal(new object[] { true, "监控规则已开启" }, new object[] { account.delFlg, delLabel.Text });
            string asked = null;
            GroupPages.WhenOpen<FrmInfoWarn>(() => true, f =>
            {
                asked = MainWindow.Field<Label>(f, "lbText").Text;
                MainWindow.Field<Button>(f, "btnOk").PerformClick();
            });
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picStopFunc"));
            Assert.Equal(new object[] { false, "监控规则已关闭", "确认要关闭删除监控规则吗？" }, new object[] { account.delFlg, delLabel.Text, asked });
            MainWindow.Click(MainWindow.Field<PictureBox>(page, "picStopFunc"));
            Assert.Equal(new object[] { true, "监控规则已开启" }, new object[] { account.delFlg, delLabel.Text });
        }
    }
}
