/*
 * The rest of the main window: its start (the home page with the phrase tree, the empty account
 * slots, the tray animation), the window chrome (minimise, close to the tray or exit by
 * CommonSysPara.closeFlag, dragging the borderless window, the tray icon and its menu), the
 * account pages (adding one, switching between the four top slots, logging one out, the unread
 * counts on the slots) and the phrase library on the home page (groups and phrases stored through
 * SqliteBll and edited in FrmOperatePhraseGroup and FrmOperatePhraseEdit). The Update* helpers
 * change the top bar from any thread through the delegates declared in
 * FrmMain.PagesAndDelegates.cs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.NewFrm;
using LanteNix.Properties;
using LanteNix.SQLHelper.Entry;
using WeChat.NET.BLL;

namespace LanteNix
{
    public partial class FrmMain : Form
    {
        private IContainer components = null;
        private int currentFuc;
        private int preFuc;
        /// <summary>
        /// Index (0..3) of the top slot that has the bg_2x background: the current account.
        /// </summary>
        private int btnUserFlg;
        /// <summary>
        /// The account of the slot last hovered, which the slot menu's 退出 logs out.
        /// </summary>
        private string logintOutUser;
        /// <summary>
        /// Each logged-in account's page, by the account's UserName.
        /// </summary>
        private Dictionary<string, FrmTemp> dicAccount = new Dictionary<string, FrmTemp>();
        /// <summary>
        /// Unread messages per account (UserName) not yet seen; shown on the account's slot.
        /// </summary>
        private Dictionary<string, int> dicUnReadCount = new Dictionary<string, int>();
        /// <summary>
        /// The home page that btnMainPage puts back into panelMain.
        /// </summary>
        private TableLayoutPanel tlp;
        /// <summary>
        /// Every stored phrase; LoadPhrase adds those outside a group (GroupID 0) to the tree.
        /// </summary>
        private List<PhraseEntry> listPhrase = new List<PhraseEntry>();
        private TrayAnimator trayAnimator;
        /// <summary>
        /// The tray icon's frames while unread messages wait: the icon and a blank one.
        /// </summary>
        private Icon[] icons;

        /// <summary>
        /// The four slots' big pictures, left to right; their Tags hold the slots' accounts.
        /// </summary>
        private PictureBox[] SlotBigPictures
        {
            get { return new PictureBox[] { picFristB, picSecondB, picThreeB, picFourthB }; }
        }

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The Designer already hosts the home layout in panelMain with the home icon lit.
            tlp = tlpMainPage;
            currentFuc = (int)EnumMenu.MainPage;
            preFuc = currentFuc;
            // An empty slot's pictures carry the tag 0, which ChangeExitTopUsr and the hover
            // handlers test for; the Designer gives them "fristPanel".
            foreach (PictureBox pic in new PictureBox[] { picFristS, picFristB, picSecondS, picSecondB, picThreeS, picThreeB, picFourthS, picFourthB })
            {
                pic.Tag = 0;
            }
            trayAnimator = new TrayAnimator(notifyIcon1);
            icons = new Icon[] { notifyIcon1.Icon, Icon.FromHandle(new Bitmap(16, 16).GetHicon()) };
            LoadPhraseTree();
        }

        private void FrmMain_Activated(object sender, EventArgs e)
        {
            trayAnimator.StopAnimation();
        }

        /// <summary>
        /// Closing keeps the program in the tray when closeFlag is set; otherwise it exits.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CommonSysPara.closeFlag)
            {
                e.Cancel = true;
                Hide();
            }
            else
            {
                btnExit_Click(sender, e);
            }
        }

        /// <summary>
        /// A minimised window goes to the tray; the tray icon brings it back.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // The right button opens the tray menu instead.
            if (e.Button == MouseButtons.Left)
            {
                显示界面ToolStripMenuItem_Click(sender, e);
            }
        }

        private void 显示界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnExit_Click(sender, e);
        }

        /// <summary>
        /// Minimising goes straight to the tray, as FrmMain_Resize sends a minimised window there.
        /// </summary>
        private void picMini_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three header pictures have one image each in the resources, so hovering lights the
        /// picture with the colour the left bar's buttons take under the mouse.
        /// </summary>
        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            picMin.BackColor = Color.FromArgb(38, 41, 46);
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.BackColor = Color.Transparent;
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.BackColor = Color.FromArgb(38, 41, 46);
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.BackColor = Color.Transparent;
        }

        private void picAdd_MouseEnter(object sender, EventArgs e)
        {
            picAdd.BackColor = Color.FromArgb(38, 41, 46);
        }

        private void picAdd_MouseLeave(object sender, EventArgs e)
        {
            picAdd.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Drags the borderless window by its header: while the left button is held the window
        /// follows the pointer, in screen coordinates so that its own movement does not count.
        /// </summary>
        private void panelHead_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point start = Cursor.Position;
                Point origin = Location;
                MouseEventHandler move = null;
                MouseEventHandler up = null;
                move = delegate
                {
                    Location = new Point(origin.X + Cursor.Position.X - start.X, origin.Y + Cursor.Position.Y - start.Y);
                };
                up = delegate
                {
                    panelHead.MouseMove -= move;
                    panelHead.MouseUp -= up;
                };
                panelHead.MouseMove += move;
                panelHead.MouseUp += up;
            }
        }

        private void picAdd_Click(object sender, EventArgs e)
        {
            btnAddNewUser_Click(sender, e);
        }

        /// <summary>
        /// Opens a new account page on the home page.
        /// </summary>
        private void btnAddNewUser_Click(object sender, EventArgs e)
        {
            if (currentFuc != (int)EnumMenu.MainPage)
            {
                btnMainPage_Click(null, null);
            }
            LoadFrmTemp();
        }

        private void picFrist_Click(object sender, EventArgs e)
        {
            ChangeUserInfo(sender as PictureBox, 0, true);
        }

        private void picSecond_Click(object sender, EventArgs e)
        {
            ChangeUserInfo(sender as PictureBox, 1, true);
        }

        private void picThree_Click(object sender, EventArgs e)
        {
            ChangeUserInfo(sender as PictureBox, 2, true);
        }

        private void picFourth_Click(object sender, EventArgs e)
        {
            ChangeUserInfo(sender as PictureBox, 3, true);
        }

        /// <summary>
        /// Makes the account of the slot at index (pic carries its UserName) the current one: back
        /// to the home page first, since the other pages belong to the account they were opened
        /// for; the slot gets bg_2x and its big picture, the others their small one; its unread
        /// count is cleared. flag also brings its page to the front of panelWxWeb; a page that has
        /// just logged in (false) is left where it is.
        /// </summary>
        private void ChangeUserInfo(PictureBox pic, int index, bool flag)
        {
            string userName = pic.Tag.ToString();
            if (currentFuc != (int)EnumMenu.MainPage)
            {
                btnMainPage_Click(null, null);
            }
            btnUserFlg = index;
            CommonSysPara.mulCurrentName = CommonSysPara.dicMulAccount[userName].LoginUser.NickName;
            Panel[] panels = { panelFrist, panelSecond, panelThree, panelFourth };
            PictureBox[] bigs = SlotBigPictures;
            PictureBox[] smalls = { picFristS, picSecondS, picThreeS, picFourthS };
            for (int i = 0; i < panels.Length; i++)
            {
                UpdatePanelInfo(panels[i], i == index ? Resources.bg_2x : null);
                UpdatePicVis(bigs[i], i == index);
                UpdatePicVis(smalls[i], i != index);
            }
            ShowCurReadMsg(userName, false);
            if (flag)
            {
                UpdateWxPanel(panelWxWeb, dicAccount[userName], true);
            }
        }

        /// <summary>
        /// flag false marks the account's messages read. The count labels of every slot are then
        /// drawn from the counts: beside the big picture of the current slot, beside the small
        /// picture of the others, hidden at 0.
        /// </summary>
        private void ShowCurReadMsg(string userName, bool flag)
        {
            if (!flag)
            {
                dicUnReadCount.Remove(userName);
            }
            PictureBox[] bigs = SlotBigPictures;
            Label[] lbBigs = { lbFirstB, lbSecondB, lbThreeB, lbFourthB };
            Label[] lbSmalls = { lbFirstS, lbSecondS, lbThreeS, lbFourthS };
            for (int i = 0; i < bigs.Length; i++)
            {
                int count;
                dicUnReadCount.TryGetValue(bigs[i].Tag.ToString(), out count);
                lbBigs[i].Text = count.ToString();
                lbSmalls[i].Text = count.ToString();
                lbBigs[i].Visible = count > 0 && i == btnUserFlg;
                lbSmalls[i].Visible = count > 0 && i != btnUserFlg;
            }
        }

        /// <summary>
        /// Removes an account while it is still registered: back to the home page, the slots
        /// shift left (ChangeExitTopUsr), the account leaves dicAccount, dicMulName and
        /// dicMulAccount, the highlighted slot's account becomes the current one, and the
        /// account's page is closed.
        /// </summary>
        private void WxLoginOut(string userName)
        {
            if (currentFuc != (int)EnumMenu.MainPage)
            {
                btnMainPage_Click(null, null);
            }
            ChangeExitTopUsr(userName);
            FrmTemp frm = dicAccount[userName];
            dicAccount.Remove(userName);
            dicUnReadCount.Remove(userName);
            CommonSysPara.dicMulName.Remove(CommonSysPara.dicMulAccount[userName].LoginUser.NickName);
            CommonSysPara.dicMulAccount.Remove(userName);
            if (dicAccount.Count > 0)
            {
                // The slots are filled from the left, so the last filled one stands in for a
                // highlight left on a slot that emptied.
                int index = Math.Min(btnUserFlg, dicAccount.Count - 1);
                ChangeUserInfo(SlotBigPictures[index], index, true);
            }
            else
            {
                CommonSysPara.mulCurrentName = string.Empty;
                ShowCurReadMsg(userName, false);
            }
            UpdateWxPanel(panelWxWeb, frm, false);
            frm.Close();
        }

        /// <summary>
        /// Raised by an account page once its account has logged in (on a worker thread): the page
        /// is registered and the account gets the next top slot and becomes the current one.
        /// </summary>
        private void frmWxWeb_eventInit(object sender, WebWxInit e)
        {
            if (InvokeRequired)
            {
                Invoke(new FrmTemp.delInit(frmWxWeb_eventInit), new object[] { sender, e });
                return;
            }
            FrmTemp frm = sender as FrmTemp;
            dicAccount[e.UserName] = frm;
            CommonSysPara.dicMulAccount[e.UserName].frmWx = frm;
            CreateUserTopBtn(e.Img, e.NickName, e.UserName);
        }

        /// <summary>
        /// Raised by an account page whose account was logged out from the web side.
        /// </summary>
        private void frmWxWeb_eventUserLoginOut(object sender, WebUserLoginOutEvent e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new FrmTemp.delLoginOut(frmWxWeb_eventUserLoginOut), new object[] { sender, e });
                return;
            }
            if (CommonSysPara.dicMulAccount.ContainsKey(e.UserName))
            {
                WxLoginOut(e.UserName);
            }
        }

        /// <summary>
        /// Raised by an account page for each new message (on the browser's thread). The count
        /// grows on the account's slot unless its page is the one on screen, and the window
        /// flashes when it is not in front.
        /// </summary>
        private void frmWxWeb_eventMsgCount(object sender, WebReportUnReadMsgCount e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new FrmTemp.delMsgCount(frmWxWeb_eventMsgCount), new object[] { sender, e });
                return;
            }
            string current;
            CommonSysPara.dicMulName.TryGetValue(CommonSysPara.mulCurrentName, out current);
            if (currentFuc != (int)EnumMenu.MainPage || current != e.UserName)
            {
                int count;
                dicUnReadCount.TryGetValue(e.UserName, out count);
                dicUnReadCount[e.UserName] = count + e.MsgCount;
                ShowCurReadMsg(e.UserName, true);
            }
            ShakeWindow();
        }

        private void UpdatePicVis(PictureBox pic, bool show)
        {
            if (pic.InvokeRequired)
            {
                pic.Invoke(new upPicVis(UpdatePicVis), new object[] { pic, show });
            }
            else
            {
                pic.Visible = show;
            }
        }

        private void UpdatePicTag(PictureBox pic, Image img, object userN)
        {
            if (pic.InvokeRequired)
            {
                pic.Invoke(new updatePicTag(UpdatePicTag), new object[] { pic, img, userN });
            }
            else
            {
                pic.Image = img;
                pic.Tag = userN;
            }
        }

        private void UpdatePanelVisi(Panel panel, bool isShow)
        {
            if (panel.InvokeRequired)
            {
                panel.Invoke(new updatePanelVisi(UpdatePanelVisi), new object[] { panel, isShow });
            }
            else
            {
                panel.Visible = isShow;
            }
        }

        /// <summary>
        /// Sets a slot panel's background: bg_2x marks the current account, null the others.
        /// </summary>
        private void UpdatePanelInfo(Panel panel, Image img)
        {
            if (panel.InvokeRequired)
            {
                panel.Invoke(new updatePanelImg(UpdatePanelInfo), new object[] { panel, img });
            }
            else
            {
                panel.BackgroundImage = img;
            }
        }

        private void UpdatePanelInfo(Panel panel, bool isShow, Image img, object tag)
        {
            if (panel.InvokeRequired)
            {
                panel.Invoke(new updatePanelInfo(UpdatePanelInfo), new object[] { panel, isShow, img, tag });
            }
            else
            {
                panel.Visible = isShow;
                panel.BackgroundImage = img;
                panel.Tag = tag;
            }
        }

        private void UpdatePicImg(PictureBox pic, bool isShow, Image img, string userN)
        {
            if (pic.InvokeRequired)
            {
                pic.Invoke(new updatePicImg(UpdatePicImg), new object[] { pic, isShow, img, userN });
            }
            else
            {
                pic.Visible = isShow;
                pic.Image = img;
                pic.Tag = userN;
            }
        }

        /// <summary>
        /// Every account page stays in panel; add puts control there and in front, otherwise it is
        /// taken out.
        /// </summary>
        private void UpdateWxPanel(Panel panel, Control control, bool add)
        {
            if (panel.InvokeRequired)
            {
                panel.Invoke(new updatePanel(UpdateWxPanel), new object[] { panel, control, add });
            }
            else if (add)
            {
                panel.Controls.Add(control);
                control.BringToFront();
            }
            else
            {
                panel.Controls.Remove(control);
            }
        }

        #region 话术库

        /// <summary>
        /// Fills the tree from SQLite: each group (tag "group"+Id) with its phrases, then the
        /// phrases outside a group (LoadPhrase). "暂无话术" shows while the tree is empty.
        /// </summary>
        private void LoadPhraseTree()
        {
            listPhrase.Clear();
            foreach (DataRow dr in SqliteBll.GetAllPhrase().Rows)
            {
                PhraseEntry pe = new PhraseEntry();
                pe.Id = int.Parse(dr["Id"].ToString());
                pe.PhraseKey = dr["phrase_key"].ToString();
                pe.PhraseValue = dr["phrase_value"].ToString();
                pe.GroupID = int.Parse(dr["phrase_group"].ToString());
                listPhrase.Add(pe);
            }
            tvPhrase.Nodes.Clear();
            foreach (DataRow dr in SqliteBll.GetAllPhraseGroup().Rows)
            {
                int groupID = int.Parse(dr["Id"].ToString());
                TreeNode tng = new TreeNode();
                tng.Text = dr["phrase_group"].ToString();
                tng.Tag = "group" + groupID;
                foreach (PhraseEntry pe in listPhrase.FindAll(w => w.GroupID == groupID))
                {
                    TreeNode tnp = new TreeNode();
                    tnp.Text = pe.PhraseValue;
                    tnp.Tag = "phrase" + pe.Id;
                    tnp.ImageIndex = 10;
                    tng.Nodes.Add(tnp);
                }
                tvPhrase.Nodes.Add(tng);
            }
            LoadPhrase();
            lbNoDataFlg.Visible = tvPhrase.Nodes.Count == 0;
        }

        /// <summary>
        /// The Id in a tree node's tag ("group12" gives 12, "phrase7" gives 7).
        /// </summary>
        private int PhraseNodeId(TreeNode node)
        {
            return int.Parse(node.Tag.ToString().Replace("group", "").Replace("phrase", ""));
        }

        private bool IsGroupNode(TreeNode node)
        {
            return node != null && node.Tag.ToString().StartsWith("group");
        }

        private bool IsPhraseNode(TreeNode node)
        {
            return node != null && node.Tag.ToString().StartsWith("phrase");
        }

        private void tvPhrase_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            // The tree is narrow, so the whole text shows as a tip.
            toolTip1.SetToolTip(tvPhrase, e.Node.Text);
        }

        private void tvPhrase_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // A phrase keeps its own icon when selected; a group takes the tree's opened icon.
            e.Node.SelectedImageIndex = e.Node.ImageIndex;
        }

        private void tvPhrase_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (IsGroupNode(e.Node))
            {
                e.Node.Expand();
            }
        }

        /// <summary>
        /// A double-clicked phrase goes to the clipboard, ready to be pasted into the chat.
        /// </summary>
        private void tvPhrase_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (IsPhraseNode(e.Node))
            {
                Clipboard.SetText(e.Node.Text);
            }
        }

        /// <summary>
        /// The right button selects the node under the pointer and opens cmsGroup with the items
        /// that fit it: the group items on a group, the phrase items on a phrase.
        /// </summary>
        private void tvPhrase_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = tvPhrase.GetNodeAt(e.X, e.Y);
                tvPhrase.SelectedNode = node;
                编辑分组ToolStripMenuItem.Enabled = IsGroupNode(node);
                删除分组ToolStripMenuItem.Enabled = IsGroupNode(node);
                编辑ToolStripMenuItem.Enabled = IsPhraseNode(node);
                删除ToolStripMenuItem.Enabled = IsPhraseNode(node);
                cmsGroup.Show(tvPhrase, e.Location);
            }
        }

        private void 添加分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmOperatePhraseGroup fopg = new FrmOperatePhraseGroup(null, -1);
            fopg.EventGroup += new FrmOperatePhraseGroup.DelGroup(fopg_EventGroup);
            fopg.StartPosition = FormStartPosition.CenterParent;
            fopg.ShowDialog();
        }

        private void 编辑分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = tvPhrase.SelectedNode;
            if (IsGroupNode(node))
            {
                PhraseGroup pg = new PhraseGroup();
                pg.Id = PhraseNodeId(node);
                pg.GroupName = node.Text;
                FrmOperatePhraseGroup fopg = new FrmOperatePhraseGroup(pg, 0);
                fopg.EventGroup += new FrmOperatePhraseGroup.DelGroup(fopg_EventGroup);
                fopg.StartPosition = FormStartPosition.CenterParent;
                fopg.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the selected group together with its phrases.
        /// </summary>
        private void 删除分组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = tvPhrase.SelectedNode;
            if (IsGroupNode(node))
            {
                if (DialogResult.OK == MessageBox.Show("确定删除该分组及其话术？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    SqliteBll.DeletePhraseByGroupID(PhraseNodeId(node));
                    SqliteBll.DeletePhraseGroupByID(PhraseNodeId(node));
                    LoadPhraseTree();
                }
            }
        }

        /// <summary>
        /// Adds a phrase to the selected group, or to the group of the selected phrase; with
        /// neither it stands outside any group (GroupID 0).
        /// </summary>
        private void 添加回复ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PhraseEntry pe = new PhraseEntry();
            TreeNode node = tvPhrase.SelectedNode;
            if (node != null && IsGroupNode(node.Parent ?? node))
            {
                pe.GroupID = PhraseNodeId(node.Parent ?? node);
            }
            FrmOperatePhraseEdit fope = new FrmOperatePhraseEdit(-1, pe);
            fope.EventPhrase += new FrmOperatePhraseEdit.DelPhrase(fope_EventPhrase);
            fope.StartPosition = FormStartPosition.CenterParent;
            fope.ShowDialog();
        }

        /// <summary>
        /// The label under the tree adds a phrase, like the menu's 添加话术.
        /// </summary>
        private void lbAdd_Click(object sender, EventArgs e)
        {
            添加回复ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Edits the selected phrase (编辑话术 and the label 修改); on a group the label edits the
        /// group.
        /// </summary>
        private void lbModified_Click(object sender, EventArgs e)
        {
            TreeNode node = tvPhrase.SelectedNode;
            if (IsGroupNode(node))
            {
                编辑分组ToolStripMenuItem_Click(sender, e);
            }
            else if (IsPhraseNode(node))
            {
                int id = PhraseNodeId(node);
                FrmOperatePhraseEdit fope = new FrmOperatePhraseEdit(0, listPhrase.Find(w => w.Id == id));
                fope.EventPhrase += new FrmOperatePhraseEdit.DelPhrase(fope_EventPhrase);
                fope.StartPosition = FormStartPosition.CenterParent;
                fope.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the selected phrase (删除话术 and the label 删除); on a group the label deletes
        /// the group.
        /// </summary>
        private void lbDel_Click(object sender, EventArgs e)
        {
            TreeNode node = tvPhrase.SelectedNode;
            if (IsGroupNode(node))
            {
                删除分组ToolStripMenuItem_Click(sender, e);
            }
            else if (IsPhraseNode(node))
            {
                if (DialogResult.OK == MessageBox.Show("确定删除该话术？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    SqliteBll.DeletePhraseByID(PhraseNodeId(node));
                    LoadPhraseTree();
                }
            }
        }

        /// <summary>
        /// The button under the tree (添加分组).
        /// </summary>
        private void btnEditPhrase_Click(object sender, EventArgs e)
        {
            添加分组ToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Opens every group, or closes them all when one is open.
        /// </summary>
        private void picCollca_Click(object sender, EventArgs e)
        {
            bool expanded = false;
            foreach (TreeNode tn in tvPhrase.Nodes)
            {
                expanded = expanded || tn.IsExpanded;
            }
            if (expanded)
            {
                tvPhrase.CollapseAll();
            }
            else
            {
                tvPhrase.ExpandAll();
            }
        }

        /// <summary>
        /// A group was saved: the tree is read again and the dialog closed.
        /// </summary>
        private void fopg_EventGroup(object sender, EventPhraseGroup e)
        {
            LoadPhraseTree();
            (sender as Form).Close();
        }

        /// <summary>
        /// A phrase was saved: the tree is read again with the phrase's group open, and the dialog
        /// closed.
        /// </summary>
        private void fope_EventPhrase(object sender, EventPhrase e)
        {
            LoadPhraseTree();
            foreach (TreeNode tn in tvPhrase.Nodes)
            {
                if (tn.Tag.ToString() == "group" + e.ParentTag)
                {
                    tn.Expand();
                }
            }
            (sender as Form).Close();
        }

        #endregion
    }
}
