/*
 * Test helper: the program behind the login, as a user drives it. It opens FrmMain, finds its
 * controls by name, clicks them, and adds accounts through the top bar's add button, logging each
 * new page in through PagePlayer.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.Common;

namespace LanteNix.Tests
{
    public sealed class MainWindow : IDisposable
    {
        public FrmMain Form { get; }

        public MainWindow()
        {
            TestEnv.Init();
            TestEnv.ResetAccounts();
            // Closing the window without this setting ends the process.
            CommonSysPara.closeFlag = true;
            this.Form = new FrmMain();
            this.Form.Show();
        }

        public Control Find(string name)
        {
            return Find(this.Form, name);
        }

        public static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)Find(form, name);
        }

        /// <summary>
        /// Raises a control's event as the user's action would, e.g. Raise(pic, "OnClick").
        /// </summary>
        public static void Raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick");
        }

        /// <summary>
        /// Clicks a grid cell as the user would.
        /// </summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>
        /// A form's control (or other member) by its field name, for controls with no Name.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Clicks the top bar's add button and logs the new page in as the web client does, until
        /// the account's groups have their members and its stored rules are loaded.
        /// </summary>
        public PagePlayer AddAccount(string ticket, int groups)
        {
            Click(this.Find("picAdd"));
            FrmTemp page = this.Find("panelWxWeb").Controls.OfType<FrmTemp>().Single(f => !CommonSysPara.dicMulAccount.Values.Any(a => a.frmWx == f));
            PagePlayer.WaitFor(() => page.browser != null);
            PagePlayer player = new PagePlayer(page.browser);
            player.Login(ticket);
            PagePlayer.WaitFor(() => CommonSysPara.dicMulAccount[player.UserName].frmWx == page && CommonSysPara.dicMulAccount[player.UserName].dicWxGroupDetial.Count == groups && CommonSysPara.dicMulAccount[player.UserName].isLoadInStrate);
            return player;
        }

        public void Dispose()
        {
            this.Form.Dispose();
        }
    }
}
