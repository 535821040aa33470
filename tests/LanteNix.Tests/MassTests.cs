/*
 * Bulk send behind the login: the mass-send button opens the account's FrmMassManager, whose new
 * and edit actions open FrmOperateMass; saved tasks are listed, switched on and sent through the
 * web chat stand-in to the recipients' pages, and an account picks up its stored schedules when
 * its contacts load and sends them at their time. Then the editor's checks, grouped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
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
    public class MassTests : IClassFixture<ChatServerFixture>, IDisposable
    {
        private readonly MainWindow main = new MainWindow();

        /// <summary>
        /// Answers every warning the program shows meanwhile and keeps its text.
        /// </summary>
        private readonly Dialogs dialogs = new Dialogs("OK");

        public MassTests()
        {
            SqliteBll.DeleteAllMassInfo();
        }

        public void Dispose()
        {
            this.dialogs.Dispose();
            this.main.Dispose();
            SqliteBll.DeleteAllMassInfo();
        }

        [Fact]
        public void TasksAreSavedListedSentDeletedAndTheLogCleared()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
            PagePlayer zhao = this.main.AddAccount("ticket-zhao", 1);
            li.Sync();
            zhao.Sync();
            MainWindow.Click(this.main.Find("picFristS"));
            // Stored in an earlier session, for a friend who has gone since.
            SqliteBll.InsertMassInfo(new MassEntry { User = "张晓明", Massreceivers = "旧友|赵大海", Masscontent = "还在吗", MassReType = "0", TimeSpan = "0", SendFlg = "0" });
            FrmMassManager manager = this.OpenManager();
            string picture = Path.Combine(Environment.CurrentDirectory, "mass.png");
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(picture, ImageFormat.Png);
            }

            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                this.Tick(editor, "dgvData", zhang, "小红");
                this.Tick(editor, "dgvData", zhang, "赵大海");
                this.Type(editor, "txtContent", "周末一起\"爬山\"\\");
                this.Type(editor, "txtSendSpan", "1");
                MainWindow.Click(MainWindow.Find(editor, "btnSave"));
            });
            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                MainWindow.Click(MainWindow.Find(editor, "picSelects"));
                MainWindow.Click(MainWindow.Find(editor, "btnSelectGrou"));
                MainWindow.Click(MainWindow.Find(editor, "picGroupSelectMode"));
                using (new Steps().PickFile(picture))
                {
                    MainWindow.Click(MainWindow.Find(editor, "picPhoto"));
                }
                this.Type(editor, "txtSendSpan", "1");
                MainWindow.Click(MainWindow.Find(editor, "btnSave"));
            });

            DataGridView grid = (DataGridView)MainWindow.Find(manager, "dgvData");
            Assert.Equal(new[] { "旧友|赵大海", "小红|赵大海", "周末爬山群|读书会" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Receiver"].Value));
            DataTable stored = SqliteBll.GetMassInfo("张晓明");
            Assert.Equal(3, stored.Rows.Count);
            CellClick(grid, 9, 0);
            PagePlayer.WaitFor(() => (string)grid.Rows[0].Cells["Status"].Value == "未执行");
            int textRow = 1;
            Stopwatch watch = Stopwatch.StartNew();
            CellClick(grid, 9, textRow);
            Assert.Equal("运行中", grid.Rows[textRow].Cells["Status"].Value);
            PagePlayer.WaitFor(() => (string)grid.Rows[textRow].Cells["Status"].Value == "未执行");
            Assert.True(watch.ElapsedMilliseconds >= 1000);
            // A row above a running task is deleted: the task still finds its own row.
            CellClick(grid, 9, 2);
            CellClick(grid, 8, 0);
            textRow = 0;
            int pictureRow = 1;
            PagePlayer.WaitFor(() => (string)grid.Rows[pictureRow].Cells["Status"].Value == "未执行");

            JToken[] toLi = li.Sync()["AddMsgList"].ToArray();
            JToken[] toZhao = zhao.Sync()["AddMsgList"].ToArray();
            Assert.Equal("周末一起\"爬山\"\\", (string)toLi.Single(m => (int)m["MsgType"] == 1)["Content"]);
            Assert.Equal(new[] { "还在吗", "周末一起\"爬山\"\\" }, toZhao.Where(m => (int)m["MsgType"] == 1).Select(m => (string)m["Content"]));
            Assert.Equal(2, toLi.Count(m => (int)m["MsgType"] == 3 && ((string)m["Content"]).StartsWith(zhang.UserName + ":")));
            Assert.Single(toZhao, m => (int)m["MsgType"] == 3);
            ListBox log = (ListBox)MainWindow.Find(manager, "listSendInfo");
            Assert.Equal(2, log.Items.Cast<string>().Count(l => l.EndsWith("：[图片]")));

            string mediaId = SqliteBll.GetMassInfoById((int)grid.Rows[pictureRow].Tag).Massmediaid;
            Assert.NotEmpty(mediaId);
            this.InEditor(() => CellClick(grid, 6, pictureRow), editor => MainWindow.Click(MainWindow.Find(editor, "btnSave")));
            MassEntry edited = SqliteBll.GetMassInfoById((int)grid.Rows[pictureRow].Tag);
            Assert.Equal(new[] { "[图片]," + picture, mediaId }, new[] { edited.Masscontent, edited.Massmediaid });

            CellClick(grid, 8, textRow);
            Assert.Equal(new[] { "周末爬山群|读书会" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Receiver"].Value));
            Assert.Equal(1, SqliteBll.GetMassInfo("张晓明").Rows.Count);
            MainWindow.Click(MainWindow.Find(manager, "btnClear"));
            Assert.Empty(log.Items);
            Assert.Empty(this.dialogs.Texts);
        }

        [Fact]
        public void ThePageListsEachStoredTaskOnceOnEveryReturn()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            FrmMassManager manager = this.OpenManager();
            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                this.Tick(editor, "dgvData", zhang, "小红");
                this.Type(editor, "txtContent", "只列一次");
                this.Type(editor, "txtSendSpan", "1");
                MainWindow.Click(MainWindow.Find(editor, "btnSave"));
            });
            for (int i = 0; i < 2; i++)
            {
                MainWindow.Click(this.main.Find("btnMainPage"));
                Application.DoEvents();
                Assert.Same(manager, this.OpenManager());
                Application.DoEvents();
            }

            Assert.Equal(1, ((DataGridView)MainWindow.Find(manager, "dgvData")).Rows.Count);
        }

        [Fact]
        public void AStoredScheduleIsSentAtItsTimeByItsOwnAccountOnlyOnItsDays()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            // A minute ahead, with time enough to log in again before that minute starts.
            DateTime start = DateTime.Now.AddMinutes(DateTime.Now.Second < 40 ? 1 : 2);
            start = start.Date.AddHours(start.Hour).AddMinutes(start.Minute);
            // Tomorrow's weekday alone: not sent today.
            string tomorrow = new[] { "picMonday", "picTueaday", "picWensday", "picThrsday", "picFriday", "picSatday", "picSunday" }[((int)start.AddDays(1).DayOfWeek + 6) % 7];
            FrmMassManager manager = this.OpenManager();
            this.SaveSchedule(manager, zhang, "btnSelectFri", "小红|赵大海", "定时好友", start);
            this.SaveSchedule(manager, zhang, "btnSelectGrou", "周末爬山群", "定时群", start);
            this.SaveSchedule(manager, zhang, "btnSelectFri", "小红", "明天好友", start, tomorrow);
            // Closing the program clears the schedules that have ended; these end tomorrow.
            SqliteBll.DeleteExpiredMassInfo();
            Assert.Equal(3, SqliteBll.GetTimeMassInfo().Rows.Count);

            // The next session: the stored schedules are picked up when the accounts load; one
            // saved in this session is sent by the manager's switch.
            this.main.Dispose();
            using (MainWindow next = new MainWindow())
            {
                PagePlayer li = next.AddAccount("ticket-li", 2);
                PagePlayer zhao = next.AddAccount("ticket-zhao", 1);
                li.Sync();
                zhao.Sync();
                zhang = next.AddAccount("ticket-zhang", 2);
                MainWindow.Click(next.Find("btnMassSend"));
                manager = next.Find("panelMain").Controls.OfType<FrmMassManager>().Single();
                this.SaveSchedule(manager, zhang, "btnSelectGrou", "读书会", "定时开关", start);
                this.SaveSchedule(manager, zhang, "btnSelectGrou", "读书会", "明天开关", start, tomorrow);
                DataGridView grid = (DataGridView)MainWindow.Find(manager, "dgvData");
                CellClick(grid, 9, 3);
                Assert.Equal("运行中", grid.Rows[3].Cells["Status"].Value);
                CellClick(grid, 9, 4);
                Assert.NotEqual("运行中", grid.Rows[4].Cells["Status"].Value);
                Assert.True(DateTime.Now < start);
                Assert.Empty(li.Sync()["AddMsgList"]);

                List<JToken> toLi = new List<JToken>(), toZhao = new List<JToken>();
                DateTime end = start.AddSeconds(30);
                while (!(toLi.Count >= 3 && toZhao.Count >= 2) && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(500);
                    toLi.AddRange(li.Sync()["AddMsgList"]);
                    toZhao.AddRange(zhao.Sync()["AddMsgList"]);
                }
                Assert.True(DateTime.Now >= start);
                string me = zhang.UserName + ":<br/>";
                Assert.Equal(new[] { me + "定时开关", me + "定时群", "定时好友" }, toLi.Select(m => (string)m["Content"]).OrderBy(c => c, StringComparer.Ordinal));
                Assert.Equal(new[] { me + "定时群", "定时好友" }, toZhao.Select(m => (string)m["Content"]).OrderBy(c => c, StringComparer.Ordinal));
                // The interval is in seconds: 赵大海 has his a second after 小红.
                Func<List<JToken>, long> friendSent = got => (long)got.Single(m => (string)m["Content"] == "定时好友")["CreateTime"];
                Assert.True(friendSent(toZhao) - friendSent(toLi) >= 1);
                PagePlayer.WaitFor(() => (string)grid.Rows[3].Cells["Status"].Value == "未执行");
                Thread.Sleep(1500);
                Assert.Empty(zhao.Sync()["AddMsgList"]);
            }
            Assert.Empty(this.dialogs.Texts);
        }

        [Fact]
        public void TheEditorRefusesEmptyContentAMissingIntervalNoRecipientsAndWrongRanges()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            FrmMassManager manager = this.OpenManager();
            List<string> times = new List<string>();
            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                Control save = MainWindow.Find(editor, "btnSave");
                Control time = MainWindow.Find(editor, "lbTime");
                MainWindow.Click(save);
                this.Type(editor, "txtContent", "你好");
                MainWindow.Click(save);
                this.Type(editor, "txtSendSpan", "0");
                MainWindow.Click(save);
                this.Tick(editor, "dgvData", zhang, "小红");
                this.Tick(editor, "dgvData", zhang, "赵大海");
                MainWindow.Click(save);
                MainWindow.Click(MainWindow.Find(editor, "picSelects"));
                MainWindow.Click(MainWindow.Find(editor, "btnSelectGrou"));
                MainWindow.Click(save);

                MainWindow.Click(MainWindow.Find(editor, "picTimeFlg"));
                DateTimePicker dateStart = (DateTimePicker)MainWindow.Find(editor, "dtDateStart"), dateEnd = (DateTimePicker)MainWindow.Find(editor, "dtDateEnd");
                DateTimePicker timeStart = (DateTimePicker)MainWindow.Find(editor, "dtTimeStart"), timeEnd = (DateTimePicker)MainWindow.Find(editor, "dtTimeEnd");
                dateEnd.Value = DateTime.Today.AddDays(-1);
                MainWindow.Click(save);
                times.Add(time.Visible ? time.Text : null);
                dateEnd.Value = DateTime.Today.AddDays(1);
                timeStart.Value = DateTime.Today.AddHours(10);
                timeEnd.Value = DateTime.Today.AddHours(9);
                MainWindow.Click(save);
                times.Add(time.Visible ? time.Text : null);
                dateStart.Value = DateTime.Today.AddDays(-2);
                dateEnd.Value = DateTime.Today.AddDays(-1);
                timeEnd.Value = DateTime.Today.AddHours(11);
                MainWindow.Click(save);
                times.Add(time.Visible ? time.Text : null);
            });
            Assert.Equal(new[] { "请输入群发内容", "请输入消息间隔", "请选择群发对象.", "群发人数多时，消息间隔应不小于1.", "请选择群发人员." }, this.dialogs.Texts);
            Assert.Equal(new[] { "未选择日期范围.", "未选择时间范围.", "结束日期应大于或等于当前日期." }, times);
            Assert.Equal(0, SqliteBll.GetMassInfo("张晓明").Rows.Count);
        }

        [Fact]
        public void TheEditorFiltersFriendsBySexRegionAndNameSelectsThemAndSearchesGroups()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            FrmMassManager manager = this.OpenManager();
            List<string[]> shown = new List<string[]>();
            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                DataGridView friends = (DataGridView)MainWindow.Find(editor, "dgvData");
                Func<string[]> names = () => friends.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["NickName"].Value).ToArray();
                Func<string[]> ticked = () => friends.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Tag.ToString() == "1").Select(r => (string)r.Cells["NickName"].Value).ToArray();
                this.Type(editor, "txtSearch", "王");
                shown.Add(names());
                MainWindow.Click(MainWindow.Find(editor, "picSelectMode"));
                shown.Add(ticked());
                MainWindow.Click(MainWindow.Find(editor, "picSelectMode"));
                this.Type(editor, "txtSearch", string.Empty);
                MainWindow.Click(MainWindow.Find(editor, "lbFerMale"));
                shown.Add(names());
                MainWindow.Click(MainWindow.Find(editor, "lbMale"));
                shown.Add(names());
                MainWindow.Click(MainWindow.Find(editor, "lbNoSex"));
                shown.Add(names());
                MainWindow.Click(MainWindow.Find(editor, "picSN"));
                Assert.Equal("1", MainWindow.Find(editor, "picSN").Tag.ToString());
                shown.Add(ticked());
                MainWindow.Click(MainWindow.Find(editor, "picSA"));
                MainWindow.Click(MainWindow.Find(editor, "picSA"));
                shown.Add(ticked());

                MainWindow.Click(MainWindow.Find(editor, "picSelects"));
                Assert.True(MainWindow.Find(editor, "panelRange").Visible);
                MainWindow.Click(MainWindow.Find(editor, "btnSelectGrou"));
                this.Type(editor, "txtSearch", "读书");
                shown.Add(((DataGridView)MainWindow.Find(editor, "dgvGroupData")).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["GroupName"].Value).ToArray());
            });
            // Each hint counts as no term, also while the other box is untouched.
            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                this.Type(editor, "txtProvence", "浙江");
                shown.Add(((DataGridView)MainWindow.Find(editor, "dgvData")).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["NickName"].Value).ToArray());
            });
            Assert.Equal(new[] { "王芳" }, shown[0]);
            Assert.Equal(new[] { "王芳" }, shown[1]);
            Assert.Equal(new[] { "李小红", "王芳" }, shown[2].OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(new[] { "赵大海" }, shown[3]);
            Assert.Equal(3, shown[4].Length);
            Assert.Equal(3, shown[5].Length);
            Assert.Empty(shown[6]);
            Assert.Equal(new[] { "读书会" }, shown[7]);
            Assert.Equal(new[] { "李小红" }, shown[8]);
            Assert.Empty(this.dialogs.Texts);
        }

        [Fact]
        public void AScheduleKeepsItsDaysWhenEditedAndTheSwitchRefusesOrStopsTasks()
        {
            PagePlayer zhang = this.main.AddAccount("ticket-zhang", 2);
            PagePlayer li = this.main.AddAccount("ticket-li", 2);
            li.Sync();
            MainWindow.Click(this.main.Find("picFristS"));
            FrmMassManager manager = this.OpenManager();
            DataGridView grid = (DataGridView)MainWindow.Find(manager, "dgvData");
            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                this.Tick(editor, "dgvData", zhang, "小红");
                this.Type(editor, "txtContent", "下周见");
                this.Type(editor, "txtSendSpan", "1");
                MainWindow.Click(MainWindow.Find(editor, "picTimeFlg"));
                ((DateTimePicker)MainWindow.Find(editor, "dtDateStart")).Value = DateTime.Today.AddDays(1);
                ((DateTimePicker)MainWindow.Find(editor, "dtDateEnd")).Value = DateTime.Today.AddDays(3);
                ((DateTimePicker)MainWindow.Find(editor, "dtTimeStart")).Value = DateTime.Today.AddHours(8);
                ((DateTimePicker)MainWindow.Find(editor, "dtTimeEnd")).Value = DateTime.Today.AddHours(9);
                MainWindow.Click(MainWindow.Find(editor, "picMonday"));
                MainWindow.Click(MainWindow.Find(editor, "picSunday"));
                MainWindow.Click(MainWindow.Find(editor, "btnSave"));
            });
            MassEntry saved = SqliteBll.GetMassInfoById((int)grid.Rows[0].Tag);
            Assert.Equal(new[] { "1", "0", "小红", "1|7", "08:00", "09:00" }, new[] { saved.SendFlg, saved.MassReType, saved.Massreceivers, saved.TimeWeek, saved.TimeStart, saved.TimeEnd });

            string[] days = { "picMonday", "picTueaday", "picWensday", "picThrsday", "picFriday", "picSatday", "picSunday" };
            string[] ticked = null;
            string text = null;
            this.InEditor(() => CellClick(grid, 7, 0), editor =>
            {
                ticked = days.Where(d => MainWindow.Find(editor, d).Tag.ToString() == "1").ToArray();
                // A recipient unticked stays so when the whole list is shown again.
                this.Tick(editor, "dgvData", zhang, "王老师");
                this.Tick(editor, "dgvData", zhang, "小红");
                this.Type(editor, "txtSearch", "王");
                this.Type(editor, "txtSearch", string.Empty);
                // The program reads its emoji pictures from its folder, its working directory.
                Directory.CreateDirectory("emotion");
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "emotion")))
                {
                    File.Copy(file, Path.Combine("emotion", Path.GetFileName(file)), true);
                }
                TextBox content = (TextBox)MainWindow.Find(editor, "txtContent");
                content.Select(1, 0);
                MainWindow.Click(MainWindow.Find(editor, "picEmotion"));
                Control panel = MainWindow.Find(editor, "panEmo");
                Assert.Equal(122, panel.Controls.Cast<Control>().Select(p => (string)p.Tag).Distinct().Count());
                MainWindow.Click(panel.Controls.Cast<Control>().First(p => (string)p.Tag == "[23]"));
                Assert.False(panel.Visible);
                text = content.Text;
                MainWindow.Click(MainWindow.Find(editor, "btnSave"));
            });
            Assert.Equal(new[] { "picMonday", "picSunday" }, ticked);
            string emoji = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6914) + "23" + e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6920);
            Assert.Equal("下" + emoji + "周见", text);
            saved = SqliteBll.GetMassInfoById(saved.Id);
            Assert.Equal(new[] { "下" + emoji + "周见", "1|7", "王老师" }, new[] { saved.Masscontent, saved.TimeWeek, saved.Massreceivers });
            Assert.Equal(1, grid.Rows.Count);

            CellClick(grid, 9, 0);
            Assert.Equal(new[] { "当前日期不在该任务的发送日期内" }, this.dialogs.Texts);
            Assert.Equal("0", grid.Rows[0].Cells["Operate"].Tag.ToString());

            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                this.Tick(editor, "dgvData", zhang, "小红");
                this.Tick(editor, "dgvData", zhang, "赵大海");
                this.Type(editor, "txtContent", "马上到");
                this.Type(editor, "txtSendSpan", "30");
                MainWindow.Click(MainWindow.Find(editor, "picTimeFlg"));
                ((DateTimePicker)MainWindow.Find(editor, "dtTimeStart")).Value = DateTime.Today;
                ((DateTimePicker)MainWindow.Find(editor, "dtTimeEnd")).Value = DateTime.Today.AddMinutes(1439);
                MainWindow.Click(MainWindow.Find(editor, "picEveday"));
                MainWindow.Click(MainWindow.Find(editor, "btnSave"));
            });
            CellClick(grid, 9, 1);
            PagePlayer.WaitFor(() => li.Sync()["AddMsgList"].Any());
            CellClick(grid, 9, 1);
            Assert.Equal("不可执行", grid.Rows[1].Cells["Status"].Value);
            Assert.EndsWith("]停止自动发送第2条信息", ((ListBox)MainWindow.Find(manager, "listSendInfo")).Items.Cast<string>().Last());
        }

        /// <summary>
        /// Saves a schedule for today and tomorrow at one minute through the editor: friends or
        /// groups ticked by name, every day or on the day given.
        /// </summary>
        private void SaveSchedule(FrmMassManager manager, PagePlayer account, string range, string names, string text, DateTime at, string day = "picEveday")
        {
            this.InEditor(() => MainWindow.Click(MainWindow.Find(manager, "btnNewMass")), editor =>
            {
                MainWindow.Click(MainWindow.Find(editor, "picSelects"));
                MainWindow.Click(MainWindow.Find(editor, range));
                foreach (string name in names.Split('|'))
                {
                    this.Tick(editor, range == "btnSelectFri" ? "dgvData" : "dgvGroupData", account, name);
                }
                this.Type(editor, "txtContent", text);
                this.Type(editor, "txtSendSpan", "1");
                MainWindow.Click(MainWindow.Find(editor, "picTimeFlg"));
                ((DateTimePicker)MainWindow.Find(editor, "dtDateEnd")).Value = at.Date.AddDays(1);
                ((DateTimePicker)MainWindow.Find(editor, "dtTimeStart")).Value = at;
                ((DateTimePicker)MainWindow.Find(editor, "dtTimeEnd")).Value = at;
                MainWindow.Click(MainWindow.Find(editor, day));
                MainWindow.Click(MainWindow.Find(editor, "btnSave"));
            });
        }

        private FrmMassManager OpenManager()
        {
            MainWindow.Click(this.main.Find("btnMassSend"));
            return this.main.Find("panelMain").Controls.OfType<FrmMassManager>().Single();
        }

        /// <summary>
        /// Runs open, which shows the editor modally, and drives the editor once it is shown; the
        /// editor is closed afterwards unless saving closed it.
        /// </summary>
        private void InEditor(Action open, Action<FrmOperateMass> drive)
        {
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                FrmOperateMass editor = Application.OpenForms.OfType<FrmOperateMass>().FirstOrDefault(f => f.Visible);
                if (editor == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    drive(editor);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (!editor.IsDisposed)
                {
                    editor.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null)
            {
                throw new InvalidOperationException("editor", error);
            }
        }

        /// <summary>
        /// Ticks the row of the contact or group shown as showName in one of the editor's grids.
        /// </summary>
        private void Tick(FrmOperateMass editor, string gridName, PagePlayer account, string showName)
        {
            MultiAccount acct = CommonSysPara.dicMulAccount[account.UserName];
            string userName = acct.friendList.Concat(acct.groupList).Cast<WXUser>().First(u => u.ShowName == showName).UserName;
            DataGridView grid = (DataGridView)MainWindow.Find(editor, gridName);
            CellClick(grid, 0, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Tag == userName).Index);
        }

        private void Type(FrmOperateMass editor, string box, string text)
        {
            Control control = MainWindow.Find(editor, box);
            MainWindow.Click(control);
            control.Text = text;
        }

        private static void CellClick(DataGridView grid, int column, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            MainWindow.ClickCell(grid, column, row);
        }
    }
}
