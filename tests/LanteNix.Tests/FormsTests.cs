/*
 * The small dialogs that other forms rely on, each shown modally and worked through its own
 * controls: the confirmation box's answer, the wait box's work, the group chooser's choice and a
 * friend's chat record.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.Objects;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class FormsTests
    {
        public FormsTests()
        {
            TestEnv.Init();
            MultiAccount account = new MultiAccount();
            account.LoginUser = new WXUser { UserName = "@me", NickName = "测试号" };
            account.dicNameUser["@me"] = "测试号";
            account.dicNameUser["@f1"] = "张三";
            account.dicNameUser["@f2"] = "李四";
            account.groupList.Add(new WXUser { UserName = "@@g1", NickName = "读书会", MemberCount = "12", IsOwer = 1 });
            account.groupList.Add(new WXUser { UserName = "@@g2", NickName = "跑步群", MemberCount = "30" });
            CommonSysPara.dicMulAccount["@me"] = account;
            CommonSysPara.dicMulName["测试号"] = "@me";
            CommonSysPara.mulCurrentName = "测试号";
        }

        [Fact]
        public void InfoWarnAnswersChoiceForOkAndCancelOtherwise()
        {
            foreach (string button in new[] { "btnOk", "btnCancle" })
            {
                int result = 0;
                FrmInfoWarn warn = new FrmInfoWarn("提示", "确认要开启删除监控规则吗？", 2);
                warn.EventClick += (s, e) => { result = e.Result; (s as FrmInfoWarn).Close(); };
                warn.Shown += (s, e) => MainWindow.Find<Button>(warn, button).PerformClick();
                warn.ShowDialog();
                Assert.Equal(button == "btnOk" ? (int)FrmInfoWarn.ResultType.Choice : (int)FrmInfoWarn.ResultType.Cancel, result);
            }
        }

        [Fact]
        public void WaitBoxRunsTheWorkOffTheUiThreadAndClosesAfterIt()
        {
            int uiThread = Thread.CurrentThread.ManagedThreadId;
            int workThread = uiThread;
            string mediaID = string.Empty;
            CommonSysPara.strWait = "正在上传资源";
            new FrmWaittingBoxtingBox(delegate (object obj, EventArgs args)
            {
                workThread = Thread.CurrentThread.ManagedThreadId;
                Thread.Sleep(300);
                mediaID = "@media";
            }).ShowDialog();
            Assert.Equal("@media", mediaID);
            Assert.NotEqual(uiThread, workThread);
        }

        [Fact]
        public void OpeGroupReportsTheTickedGroups()
        {
            List<string> chosen = null;
            FrmOpeGroup form = new FrmOpeGroup("测试号", new List<string> { "@@g2" });
            form.EventSeleFri += (s, e) => { chosen = e.SelectList; (s as FrmOpeGroup).Close(); };
            form.Shown += (s, e) =>
            {
                DataGridView grid = MainWindow.Find<DataGridView>(form, "dgvData");
                MainWindow.ClickCell(grid, 0, 0);
                MainWindow.Find<Button>(form, "btnSelectOk").PerformClick();
            };
            form.ShowDialog();
            Assert.Equal(new[] { "@@g2", "@@g1" }, chosen);
        }

        [Fact]
        public void FMRecordListsTheFriendsMessages()
        {
            SqliteBll.InsertWxMsg("测试号", new WXMsg { From = "@f1", To = "@me", Time = new DateTime(2024, 5, 1, 9, 30, 0), Msg = "你好", Type = 1 });
            SqliteBll.InsertWxMsg("测试号", new WXMsg { From = "@me", To = "@f1", Time = new DateTime(2024, 5, 1, 9, 31, 0), Msg = "在的", Type = 1 });
            SqliteBll.InsertWxMsg("测试号", new WXMsg { From = "@f2", To = "@me", Time = new DateTime(2024, 5, 1, 9, 32, 0), Msg = "别人的", Type = 1 });
            List<string> lines = new List<string>();
            FrmFMRecord form = new FrmFMRecord("测试号", "张三");
            form.Shown += (s, e) =>
            {
                foreach (DataGridViewRow row in MainWindow.Find<DataGridView>(form, "dgvData").Rows)
                {
                    lines.Add(row.Cells[0].Value + " " + row.Cells[1].Value + " " + row.Cells[2].Value);
                }
                form.Close();
            };
            form.ShowDialog();
            Assert.Equal(new[] { "2024-05-01 09:30:00 张三 你好", "2024-05-01 09:31:00 测试号 在的" }, lines);
        }
    }
}
