/*
 * PLACEHOLDER: FrmMain's missing members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.SQLHelper.Entry;

namespace LanteNix
{
    public partial class FrmMain : Form
    {
        private IContainer components = null;
        private int currentFuc;
        private int preFuc;
        private int btnUserFlg;
        private string logintOutUser;
        private Dictionary<string, FrmTemp> dicAccount = new Dictionary<string, FrmTemp>();
        private TableLayoutPanel tlp;
        private List<PhraseEntry> listPhrase = new List<PhraseEntry>();
        private TrayAnimator trayAnimator;
        private Icon[] icons;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Activated(object sender, EventArgs e) { }
        private void FrmMain_Load(object sender, EventArgs e) { }
        private void FrmMain_Resize(object sender, EventArgs e) { }
        private void btnEditPhrase_Click(object sender, EventArgs e) { }
        private void lbAdd_Click(object sender, EventArgs e) { }
        private void lbDel_Click(object sender, EventArgs e) { }
        private void lbModified_Click(object sender, EventArgs e) { }
        private void picAdd_Click(object sender, EventArgs e) { }
        private void picAdd_MouseEnter(object sender, EventArgs e) { }
        private void picAdd_MouseLeave(object sender, EventArgs e) { }
        private void picClose_Click(object sender, EventArgs e) { }
        private void picClose_MouseEnter(object sender, EventArgs e) { }
        private void picClose_MouseLeave(object sender, EventArgs e) { }
        private void picCollca_Click(object sender, EventArgs e) { }
        private void picFourth_Click(object sender, EventArgs e) { }
        private void picFrist_Click(object sender, EventArgs e) { }
        private void picMin_MouseEnter(object sender, EventArgs e) { }
        private void picMin_MouseLeave(object sender, EventArgs e) { }
        private void picMini_Click(object sender, EventArgs e) { }
        private void picSecond_Click(object sender, EventArgs e) { }
        private void picThree_Click(object sender, EventArgs e) { }
        private void 删除分组ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 显示界面ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 添加分组ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 添加回复ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 编辑分组ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e) { }
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e) { }
        private void panelHead_MouseDown(object sender, MouseEventArgs e) { }
        private void tvPhrase_MouseClick(object sender, MouseEventArgs e) { }
        private void tvPhrase_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) { }
        private void tvPhrase_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e) { }
        private void tvPhrase_BeforeSelect(object sender, TreeViewCancelEventArgs e) { }
        private void tvPhrase_AfterSelect(object sender, TreeViewEventArgs e) { }
        private void frmWxWeb_eventInit(object sender, WebWxInit e) { }
        private void frmWxWeb_eventUserLoginOut(object sender, WebUserLoginOutEvent e) { }
        private void frmWxWeb_eventMsgCount(object sender, WebReportUnReadMsgCount e) { }
        private void btnAddNewUser_Click(object sender, EventArgs e) { }
        private void UpdatePicVis(PictureBox pic, bool show) { }
        private void UpdatePicTag(PictureBox pic, Image img, object userN) { }
        private void UpdatePanelVisi(Panel panel, bool isShow) { }
        private void UpdatePanelInfo(Panel panel, Image img) { }
        private void UpdatePanelInfo(Panel panel, bool isShow, Image img, object tag) { }
        private void UpdatePicImg(PictureBox pic, bool isShow, Image img, string userN) { }
        private void UpdateWxPanel(Panel panel, Control control, bool add) { }
        private void ChangeUserInfo(PictureBox pic, int index, bool flag) { }
        private void ShowCurReadMsg(string userName, bool flag) { }
        private void WxLoginOut(string userName) { }
    }
}
