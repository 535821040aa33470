/*
 * Hosting (托管) behind the login: the hosting button's dialog starts and stops it, and a hosted
 * account's FrmTemp.DealMsg answers what other accounts send through the web chat stand-in, by
 * the rules stored as the settings forms store them. The accounts come from hosting.json, one
 * small world of accounts and groups per test, so no test sees another's rules or groups.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.NewFrm;
using LanteNix.SQLHelper.Entry;
using Newtonsoft.Json.Linq;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class HostingFixture : ChatServerFixture
    {
        public HostingFixture() : base("hosting.json")
        {
        }
    }

    public class HostingTests : IClassFixture<HostingFixture>, IDisposable
    {
        private readonly MainWindow main = new MainWindow();

        public void Dispose()
        {
            this.main.Dispose();
        }

        [Fact]
        public void HostingButtonStartsEveryAccountFromTheSummaryAndASecondClickStops()
        {
            Control button = this.main.Find("btnTuoGuan");
            using (Dialogs dialogs = new Dialogs())
            {
                MainWindow.Click(button);
                Assert.Equal(new[] { "亲~请先添加微信再使用该功能。" }, dialogs.Texts);
            }
            Greeting("何一", "欢迎", "欢迎[成员]", "何家群");
            PagePlayer he2 = this.main.AddAccount("ticket-he2", 1);
            PagePlayer he1 = this.main.AddAccount("ticket-he1", 1);

            string[] summary = null, detail = null, all = null;
            WhenShown<FrmOperateTuoguan>(dialog =>
            {
                DataGridView grid = (DataGridView)MainWindow.Find(dialog, "dgvData");
                summary = Cells(grid, 0);
                WhenShown<FrmOperateTuoguanPre>(pre =>
                {
                    detail = Cells((DataGridView)MainWindow.Find(pre, "dgvData"), 2);
                    pre.Close();
                });
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 5) });
                MainWindow.Click(MainWindow.Find(dialog, "picAllAc"));
                all = Cells(grid, 0);
                MainWindow.Click(MainWindow.Find(dialog, "btnTuoguan"));
            });
            MainWindow.Click(button);

            Assert.Equal("账号:何一", summary[0]);
            Assert.Equal("1个欢迎词执行1条欢迎词轮发", summary[5]);
            Assert.Equal(new[] { "欢迎[成员]" }, detail);
            Assert.Equal(14, all.Length);
            Assert.True(CommonSysPara.dicMulAccount[he1.UserName].isTuoGuan);
            Assert.True(CommonSysPara.dicMulAccount[he2.UserName].isTuoGuan);

            MainWindow.Click(button);
            Assert.False(CommonSysPara.dicMulAccount[he1.UserName].isTuoGuan);
            Assert.True(CommonSysPara.dicMulAccount[he2.UserName].isTuoGuan);

            WhenShown<FrmOperateTuoguan>(dialog => MainWindow.Click(MainWindow.Find(dialog, "btnTuoguan")));
            MainWindow.Click(button);
            Assert.True(CommonSysPara.dicMulAccount[he1.UserName].isTuoGuan);
        }

        /// <summary>
        /// A join and exit greeting of the host for its groups, stored as FrmRespondInGroup saves one.
        /// </summary>
        private static void Greeting(string host, string name, string text, string groups)
        {
            int id = SqliteBll.InsertStrate(name, text, 1);
            SqliteBll.InsertStrateHelp(new StrateHelper { User = host, Strate = id.ToString(), Group = groups, Type = "1", Status = "1", MatchType = "0" });
        }

        private static string[] Cells(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Acts on the first form of type T once it shows, as the user would on a dialog.
        /// </summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }
    }
}
