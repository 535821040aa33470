/*
 * The main window's own jobs behind the login: its pages host their forms and release the one left,
 * minimise and close go to the tray and the tray brings the window back, the header drags it, and
 * exit (in a process of its own, as it ends the process) cleans up; the message manager lists,
 * shows, filters and exports the logged conversations; the settings dialog shows the account and
 * asks the vendor stand-in for an update.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.API;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.Objects;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class WindowJobsTests : IClassFixture<ChatServerFixture>, IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly MainWindow main = new MainWindow();

        public void Dispose()
        {
            this.main.Dispose();
        }

        private static void Raise(object target, string onEvent, EventArgs args)
        {
            target.GetType().GetMethod(onEvent, Private, null, new[] { args.GetType() }, null).Invoke(target, new object[] { args });
        }

        [Fact]
        public void PagesReleaseTheFormLeftAndTheWindowGoesToTheTrayAndBack()
        {
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                MainWindow.Click(this.main.Find("btnGroupManage"));
                Assert.Equal(new[] { "亲~请先添加微信再使用该功能。" }, dialogs.Texts);
            }
            this.main.AddAccount("ticket-zhang", 2);
            Control panel = this.main.Find("panelMain");
            MainWindow.Click(this.main.Find("btnMsgManger"));
            FrmMsgManager messages = Assert.IsType<FrmMsgManager>(Assert.Single(panel.Controls.Cast<Control>()));
            MainWindow.Click(this.main.Find("btnGroupManage"));
            FrmGroupManager groups = Assert.IsType<FrmGroupManager>(Assert.Single(panel.Controls.Cast<Control>()));
            Assert.True(messages.IsDisposed);
            MainWindow.Click(this.main.Find("btnMassSend"));
            FrmMassManager mass = Assert.IsType<FrmMassManager>(Assert.Single(panel.Controls.Cast<Control>()));
            Assert.True(groups.IsDisposed);
            MainWindow.Click(this.main.Find("btnMainPage"));
            Assert.Equal("tlpMainPage", Assert.Single(panel.Controls.Cast<Control>()).Name);
            // The account keeps its bulk-send page for the next visit.
            Assert.False(mass.IsDisposed || mass.Visible);

            Control head = this.main.Find("panelHead");
            Point origin = this.main.Form.Location;
            Cursor.Position = new Point(300, 20);
            Raise(head, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Cursor.Position = new Point(340, 50);
            Raise(head, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 50, 40, 0));
            Raise(head, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 50, 40, 0));
            Cursor.Position = new Point(100, 100);
            Raise(head, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            Assert.Equal(new Point(origin.X + 40, origin.Y + 30), this.main.Form.Location);

            NotifyIcon tray = MainWindow.Field<NotifyIcon>(this.main.Form, "notifyIcon1");
            MainWindow.Click(this.main.Find("picMin"));
            Assert.False(this.main.Form.Visible);
            Raise(tray, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(this.main.Form.Visible);
            MainWindow.Click(this.main.Find("picClose"));
            Assert.False(this.main.Form.Visible);
            tray.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "显示界面").PerformClick();
            Assert.True(this.main.Form.Visible);
        }

        /// <summary>
        /// Exit ends the process, so a program of its own opens the main window in a fresh folder
        /// with a capture folder and stored rows, and exits from the tray menu or by closing the
        /// window without the close-to-tray setting.
        /// </summary>
        [Fact]
        public void ExitDeletesTheCaptureFolderAndTheExpiredRows()
        {
            const string program = @"
using System; using System.IO; using System.Reflection; using System.Windows.Forms;
using LanteNix; using LanteNix.Common; using LanteNix.SQLHelper.Entry; using WeChat.NET.BLL;
static class Exit
{
    static void Main(string[] args)
    {
        Directory.CreateDirectory(CommonSysPara.capturePath);
        File.WriteAllText(CommonSysPara.capturePath + ""\\1.jpg"", ""jpg"");
        Console.WriteLine(CommonSysPara.capturePath);
        SqliteBll.InsertRuleResp(""图片"", ""图"", ""a.jpg"", 2);
        SqliteBll.InsertRuleResp(""文字"", ""字"", ""你好"", 0);
        SqliteBll.InsertMassInfo(new MassEntry { User = ""张晓明"", Timeing = ""1"", DateEnd = ""2020-1-2"", TimeEnd = ""18:00"" });
        SqliteBll.InsertMassInfo(new MassEntry { User = ""张晓明"", Timeing = """" });
        CommonSysPara.closeFlag = args[0] == ""tray"";
        FrmMain frm = new FrmMain();
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        frm.Shown += delegate
        {
            if (args[0] == ""tray"")
            {
                ((ToolStripItem)typeof(FrmMain).GetField(""退出ToolStripMenuItem"", flags).GetValue(frm)).PerformClick();
            }
            typeof(Control).GetMethod(""OnClick"", flags).Invoke(typeof(FrmMain).GetField(""picClose"", flags).GetValue(frm), new object[] { EventArgs.Empty });
        };
        Application.Run(frm);
    }
}";
            string build = OwnProcess.Compile("Exit", program);
            foreach (string way in new[] { "tray", "close" })
            {
                string folder = Path.Combine(build, way);
                Directory.CreateDirectory(folder);
                string capture = OwnProcess.Run("mono", Path.Combine(build, "Exit.exe") + " " + way, folder).Trim();
                Assert.False(Directory.Exists(capture));
                using (SQLiteConnection db = new SQLiteConnection("Data Source=" + Path.Combine(folder, "LanteNix.db")))
                {
                    db.Open();
                    Assert.Equal("文字", new SQLiteCommand("select group_concat(rule_name) from tb_ruleResp", db).ExecuteScalar());
                    Assert.Equal(1L, new SQLiteCommand("select count(1) from tb_timeMass where mass_time_end is null", db).ExecuteScalar());
                    Assert.Equal(1L, new SQLiteCommand("select count(1) from tb_timeMass", db).ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Accepting the offered update, at start or on the settings' About page, hands over to the
        /// updater beside the program and ends the process: a program of its own does each.
        /// </summary>
        [Fact]
        public void AcceptingTheOfferedUpdateHandsOverToTheUpdaterAndExits()
        {
            const string program = @"
using System; using System.Linq; using System.Reflection; using System.Windows.Forms;
using LanteNix; using LanteNix.API; using LanteNix.Common; using LanteNix.NewFrm;
static class Update
{
    static void Main(string[] args)
    {
        Timer yes = new Timer { Interval = 50 };
        yes.Tick += delegate
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == ""MessageBoxForm"");
            if (box != null)
            {
                yes.Stop();
                box.BeginInvoke(new Action(box.Controls.OfType<Button>().Single(b => b.Text == ""Yes"").PerformClick));
            }
        };
        yes.Start();
        if (args[0] == ""start"")
        {
            Application.Run(new FrmLogin());
        }
        CommonSysPara.userLoginData = new User_Login_Data { expire_time = ""1893456000"" };
        FrmSet settings = new FrmSet(0);
        settings.Shown += delegate
        {
            Button check = (Button)typeof(FrmSetAbout).GetField(""btnChkUpdate"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(CommonSysPara.frmSAbout);
            settings.BeginInvoke(new Action(check.PerformClick));
        };
        Application.Run(settings);
    }
}";
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string build = OwnProcess.Compile("Update", program);
            foreach (string way in new[] { "start", "about" })
            {
                string folder = Path.Combine(build, way);
                Directory.CreateDirectory(folder);
                // The updater ships beside the program, which starts it from its working folder.
                File.Copy(Path.Combine(bin, "9942"), Path.Combine(folder, "9942"));
                string output = OwnProcess.Run("mono", Path.Combine(build, "Update.exe") + " " + way, folder);
                Assert.StartsWith("update: fetch http://wxchat.teldenia.com.au/download/LanteNix-1.0.0.0.zip", output);
            }
        }

        [Fact]
        public void MessageManagerListsShowsFiltersAndExportsConversations()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
            MainWindow.Click(this.main.Find("picFristS"));
            MultiAccount account = CommonSysPara.dicMulAccount[zhang.UserName];
            account.isTuoGuan = true;
            string mark = Guid.NewGuid().ToString("N").Substring(0, 8);
            zhang.SendText(li.UserName, "早" + mark);
            zhang.SendText(li.UserName, "午" + mark);
            zhang.SendText(account.friendList.Cast<WXUser>().Single(f => f.NickName == "赵大海").UserName, "海" + mark);
            zhang.SendText(account.dicGroupUserName["周末爬山群"], "山" + mark);
            li.SendText(zhang.UserName, "晚" + mark);
            zhang.Sync();
            PagePlayer.WaitFor(() => SqliteBll.GetMsgByUserName("张晓明", "小红").Select("[text] = '晚" + mark + "'").Length == 1);

            MainWindow.Click(this.main.Find("btnMsgManger"));
            FrmMsgManager form = (FrmMsgManager)this.main.Find("panelMain").Controls[0];
            DataGridView grid = MainWindow.Field<DataGridView>(form, "dgvData");
            Func<string, DataGridViewRow> row = name => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == name);
            Func<string[]> names = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
            Assert.Equal("小红", row("李小红").Cells[3].Value);
            DateTime latest = DateTime.Parse(SqliteBll.GetMsgByUserName("张晓明", "小红").Select("", "[time] desc")[0]["time"].ToString());
            Assert.Equal(latest.ToString("yyyy-MM-dd HH:mm:ss"), row("李小红").Cells[4].Value);
            Assert.Contains("赵大海", names());
            Assert.Contains("周末爬山群", names());

            grid.CurrentCell = row("李小红").Cells[1];
            Raise(grid, "OnDoubleClick", EventArgs.Empty);
            Application.DoEvents();
            Assert.Equal("file:///" + CommonSysPara.tempFullStyle, form.browser.Address);
            // The page is a copy of the template that ships with the program, the messages after it.
            Assert.Contains("<meta charset=\"utf-8\">", File.ReadAllText(CommonSysPara.baseFullStyle));
            Assert.StartsWith(File.ReadAllText(CommonSysPara.baseFullStyle), File.ReadAllText(CommonSysPara.tempFullStyle));
            string[] bubbles = WebUtility.HtmlDecode(File.ReadAllText(CommonSysPara.tempFullStyle)).Split(new[] { "<li " }, StringSplitOptions.None);
            Assert.StartsWith("class=\"right", bubbles.Single(b => b.Contains("早" + mark)));
            Assert.StartsWith("class=\"left", bubbles.Single(b => b.Contains("晚" + mark)));

            TextBox search = MainWindow.Field<TextBox>(form, "txtSearch");
            search.Text = "赵";
            Assert.Equal(new[] { "赵大海" }, names());
            search.Text = string.Empty;
            MainWindow.ClickCell(grid, 0, row("李小红").Index);
            MainWindow.ClickCell(grid, 0, row("赵大海").Index);
            MainWindow.Click(MainWindow.Field<PictureBox>(form, "picSelects"));
            MainWindow.Field<Button>(form, "btnSelectGrou").PerformClick();
            Assert.Contains("周末爬山群", names());
            Assert.DoesNotContain("李小红", names());
            MainWindow.Click(MainWindow.Field<PictureBox>(form, "picSelects"));
            MainWindow.Field<Button>(form, "btnSelectFri").PerformClick();
            Assert.DoesNotContain("周末爬山群", names());
            Assert.Equal("1", row("李小红").Cells[0].Tag.ToString());
            Assert.Equal("1", row("赵大海").Cells[0].Tag.ToString());

            // A long conversation, and a search typed while the export runs.
            new WeChat.NET.DAL.SQLliteHelper().ExecteNonQueryText("with recursive n(i) as (select 1 union all select i + 1 from n where i < 5000) insert into tb_message([user],[from],[to],[time],[text],[type]) select '张晓明', '张晓明', '小红', datetime('now', 'localtime'), '长" + mark + "', 1 from n;", null);
            string file = Path.Combine(Path.GetTempPath(), "lantenix-export-" + mark + ".doc");
            using (Dialogs dialogs = new Dialogs("OK"))
            using (new Steps().PickFile(file))
            {
                MainWindow.Field<Button>(form, "btnExportMsg").PerformClick();
                search.Text = "赵";
                search.Text = string.Empty;
                PagePlayer.WaitFor(() => dialogs.Texts.Count == 1);
                Assert.Equal("导出聊天记录成功", dialogs.Texts[0]);
            }
            string export = File.ReadAllText(file);
            Assert.Contains("**********小红**********", export);
            Assert.Contains("】 张晓明:午" + mark, export);
            Assert.Contains("】 小红:晚" + mark, export);
            Assert.Contains("**********赵大海**********", export);
            Assert.DoesNotContain("山" + mark, export);
            new WeChat.NET.DAL.SQLliteHelper().ExecteNonQueryText("delete from tb_message where [text] = '长" + mark + "';", null);

            DateTimePicker from = MainWindow.Field<DateTimePicker>(form, "dtStartTime");
            DateTimePicker to = MainWindow.Field<DateTimePicker>(form, "dtEndTime");
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                from.Value = to.Value.AddDays(1);
                MainWindow.Field<Button>(form, "btnRefresh").PerformClick();
                Assert.Equal(new[] { "开始时间不能大于结束时间" }, dialogs.Texts);
            }
            from.Value = to.Value.AddDays(-1);
            to.Value = to.Value.AddDays(1);
            MainWindow.Field<Button>(form, "btnRefresh").PerformClick();
            Assert.Contains("李小红", names());
            Assert.DoesNotContain("周末爬山群", names());
            from.Value = to.Value.AddDays(-1).AddMinutes(1);
            MainWindow.Field<Button>(form, "btnRefresh").PerformClick();
            Assert.True(MainWindow.Field<Label>(form, "lbNoDataFlg").Visible);
        }

        [Fact]
        public void AGroupsConversationShowsItsMembersByName()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
            MainWindow.Click(this.main.Find("picFristS"));
            CommonSysPara.dicMulAccount[zhang.UserName].isTuoGuan = true;
            string text = "山顶见" + Guid.NewGuid().ToString("N").Substring(0, 8);
            li.SendText(CommonSysPara.dicMulAccount[li.UserName].dicGroupUserName["周末爬山群"], text);
            zhang.Sync();
            PagePlayer.WaitFor(() => SqliteBll.GetMsgByUserName("张晓明", "周末爬山群").Select("[text] like '%" + text + "'").Length == 1);

            MainWindow.Click(this.main.Find("btnMsgManger"));
            FrmMsgManager form = (FrmMsgManager)this.main.Find("panelMain").Controls[0];
            DataGridView grid = MainWindow.Field<DataGridView>(form, "dgvData");
            foreach (string name in new[] { "李小红", "周末爬山群" })
            {
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == name).Cells[1];
                Raise(grid, "OnDoubleClick", EventArgs.Empty);
                Application.DoEvents();
            }
            Assert.Equal("file:///" + CommonSysPara.tempFullStyle, form.browser.Address);
            string page = WebUtility.HtmlDecode(File.ReadAllText(CommonSysPara.tempFullStyle));
            Assert.Contains("小红" + ConstantUtil.JOIN + text, page);
            Assert.DoesNotContain(li.UserName, page);
        }

        [Fact]
        public void SettingsShowTheAccountAndOfferTheVendorsUpdate()
        {
            User_Login_Data login = CommonSysPara.userLoginData;
            // What the vendor's sign-in stores for the account.
            CommonSysPara.userLoginData = new User_Login_Data { mobile = "13800000000", expire_time = "1893456000" };
            List<string> shown = new List<string>();
            List<string> asked = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    FrmSet settings = Application.OpenForms.OfType<FrmSet>().SingleOrDefault();
                    if (settings != null && settings.Visible)
                    {
                        timer.Stop();
                        FrmSetAbout about = CommonSysPara.frmSAbout;
                        shown.Add(MainWindow.Field<Label>(about, "lbCurAccount").Text);
                        shown.Add(MainWindow.Field<Label>(about, "lbCurVer").Text);
                        using (Dialogs dialogs = new Dialogs("No"))
                        {
                            MainWindow.Field<Button>(about, "btnChkUpdate").PerformClick();
                            asked = dialogs.Texts;
                        }
                        MainWindow.Click(MainWindow.Field<PictureBox>(settings, "picClose"));
                    }
                };
                timer.Start();
                try
                {
                    MainWindow.Click(this.main.Find("lbSet"));
                }
                finally
                {
                    CommonSysPara.userLoginData = login;
                }
            }
            Assert.Equal(new[] { "13800000000", CommonSysPara.current_version }, shown);
            Assert.StartsWith("版本 1.0.0.0", Assert.Single(asked));
            Assert.True(this.main.Form.Visible);
        }
    }
}
