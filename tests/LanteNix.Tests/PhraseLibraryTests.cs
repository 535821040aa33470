/*
 * The phrase library on the main window's home page: groups and phrases in the tree, added,
 * edited and deleted through the tree's menu and the controls under it (FrmOperatePhraseGroup,
 * FrmOperatePhraseEdit), stored in SQLite and read back into the tree.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanteNix.NewFrm;
using WeChat.NET.BLL;
using Xunit;

namespace LanteNix.Tests
{
    public class PhraseLibraryTests : IDisposable
    {
        private readonly MainWindow main = new MainWindow();
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 6);

        public void Dispose()
        {
            this.main.Dispose();
        }

        private TreeView Tree
        {
            get { return (TreeView)this.main.Find("tvPhrase"); }
        }

        private TreeNode Node(string text)
        {
            return this.Tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).SingleOrDefault(n => n.Text == text + this.tag);
        }

        private string[] Children(string group)
        {
            return this.Node(group).Nodes.Cast<TreeNode>().Select(n => n.Text.Replace(this.tag, string.Empty)).ToArray();
        }

        /// <summary>
        /// Right-clicks the node as the user does and picks the item of the menu that opens.
        /// </summary>
        private void RightClick(string node, string item)
        {
            this.Tree.ExpandAll();
            TreeNode at = this.Node(node);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Right, 1, at.Bounds.X + 2, at.Bounds.Y + 2, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.Tree, new object[] { click });
            ContextMenuStrip menu = (ContextMenuStrip)this.main.Form.GetType().GetField("cmsGroup", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.main.Form);
            ToolStripItem found = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item);
            Assert.True(found.Enabled);
            menu.Close();
            found.PerformClick();
        }

        private void Select(string node)
        {
            this.Tree.SelectedNode = this.Node(node);
        }

        /// <summary>
        /// Types into the next dialog of the type and saves it.
        /// </summary>
        private Steps Type<T>(string box, string text) where T : Form
        {
            return new Steps().On<T>(f =>
            {
                MainWindow.Find(f, box).Text = text + this.tag;
                ((Button)MainWindow.Find(f, "btnSave")).PerformClick();
            });
        }

        [Fact]
        public void GroupsAndPhrasesAreAddedEditedAndDeleted()
        {
            using (this.Type<FrmOperatePhraseGroup>("txtRule", "常用"))
            {
                MainWindow.Click(this.main.Find("btnAddPhrase"));
            }
            using (this.Type<FrmOperatePhraseGroup>("txtRule", "售后"))
            {
                this.RightClick("常用", "添加分组");
            }
            this.Select("常用");
            using (this.Type<FrmOperatePhraseEdit>("txtContent", "您好，请问有什么可以帮您？"))
            {
                MainWindow.Click(this.main.Find("lbAdd"));
            }
            using (this.Type<FrmOperatePhraseEdit>("txtContent", "稍等，马上为您查询"))
            {
                this.RightClick("常用", "添加话术");
            }
            using (this.Type<FrmOperatePhraseEdit>("txtContent", "退货请寄回原地址"))
            {
                this.RightClick("售后", "添加话术");
            }
            Assert.Equal(new[] { "您好，请问有什么可以帮您？", "稍等，马上为您查询" }, this.Children("常用"));
            Assert.Equal(new[] { "退货请寄回原地址" }, this.Children("售后"));

            using (this.Type<FrmOperatePhraseGroup>("txtRule", "常用语"))
            {
                this.RightClick("常用", "编辑分组");
            }
            this.Select("稍等，马上为您查询");
            using (this.Type<FrmOperatePhraseEdit>("txtContent", "请稍等，马上为您查询"))
            {
                MainWindow.Click(this.main.Find("lbModified"));
            }
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                this.RightClick("您好，请问有什么可以帮您？", "删除话术");
                this.Select("售后");
                MainWindow.Click(this.main.Find("lbDel"));
                Assert.Equal(new[] { "确定删除该话术？", "确定删除该分组及其话术？" }, dialogs.Texts);
            }

            // What the tree shows is what SQLite holds.
            Assert.Null(this.Node("常用"));
            Assert.Null(this.Node("售后"));
            Assert.Equal(new[] { "请稍等，马上为您查询" }, this.Children("常用语"));
            Assert.Equal(new[] { "请稍等，马上为您查询" + this.tag }, SqliteBll.GetAllPhrase().Select("phrase_value like '%" + this.tag + "'").Select(r => r["phrase_value"].ToString()));
            Assert.Single(SqliteBll.GetAllPhraseGroup().Select("phrase_group like '%" + this.tag + "'"));
        }

        [Fact]
        public void PhraseDialogsCheckTheirInput()
        {
            int nodes = this.Tree.GetNodeCount(true);
            using (Dialogs dialogs = new Dialogs("OK"))
            {
                using (new Steps().On<FrmOperatePhraseGroup>(f =>
                {
                    Button save = (Button)MainWindow.Find(f, "btnSave");
                    save.PerformClick();
                    MainWindow.Find(f, "txtRule").Text = "   ";
                    save.PerformClick();
                    ((Button)MainWindow.Find(f, "btnCancle")).PerformClick();
                }))
                {
                    MainWindow.Click(this.main.Find("btnAddPhrase"));
                }
                using (new Steps().On<FrmOperatePhraseEdit>(f =>
                {
                    ((Button)MainWindow.Find(f, "btnSave")).PerformClick();
                    ((Button)MainWindow.Find(f, "btnCancle")).PerformClick();
                }))
                {
                    MainWindow.Click(this.main.Find("lbAdd"));
                }
                Assert.Equal(new[] { "请输入分组名称！", "请输入分组名称！", "请输入快捷短语" }, dialogs.Texts);
            }
            Assert.Equal(nodes, this.Tree.GetNodeCount(true));
        }
    }
}
