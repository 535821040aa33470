/*
 * The main window: it opens on the home page with the phrase library read from SQLite, and closing
 * it with the close-to-tray setting keeps it alive in the tray.
 */
using System;
using System.Windows.Forms;
using LanteNix.Common;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            TestEnv.Init();
            // Closing the window without this setting ends the process.
            CommonSysPara.closeFlag = true;
        }

        [Fact]
        public void OpensOnHomePageWithPhraseTree()
        {
            string group = "分组" + Guid.NewGuid().ToString("N");
            string phrase = "话术" + Guid.NewGuid().ToString("N");
            string loose = "话术" + Guid.NewGuid().ToString("N");
            SqliteBll.InsertPhrase("", phrase, SqliteBll.InsertPhraseGroup(group, 0));
            SqliteBll.InsertPhrase("", loose, 0);
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                Control panelMain = frm.Controls.Find("panelMain", true)[0];
                Assert.Equal("tlpMainPage", ((Control)Assert.Single(panelMain.Controls)).Name);
                TreeView tree = (TreeView)frm.Controls.Find("tvPhrase", true)[0];
                TreeNode groupNode = null;
                TreeNode looseNode = null;
                foreach (TreeNode node in tree.Nodes)
                {
                    groupNode = node.Text == group ? node : groupNode;
                    looseNode = node.Text == loose ? node : looseNode;
                }
                Assert.Equal(phrase, ((TreeNode)Assert.Single(groupNode.Nodes)).Text);
                Assert.NotNull(looseNode);
            }
        }

        [Fact]
        public void CloseGoesToTheTray()
        {
            using (FrmMain frm = new FrmMain())
            {
                frm.Show();
                frm.Close();
                Assert.False(frm.Visible);
                Assert.False(frm.IsDisposed);
            }
        }
    }
}
