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
        /// A control of a form by its field name (some controls have no Name of their own).
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void ClickCell(DataGridView grid, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>
        /// Ticks (column 0) the rows whose cell in the column shows one of the texts.
        /// </summary>
        public static void Tick(DataGridView grid, string column, params string[] texts)
        {
            foreach (string text in texts)
            {
                ClickCell(grid, 0, Row(grid, column, text));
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
            Find<TextBox>(page, "txtStrate").Text = name;
            foreach (string key in keys)
            {
                Find<TextBox>(page, "txtKey").Text = key;
                Find<Button>(page, "btnAddKey").PerformClick();
            }
            Tick(Find<DataGridView>(page, "dgvGroups"), "NickName", groups);
            Find<Button>(page, "btnSave").PerformClick();
        }

        /// <summary>
        /// Adds a banned-word rule from the removal page through its rule dialog.
        /// </summary>
        public static void AddBanRule(FrmGroupDelete page, string name, string[] words, params string[] groups)
        {
            WhenOpen<FrmOperateDelRule>(() => true, dialog =>
            {
                Find<TextBox>(dialog, "txtRule").Text = name;
                Tick(Find<DataGridView>(dialog, "dgvGroups"), "Status", groups);
                foreach (string word in words)
                {
                    Find<TextBox>(dialog, "txtKey").Text = word;
                    Find<Button>(dialog, "btnAdd").PerformClick();
                }
                Find<Button>(dialog, "btnSave").PerformClick();
            });
            Find<Button>(page, "btnAddRules").PerformClick();
        }

        /// <summary>
        /// Chooses the whitelist on the removal page through its friend dialog.
        /// </summary>
        public static void ChooseWhitelist(FrmGroupDelete page, params string[] friends)
        {
            WhenOpen<FrmOperateFriend>(() => true, dialog =>
            {
                Tick(Find<DataGridView>(dialog, "dgvData"), "NickName", friends);
                Find<Button>(dialog, "btnSelectOk").PerformClick();
            });
            Find<Button>(page, "btnEditWhite").PerformClick();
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
                if (step())
                {
                    timer.Stop();
                    timer.Dispose();
                }
            };
            timer.Start();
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
            GroupPages.Find<TextBox>(page, "txtGroupName").Text = "周末聚餐";
            GroupPages.Tick(GroupPages.Find<DataGridView>(page, "dgvData"), "NickName", "吴二妹", "郑三");

            using (Dialogs dialogs = new Dialogs("OK", typeof(FrmOperateQuickCreGroup)))
            {
                MainWindow.Click(GroupPages.Find<Button>(page, "btnQuickCreate"));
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
            GroupPages.Find<TextBox>(page, "txtAutoGroup").Text = "球友";
            GroupPages.Find<NumericUpDown>(page, "numGroupNum").Value = 4;
            GroupPages.Find<NumericUpDown>(page, "numTime").Value = 2;
            GroupPages.Tick(GroupPages.Find<DataGridView>(page, "dgvData"), "NickName", "吴二妹", "郑三", "冯四娘", "陈五", "褚六");

            Stopwatch watch = Stopwatch.StartNew();
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                GroupPages.WhenOpen<FrmOperateAutoCreGroup>(() => dialogs.Texts.Count > 0, f => f.Close());
                MainWindow.Click(GroupPages.Find<Button>(page, "btnAtuoGroup"));
                Assert.Equal(new[] { "所有群新建完毕,请关闭窗口" }, dialogs.Texts);
            }

            Assert.InRange(watch.Elapsed.TotalSeconds, 2, 30);
            WXUser first = account.groupList.Cast<WXUser>().Single(g => g.NickName == "球友1");
            WXUser second = account.groupList.Cast<WXUser>().Single(g => g.NickName == "球友2");
            Assert.Equal(new[] { "冯四娘", "吴二妹", "管群主", "郑三", "陈五" }, host.Members(first.UserName));
            Assert.Equal(new[] { "管群主", "褚六" }, host.Members(second.UserName));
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
            GroupPages.Tick(GroupPages.Find<DataGridView>(page, "dgvFriData"), "NickName", "冯四娘", "陈五");
            GroupPages.Tick(GroupPages.Find<DataGridView>(page, "dgvGrouData"), "GroupName", "羽毛球群", "读书角");

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                MainWindow.Click(GroupPages.Find<Button>(page, "btnQuickCreate"));
                PagePlayer.WaitFor(() => dialogs.Texts.Count > 0);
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
            DataGridView rules = GroupPages.Find<DataGridView>(page, "dgvData");
            DataGridViewRow row = rules.Rows[GroupPages.Row(rules, "StrateName", name)];
            Assert.Equal("加群|入群", row.Cells["Key"].Value);
            Assert.Equal("读书角|羽毛球群", row.Cells["selGroup"].Value);

            // Logged in again, the account loads the stored rule, and hosting applies it.
            this.Restart();
            zhou = this.main.AddAccount("ticket-gt-zhou", 1);
            host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnAutoInGroup");
            rules = GroupPages.Find<DataGridView>(CommonSysPara.frmGrouIA, "dgvData");
            row = rules.Rows[GroupPages.Row(rules, "StrateName", name)];
            Assert.Equal(new object[] { "加群|入群", "读书角|羽毛球群", 1 }, new[] { row.Cells["Key"].Value, row.Cells["selGroup"].Value, row.Cells["operate"].Tag });
            account.isTuoGuan = true;
            zhou.SendText(host.UserName, "我想加群");
            host.Sync();
            PagePlayer.WaitFor(() => host.Members(account.dicGroupUserName["读书角"]).Contains("周一鸣"));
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
            DataGridView rules = GroupPages.Find<DataGridView>(page, "dgvRuleData");
            DataGridViewRow row = rules.Rows[GroupPages.Row(rules, "RuleName", name)];
            Assert.Equal(new object[] { "羽毛球群|读书角", "代购|刷单", 1 }, new[] { row.Cells["Groups"].Value, row.Cells["Sensi"].Value, row.Cells["Status"].Tag });
            Assert.Equal(new[] { "吴二妹", "郑三" }, GroupPages.Find<DataGridView>(page, "dgvWhite").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["whiteNickName"].Value));

            // Logged in again, the account loads the stored rule and whitelist, and hosting
            // removes a member who posts a banned word, sparing a whitelisted one.
            this.Restart();
            PagePlayer zhou = this.main.AddAccount("ticket-gt-zhou", 1);
            PagePlayer wu = this.main.AddAccount("ticket-gt-wu", 1);
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnDel");
            rules = GroupPages.Find<DataGridView>(CommonSysPara.frmGrouDel, "dgvRuleData");
            row = rules.Rows[GroupPages.Row(rules, "RuleName", name)];
            Assert.Equal(new object[] { "羽毛球群|读书角", 1 }, new[] { row.Cells["Groups"].Value, row.Cells["Status"].Tag });
            Assert.Equal(2, GroupPages.Find<DataGridView>(CommonSysPara.frmGrouDel, "dgvWhite").Rows.Count);
            account.isTuoGuan = true;
            string badminton = account.dicGroupUserName["羽毛球群"];
            wu.SendText(badminton, "刷单找我");
            zhou.SendText(badminton, "低价代购");
            host.Sync();
            PagePlayer.WaitFor(() => !host.Members(badminton).Contains("周一鸣"));
            Assert.Equal(new[] { "吴二妹", "管群主" }, host.Members(badminton));
        }
    }

    /// <summary>
    /// The checks the group pages make and the branches the jobs rest on.
    /// </summary>
    public class GroupToolChecksTests : GroupToolsTest
    {
        [Fact]
        public void StopEndsAnAutoCreateRunDuringTheDelay()
        {
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnAtuoGroup");
            FrmGroupAutoCreate page = (FrmGroupAutoCreate)CommonSysPara.frmGrouAC;
            GroupPages.Find<TextBox>(page, "txtAutoGroup").Text = "停群";
            GroupPages.Find<NumericUpDown>(page, "numTime").Value = 3;
            GroupPages.Tick(GroupPages.Find<DataGridView>(page, "dgvData"), "NickName", "吴二妹", "郑三", "冯四娘", "陈五", "褚六");

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                Func<bool> firstMade = () => account.groupList.Cast<WXUser>().Any(g => g.NickName == "停群1");
                GroupPages.WhenOpen<FrmOperateAutoCreGroup>(firstMade, f => GroupPages.Find<Button>(f, "btnStopRun").PerformClick());
                MainWindow.Click(GroupPages.Find<Button>(page, "btnAtuoGroup"));
                PagePlayer.WaitFor(firstMade);
                DateTime end = DateTime.Now.AddSeconds(5);
                PagePlayer.WaitFor(() => DateTime.Now > end);
                Assert.Empty(dialogs.Texts);
            }
            Assert.DoesNotContain(account.groupList.Cast<WXUser>(), g => g.NickName == "停群2");
        }

        [Fact]
        public void QuickJoinRunsAgainOnTheSamePage()
        {
            PagePlayer host = this.main.AddAccount("ticket-gt-host", 2);
            MultiAccount account = CommonSysPara.dicMulAccount[host.UserName];
            GroupPages.Open(this.main, "btnQuickInGroup");
            FrmGroupQuickIn page = (FrmGroupQuickIn)CommonSysPara.frmGrouIQ;
            DataGridView friends = GroupPages.Find<DataGridView>(page, "dgvFriData");
            GroupPages.Tick(GroupPages.Find<DataGridView>(page, "dgvGrouData"), "GroupName", "读书角");

            using (Dialogs dialogs = new Dialogs("OK"))
            {
                GroupPages.Tick(friends, "NickName", "吴二妹");
                MainWindow.Click(GroupPages.Find<Button>(page, "btnQuickCreate"));
                PagePlayer.WaitFor(() => dialogs.Texts.Count == 1);
                GroupPages.Tick(friends, "NickName", "吴二妹", "褚六");
                MainWindow.Click(GroupPages.Find<Button>(page, "btnQuickCreate"));
                PagePlayer.WaitFor(() => dialogs.Texts.Count == 2);
            }

            Assert.Contains("褚六", host.Members(account.dicGroupUserName["读书角"]));
        }
    }
}
