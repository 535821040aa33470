/*
 * Shows the friends of one account in a grid, lets the user narrow them by gender, location and
 * nickname or remark, and collects the ticked friends' user names in a shared list. The form
 * receives a nickname and a list of user names already chosen. On load it turns the nickname into
 * a user name, fetches that account's friend list from CommonSysPara and fills the grid through
 * AddFriToDgv, ticking rows whose user name is in the list. Every filter control leads to
 * FilterData, which rebuilds the grid from the full friend list each time. Row clicks, the
 * select-all picture and the confirm button all read and change selectFris, and the confirm button
 * hands it to EventSeleFri subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Objects;
using LanteNix.Event;

namespace LanteNix.NewFrm
{
    /// <summary>
    /// Much of the state lives in control Tag values. The first cell of a row holds 1 when ticked
    /// and 0 otherwise, and each row's Tag holds the friend's UserName. picSelectMode's Tag marks
    /// select-all, and the Tags of the three sex labels mark which one is active. Designer code
    /// seeds some of these as strings while the handlers store ints, so every check compares
    /// Tag.ToString() with "0" or "1".
    /// </summary>
    public class FrmOpeFriend : BaseFrm
    {

        #region 自定义变量

        /// <summary>
        /// Key into CommonSysPara.dicMulName, supplied by the caller.
        /// </summary>
        private string nickName;
        /// <summary>
        /// Looked up from nickName on load and then used by every grid rebuild as the key into
        /// CommonSysPara.dicMulAccount; it stays empty until Load runs.
        /// </summary>
        private string userName;

        /// <summary>
        /// 已选好友
        /// </summary>
        List<string> selectFris = new List<string>();

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picSelectMode;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Panel panelFriSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox picFriSearch;
        private HerLine herLine12;
        private VerLine verLine12;
        private VerLine verLine13;
        private HerLine herLine13;
        private System.Windows.Forms.Panel panelProvence;
        private System.Windows.Forms.TextBox txtProvence;
        private HerLine herLine8;
        private VerLine verLine8;
        private VerLine verLine9;
        private HerLine herLine9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnSelectOk;
        private VerLine verLine1;
        private System.Windows.Forms.Label lbNoDataFlg;
        /// <summary>
        /// Tick image column; the handlers reach it by index 0, so it must stay first in the grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nick;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemarkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Provence;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.Panel panelSex;
        private System.Windows.Forms.Label lbMale;
        private System.Windows.Forms.Label lbFerMale;
        private System.Windows.Forms.Label lbNoSex;

        #endregion

        #region 自定义事件

        /// <summary>
        /// Raised by btnSelectOk_Click with the current selectFris; that handler does not close the
        /// form.
        /// </summary>
        public event DelSeleFri EventSeleFri;
        public delegate void DelSeleFri(object sender, EventSelectFriend e);


        #endregion
        #region 构造函数
        public FrmOpeFriend(string nick, List<string> list)
        {
            this.InitializeComponent();
            this.nickName = string.Empty;
            this.userName = string.Empty;
            nickName = nick;
            // Keeps a reference to the list it is given, so ticks, unticks and the select-all Clear
            // change that list at once, before confirm is pressed; the caller hands in a copy.
            selectFris = list;
            // Wired after InitializeComponent so the grid and its named columns exist before
            // FrmOperateFriend_Load fills them.
            this.Load += new System.EventHandler(this.FrmOperateFriend_Load);
        }
        #endregion
        #region 窗体Load
        private void FrmOperateFriend_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnSelectOk);

            // Turns the display nickname into the user name that keys the account dictionary;
            // FilterData reuses the stored userName.
            userName = CommonSysPara.dicMulName[nickName];

            List<object> allFriends = CommonSysPara.dicMulAccount[userName].friendList;
            if (allFriends.Count > 0)
            {
                this.lbNoDataFlg.Visible = false;
                foreach (object item in allFriends)
                {
                    WXUser userTemp = item as WXUser;
                    // Friends the caller already chose are added pre-ticked.
                    if (selectFris.Contains(userTemp.UserName))
                    {
                        AddFriToDgv(userTemp, true);
                    }
                    else
                    {
                        AddFriToDgv(userTemp, false);
                    }
                }
                // Leaves the grid without a current cell when the form opens.
                this.dgvData.CurrentCell = null;
            }
            else
            {
                this.lbNoDataFlg.Visible = true;
            }
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 添加好友到dgv 
        /// </summary>
        private void AddFriToDgv(WXUser userTemp, bool chked)
        {
            // Rows.Add returns the new row's index, which also gives the 1-based serial number in
            // the ID column. FilterData clears the grid before re-adding, so numbering restarts
            // for the rows shown; a filter that leaves three friends numbers them 1, 2 and 3.
            int index = this.dgvData.Rows.Add();
            // The row Tag carries UserName, which is the value the click and select-all handlers
            // write to selectFris.
            this.dgvData.Rows[index].Tag = userTemp.UserName;
            if (chked)
            {
                // Cell Tag 1 means ticked; dgvData_CellClick and picFriSelectMode_Click read it to
                // choose the toggle direction.
                this.dgvData.Rows[index].Cells[0].Tag = 1;
                this.dgvData.Rows[index].Cells[0].Value = Properties.Resources.chk_selected;
            }
            else
            {
                this.dgvData.Rows[index].Cells[0].Tag = 0;
                this.dgvData.Rows[index].Cells[0].Value = Properties.Resources.chk_unselect;
            }
            this.dgvData.Rows[index].Cells["ID"].Value = index + 1;
            this.dgvData.Rows[index].Cells["Nick"].Value = userTemp.NickName;
            this.dgvData.Rows[index].Cells["RemarkName"].Value = userTemp.RemarkName;
            // Only "1" is shown as 男 and any other value, including empty, as 女, while
            // FilterData's female filter matches only "2".
            this.dgvData.Rows[index].Cells["Sex"].Value = userTemp.Sex == "1" ? "男" : "女";
            this.dgvData.Rows[index].Cells["Provence"].Value = userTemp.Province;
            this.dgvData.Rows[index].Cells["City"].Value = userTemp.City;

        }

        #endregion

        #region Control Events

        /// <summary>
        /// 所在省份获取焦点
        /// </summary>
        private void panelProvence_Click(object sender, EventArgs e)
        {
            // The grey placeholder text counts as empty. A click clears it and switches to black,
            // and clearing fires TextChanged, which runs FilterData with no location criterion.
            if (this.txtProvence.Text == "所在地")
            {
                this.txtProvence.Focus();
                this.txtProvence.Text = string.Empty;
                this.txtProvence.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 所在省份
        /// </summary>
        private void panelProvence_Leave(object sender, EventArgs e)
        {
            // Restores the grey placeholder when the box is left empty; the TextChanged this fires
            // runs FilterData, which ignores the placeholder text.
            if (string.IsNullOrEmpty(this.txtProvence.Text))
            {
                this.txtProvence.Text = "所在地";
                this.txtProvence.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// 昵称/备注获取焦点
        /// </summary>
        private void panelFriSearch_Click(object sender, EventArgs e)
        {
            // Same placeholder handling as the location box; clearing the text fires TextChanged,
            // which is wired to picFriSearch_Click, so the grid is filtered again.
            if (this.txtSearch.Text == "昵称/备注")
            {
                this.txtSearch.Focus();
                this.txtSearch.Text = string.Empty;
                this.txtSearch.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 昵称/备注
        /// </summary>
        private void panelFriSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSearch.Text))
            {
                this.txtSearch.Text = "昵称/备注";
                this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            }
        }
        /// <summary>
        /// 所在省份输入改变
        /// </summary>
        private void txtProvence_TextChanged(object sender, EventArgs e)
        {
            // Filters again on every change to the location text.
            this.FilterData();
        }
        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            this.FilterData();
        }

        #endregion

        #region === 通用方法 ===

        /// <summary>
        /// Builds the criteria from the three filter controls, narrows the account's friend list
        /// step by step, and rebuilds the grid. Rows whose user name is in selectFris are ticked
        /// again, so selections survive filtering. contFlag is true when any criterion is active;
        /// with none active, the method can only restore the full list. Example: with 女 active and
        /// a location typed in, the list is first cut to Sex == "2", then to friends whose Province
        /// or City contains that text.
        /// </summary>
        private void FilterData()
        {
            bool contFlag = false;
            string inSex = string.Empty;
            // Only one sex label carries Tag "1" at a time, so 男 maps to "1", 女 to "2", and 全
            // leaves inSex empty.
            if (this.lbMale.Tag.ToString() == "1")
            {
                contFlag = true;
                inSex = "1";
            }
            else if (this.lbFerMale.Tag.ToString() == "1")
            {
                contFlag = true;
                inSex = "2";
            }
            else
            {
                contFlag = false;
                inSex = string.Empty;
            }

            string inProvence = string.Empty;
            //检查省份
            if (txtProvence.Text != "所在地" && !string.IsNullOrEmpty(txtProvence.Text))
            {
                // Neither the placeholder nor empty text counts as a criterion; Trim is applied
                // only to the value used for matching.
                contFlag = true;
                inProvence = txtProvence.Text.Trim();
            }

            string inStr = string.Empty;
            //检查昵称备注
            if (txtSearch.Text != "昵称/备注" && !string.IsNullOrEmpty(txtSearch.Text))
            {
                contFlag = true;
                inStr = txtSearch.Text.Trim();
            }
            if (contFlag)
            {
                // FindAll returns new lists, so the narrowing below never changes the account's
                // friendList itself.
                List<object> list = CommonSysPara.dicMulAccount[userName].friendList;

                if (!string.IsNullOrEmpty(inSex))
                {
                    list = list.FindAll(w => (w as WXUser).Sex == inSex);
                }
                if (list.Count > 0)
                {
                    if (!string.IsNullOrEmpty(inStr))
                    {
                        // string.Contains is ordinal and case-sensitive; a friend matches when
                        // either the nickname or the remark contains the text.
                        list = list.FindAll(w => (w as WXUser).NickName.Contains(inStr) || (w as WXUser).RemarkName.Contains(inStr));
                    }
                }
                else
                {
                    // Any stage that leaves no friends clears the grid, shows the no-data label
                    // and returns without running the later filters.
                    lbNoDataFlg.Visible = true;
                    dgvData.Rows.Clear();
                    return;
                }
                if (list.Count > 0)
                {
                    if (!string.IsNullOrEmpty(inProvence))
                    {
                        // The location text may match either the province or the city field.
                        list = list.FindAll(w => (w as WXUser).Province.Contains(inProvence) || (w as WXUser).City.Contains(inProvence));
                    }
                }
                else
                {
                    lbNoDataFlg.Visible = true;
                    dgvData.Rows.Clear();
                    return;
                }
                if (list.Count > 0)
                {
                    // Clearing first removes stale rows and restarts the ID numbering at 1.
                    dgvData.Rows.Clear();
                    if (this.lbNoDataFlg.Visible)
                    {
                        this.lbNoDataFlg.Visible = false;
                    }
                    foreach (object item in list)
                    {
                        WXUser userTemp = item as WXUser;
                        if (selectFris.Contains(userTemp.UserName))
                        {
                            AddFriToDgv(userTemp, true);
                        }
                        else
                        {
                            AddFriToDgv(userTemp, false);
                        }
                    }
                }
                else
                {
                    lbNoDataFlg.Visible = true;
                    dgvData.Rows.Clear();
                }
                return;
            }
            else if (dgvData.Rows.Count < CommonSysPara.dicMulAccount[userName].friendList.Count)
            {
                // With no criterion active, the full list is rebuilt only when the grid shows
                // fewer rows than the account has friends. For example, if a search showed 3 of 10
                // friends and is then cleared, all 10 are reloaded; a grid already showing all 10
                // is left alone.
                List<object> allFriends = CommonSysPara.dicMulAccount[userName].friendList;
                if (allFriends.Count > 0)
                {
                    this.lbNoDataFlg.Visible = false;
                    this.dgvData.Rows.Clear();

                    foreach (object item in allFriends)
                    {
                        WXUser userTemp = item as WXUser;
                        if (selectFris.Contains(userTemp.UserName))
                        {
                            AddFriToDgv(userTemp, true);
                        }
                        else
                        {
                            AddFriToDgv(userTemp, false);
                        }
                    }
                }
                return;
            }
        }

        #endregion
        

        /// <summary>
        /// 选中模式
        /// </summary>
        private void picFriSelectMode_Click(object sender, EventArgs e)
        {
            // Tag starts as the string "0" from the designer and later holds an int. Selecting all
            // ticks only the rows currently shown, adding each UserName once.
            if (picSelectMode.Tag.ToString() == "0")
            {
                picSelectMode.Tag = 1;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    this.dgvData.Rows[i].Cells[0].Tag = 1;
                    this.dgvData.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;
                    if (!selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                    {
                        selectFris.Add(dgvData.Rows[i].Tag.ToString());
                    }
                }
                picSelectMode.Image = Properties.Resources.chk_selected;
            }
            else
            {
                // Deselecting empties selectFris completely, including friends hidden by the
                // current filter, and unticks the rows shown.
                picSelectMode.Tag = 0;
                this.selectFris.Clear();
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    this.dgvData.Rows[i].Cells[0].Tag = 0;
                    this.dgvData.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;

                }
                picSelectMode.Image = Properties.Resources.chk_unselect;
            }
        }

        /// <summary>
        /// 昵称／备注查询
        /// </summary>
        private void picFriSearch_Click(object sender, EventArgs e)
        {
            // Also serves as txtSearch's TextChanged handler, so the nickname filter runs on every
            // keystroke as well as on clicking the search icon.
            this.FilterData();
        }

        /// <summary>
        /// 选定好友
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the tick column of a data row toggle anything; the header row has
            // RowIndex -1.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (this.dgvData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    this.dgvData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_selected;
                    // The Contains check keeps duplicates out of selectFris.
                    if (!selectFris.Contains(dgvData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        selectFris.Add(dgvData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
                else
                {
                    this.dgvData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_unselect;
                    // Unticking any row clears the select-all indicator; ticking every row by hand
                    // does not set it.
                    if (this.picSelectMode.Tag.ToString() == "1")
                    {
                        this.picSelectMode.Tag = 0;
                        this.picSelectMode.Image = Properties.Resources.chk_unselect;
                    }
                    if (selectFris.Contains(dgvData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        selectFris.Remove(dgvData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
            }
        }

        #region 确定操作

        private void btnSelectOk_Click(object sender, EventArgs e)
        {
            // Shows a warning and raises no event when nothing is ticked.
            if (selectFris.Count <= 0)
            {
                CommonHelper.ShowWarnInfo("请选择操作好友！");
                return;
            }

            // Subscribers receive the same selectFris list object this form keeps changing.
            if (EventSeleFri != null)
                EventSeleFri(this, new EventSelectFriend(selectFris));
        }

        #endregion

        #region 搜索性别

        /// <summary>
        /// The three sex labels act as one choice. The active label has Tag 1, the bgSelectSex
        /// image and white text, and the others have Tag 0 and black text. Clicking 全 while it is
        /// already active does nothing, so FilterData runs only on a change.
        /// </summary>
        private void lbNoSex_Click(object sender, EventArgs e)
        {
            if (lbNoSex.Tag.ToString() == "0")
            {
                lbNoSex.Tag = 1;
                lbNoSex.Image = Properties.Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;

                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;

                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;

                this.FilterData();
            }
        }


        /// <summary>
        /// Clicking 男 while it is active falls back to 全, so one label is always active; either way
        /// the grid is filtered again.
        /// </summary>
        private void lbMale_Click(object sender, EventArgs e)
        {
            if (lbMale.Tag.ToString() == "0")
            {
                lbMale.Tag = 1;
                lbMale.Image = Properties.Resources.bgSelectSex;
                lbMale.ForeColor = Color.White;

                lbNoSex.Tag = 0;
                lbNoSex.Image = null;
                lbNoSex.ForeColor = Color.Black;

                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;


            }
            else
            {
                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;


                lbNoSex.Tag = 1;
                lbNoSex.Image = Properties.Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;
            }
            this.FilterData();
        }


        /// <summary>
        /// Works like lbMale_Click for 女, which FilterData maps to Sex "2".
        /// </summary>
        private void lbFerMale_Click(object sender, EventArgs e)
        {
            if (lbFerMale.Tag.ToString() == "0")
            {
                lbFerMale.Tag = 1;
                lbFerMale.Image = Properties.Resources.bgSelectSex;
                lbFerMale.ForeColor = Color.White;

                lbNoSex.Tag = 0;
                lbNoSex.Image = null;
                lbNoSex.ForeColor = Color.Black;

                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;
            }
            else
            {

                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;

                lbNoSex.Tag = 1;
                lbNoSex.Image = Properties.Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;

            }
            this.FilterData();

        }
        #endregion

        #region 窗体设计

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is read-only with the tick image column first, and its column
        /// Names are the keys AddFriToDgv writes to. Starting state is set here: picSelectMode has
        /// Tag "0" and the unticked image, lbNoSex has Tag "1" with the selected look, both filter
        /// boxes show grey placeholders, and txtSearch's TextChanged is wired to
        /// picFriSearch_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpeFriend));
            this.picSelectMode = new System.Windows.Forms.PictureBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewImageColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Provence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelFriSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.picFriSearch = new System.Windows.Forms.PictureBox();
            this.herLine12 = new HerLine();
            this.verLine12 = new VerLine();
            this.verLine13 = new VerLine();
            this.herLine13 = new HerLine();
            this.panelProvence = new System.Windows.Forms.Panel();
            this.txtProvence = new System.Windows.Forms.TextBox();
            this.herLine8 = new HerLine();
            this.verLine8 = new VerLine();
            this.verLine9 = new VerLine();
            this.herLine9 = new HerLine();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSelectOk = new System.Windows.Forms.Button();
            this.verLine1 = new VerLine();
            this.lbNoDataFlg = new System.Windows.Forms.Label();
            this.panelSex = new System.Windows.Forms.Panel();
            this.lbMale = new System.Windows.Forms.Label();
            this.lbFerMale = new System.Windows.Forms.Label();
            this.lbNoSex = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSelectMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelFriSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFriSearch)).BeginInit();
            this.panelProvence.SuspendLayout();
            this.panelSex.SuspendLayout();
            this.SuspendLayout();
            // 
            // picSelectMode
            // 
            this.picSelectMode.Image = Properties.Resources.chk_unselect;
            this.picSelectMode.Location = new System.Drawing.Point(23, 115);
            this.picSelectMode.Margin = new System.Windows.Forms.Padding(0);
            this.picSelectMode.Name = "picSelectMode";
            this.picSelectMode.Size = new System.Drawing.Size(20, 20);
            this.picSelectMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSelectMode.TabIndex = 220;
            this.picSelectMode.TabStop = false;
            this.picSelectMode.Tag = "0";
            this.picSelectMode.Click += new System.EventHandler(this.picFriSelectMode_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 39;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.ID,
            this.Nick,
            this.RemarkName,
            this.Sex,
            this.Provence,
            this.City});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new System.Drawing.Point(18, 106);
            this.dgvData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvData.RowTemplate.Height = 39;
            this.dgvData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.Size = new System.Drawing.Size(644, 423);
            this.dgvData.TabIndex = 219;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.Image = Properties.Resources.chk_unselect;
            this.chk.Name = "chk";
            this.chk.ReadOnly = true;
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk.Width = 31;
            // 
            // ID
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 57;
            // 
            // Nick
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.Nick.DefaultCellStyle = dataGridViewCellStyle6;
            this.Nick.HeaderText = "昵称";
            this.Nick.Name = "Nick";
            this.Nick.ReadOnly = true;
            this.Nick.Width = 218;
            // 
            // RemarkName
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.RemarkName.DefaultCellStyle = dataGridViewCellStyle7;
            this.RemarkName.HeaderText = "备注";
            this.RemarkName.Name = "RemarkName";
            this.RemarkName.ReadOnly = true;
            this.RemarkName.Width = 136;
            // 
            // Sex
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.Sex.DefaultCellStyle = dataGridViewCellStyle8;
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            this.Sex.Width = 60;
            // 
            // Provence
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.Provence.DefaultCellStyle = dataGridViewCellStyle9;
            this.Provence.HeaderText = "省份";
            this.Provence.Name = "Provence";
            this.Provence.ReadOnly = true;
            this.Provence.Width = 60;
            // 
            // City
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.City.DefaultCellStyle = dataGridViewCellStyle10;
            this.City.HeaderText = "城市";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            this.City.Width = 80;
            // 
            // panelFriSearch
            // 
            this.panelFriSearch.Controls.Add(this.txtSearch);
            this.panelFriSearch.Controls.Add(this.picFriSearch);
            this.panelFriSearch.Controls.Add(this.herLine12);
            this.panelFriSearch.Controls.Add(this.verLine12);
            this.panelFriSearch.Controls.Add(this.verLine13);
            this.panelFriSearch.Controls.Add(this.herLine13);
            this.panelFriSearch.Location = new System.Drawing.Point(353, 52);
            this.panelFriSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelFriSearch.Name = "panelFriSearch";
            this.panelFriSearch.Size = new System.Drawing.Size(309, 40);
            this.panelFriSearch.TabIndex = 218;
            this.panelFriSearch.Click += new System.EventHandler(this.panelFriSearch_Click);
            this.panelFriSearch.Leave += new System.EventHandler(this.panelFriSearch_Leave);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtSearch.Location = new System.Drawing.Point(12, 12);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(260, 16);
            this.txtSearch.TabIndex = 144;
            this.txtSearch.TabStop = false;
            this.txtSearch.Text = "昵称/备注";
            this.txtSearch.Click += new System.EventHandler(this.panelFriSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.picFriSearch_Click);
            this.txtSearch.Leave += new System.EventHandler(this.panelFriSearch_Leave);
            // 
            // picFriSearch
            // 
            this.picFriSearch.Image = Properties.Resources.icon_seach_2x;
            this.picFriSearch.Location = new System.Drawing.Point(283, 8);
            this.picFriSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picFriSearch.Name = "picFriSearch";
            this.picFriSearch.Size = new System.Drawing.Size(20, 20);
            this.picFriSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFriSearch.TabIndex = 63;
            this.picFriSearch.TabStop = false;
            this.picFriSearch.Click += new System.EventHandler(this.picFriSearch_Click);
            // 
            // herLine12
            // 
            this.herLine12.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine12.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine12.Location = new System.Drawing.Point(308, 1);
            this.herLine12.Margin = new System.Windows.Forms.Padding(0);
            this.herLine12.Name = "herLine12";
            this.herLine12.PenWidth = 1;
            this.herLine12.Size = new System.Drawing.Size(1, 38);
            this.herLine12.TabIndex = 3;
            this.herLine12.Text = "herLine12";
            // 
            // verLine12
            // 
            this.verLine12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine12.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine12.Location = new System.Drawing.Point(1, 39);
            this.verLine12.Margin = new System.Windows.Forms.Padding(0);
            this.verLine12.Name = "verLine12";
            this.verLine12.PenWidth = 1;
            this.verLine12.Size = new System.Drawing.Size(308, 1);
            this.verLine12.TabIndex = 2;
            this.verLine12.Text = "verLine12";
            // 
            // verLine13
            // 
            this.verLine13.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine13.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine13.Location = new System.Drawing.Point(1, 0);
            this.verLine13.Margin = new System.Windows.Forms.Padding(0);
            this.verLine13.Name = "verLine13";
            this.verLine13.PenWidth = 1;
            this.verLine13.Size = new System.Drawing.Size(308, 1);
            this.verLine13.TabIndex = 1;
            this.verLine13.Text = "verLine13";
            // 
            // herLine13
            // 
            this.herLine13.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine13.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine13.Location = new System.Drawing.Point(0, 0);
            this.herLine13.Margin = new System.Windows.Forms.Padding(0);
            this.herLine13.Name = "herLine13";
            this.herLine13.PenWidth = 1;
            this.herLine13.Size = new System.Drawing.Size(1, 40);
            this.herLine13.TabIndex = 0;
            this.herLine13.Text = "herLine13";
            // 
            // panelProvence
            // 
            this.panelProvence.Controls.Add(this.txtProvence);
            this.panelProvence.Controls.Add(this.herLine8);
            this.panelProvence.Controls.Add(this.verLine8);
            this.panelProvence.Controls.Add(this.verLine9);
            this.panelProvence.Controls.Add(this.herLine9);
            this.panelProvence.Location = new System.Drawing.Point(64, 53);
            this.panelProvence.Margin = new System.Windows.Forms.Padding(0);
            this.panelProvence.Name = "panelProvence";
            this.panelProvence.Size = new System.Drawing.Size(127, 40);
            this.panelProvence.TabIndex = 216;
            this.panelProvence.Click += new System.EventHandler(this.panelProvence_Click);
            this.panelProvence.Leave += new System.EventHandler(this.panelProvence_Leave);
            // 
            // txtProvence
            // 
            this.txtProvence.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProvence.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProvence.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtProvence.Location = new System.Drawing.Point(10, 12);
            this.txtProvence.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtProvence.Name = "txtProvence";
            this.txtProvence.Size = new System.Drawing.Size(86, 16);
            this.txtProvence.TabIndex = 145;
            this.txtProvence.TabStop = false;
            this.txtProvence.Text = "所在地";
            this.txtProvence.Click += new System.EventHandler(this.panelProvence_Click);
            this.txtProvence.TextChanged += new System.EventHandler(this.txtProvence_TextChanged);
            this.txtProvence.Leave += new System.EventHandler(this.panelProvence_Leave);
            // 
            // herLine8
            // 
            this.herLine8.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine8.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine8.Location = new System.Drawing.Point(126, 1);
            this.herLine8.Margin = new System.Windows.Forms.Padding(0);
            this.herLine8.Name = "herLine8";
            this.herLine8.PenWidth = 1;
            this.herLine8.Size = new System.Drawing.Size(1, 38);
            this.herLine8.TabIndex = 3;
            this.herLine8.Text = "herLine8";
            // 
            // verLine8
            // 
            this.verLine8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine8.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine8.Location = new System.Drawing.Point(1, 39);
            this.verLine8.Margin = new System.Windows.Forms.Padding(0);
            this.verLine8.Name = "verLine8";
            this.verLine8.PenWidth = 1;
            this.verLine8.Size = new System.Drawing.Size(126, 1);
            this.verLine8.TabIndex = 2;
            this.verLine8.Text = "verLine8";
            // 
            // verLine9
            // 
            this.verLine9.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine9.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine9.Location = new System.Drawing.Point(1, 0);
            this.verLine9.Margin = new System.Windows.Forms.Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new System.Drawing.Size(126, 1);
            this.verLine9.TabIndex = 1;
            this.verLine9.Text = "verLine9";
            // 
            // herLine9
            // 
            this.herLine9.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine9.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine9.Location = new System.Drawing.Point(0, 0);
            this.herLine9.Margin = new System.Windows.Forms.Padding(0);
            this.herLine9.Name = "herLine9";
            this.herLine9.PenWidth = 1;
            this.herLine9.Size = new System.Drawing.Size(1, 40);
            this.herLine9.TabIndex = 0;
            this.herLine9.Text = "herLine9";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(208, 65);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 17);
            this.label20.TabIndex = 211;
            this.label20.Text = "性别：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(20, 64);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 17);
            this.label16.TabIndex = 208;
            this.label16.Text = "地区：";
            // 
            // btnSelectOk
            // 
            this.btnSelectOk.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.btnSelectOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(107, 164, 253);
            this.btnSelectOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectOk.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectOk.ForeColor = System.Drawing.Color.White;
            this.btnSelectOk.Location = new System.Drawing.Point(290, 548);
            this.btnSelectOk.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectOk.Name = "btnSelectOk";
            this.btnSelectOk.Size = new System.Drawing.Size(100, 40);
            this.btnSelectOk.TabIndex = 221;
            this.btnSelectOk.TabStop = false;
            this.btnSelectOk.Text = "确定";
            this.btnSelectOk.UseVisualStyleBackColor = false;
            this.btnSelectOk.Click += new System.EventHandler(this.btnSelectOk_Click);
            // 
            // verLine1
            // 
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine1.Location = new System.Drawing.Point(5, 541);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(671, 1);
            this.verLine1.TabIndex = 222;
            this.verLine1.Text = "verLine1";
            // 
            // lbNoDataFlg
            // 
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoDataFlg.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new System.Drawing.Point(312, 165);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoDataFlg.TabIndex = 223;
            this.lbNoDataFlg.Text = "暂无数据";
            // 
            // panelSex
            // 
            this.panelSex.BackColor = System.Drawing.Color.White;
            this.panelSex.BackgroundImage = Properties.Resources.bgsex;
            this.panelSex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelSex.Controls.Add(this.lbMale);
            this.panelSex.Controls.Add(this.lbFerMale);
            this.panelSex.Controls.Add(this.lbNoSex);
            this.panelSex.Location = new System.Drawing.Point(248, 62);
            this.panelSex.Margin = new System.Windows.Forms.Padding(0);
            this.panelSex.Name = "panelSex";
            this.panelSex.Size = new System.Drawing.Size(85, 22);
            this.panelSex.TabIndex = 224;
            // 
            // lbMale
            // 
            this.lbMale.AutoSize = true;
            this.lbMale.BackColor = System.Drawing.Color.Transparent;
            this.lbMale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMale.ForeColor = System.Drawing.Color.Black;
            this.lbMale.Location = new System.Drawing.Point(32, 2);
            this.lbMale.Margin = new System.Windows.Forms.Padding(0);
            this.lbMale.Name = "lbMale";
            this.lbMale.Size = new System.Drawing.Size(20, 17);
            this.lbMale.TabIndex = 70;
            this.lbMale.Tag = "0";
            this.lbMale.Text = "男";
            this.lbMale.Click += new System.EventHandler(this.lbMale_Click);
            // 
            // lbFerMale
            // 
            this.lbFerMale.AutoSize = true;
            this.lbFerMale.BackColor = System.Drawing.Color.Transparent;
            this.lbFerMale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFerMale.ForeColor = System.Drawing.Color.Black;
            this.lbFerMale.Location = new System.Drawing.Point(52, 2);
            this.lbFerMale.Margin = new System.Windows.Forms.Padding(0);
            this.lbFerMale.Name = "lbFerMale";
            this.lbFerMale.Size = new System.Drawing.Size(20, 17);
            this.lbFerMale.TabIndex = 69;
            this.lbFerMale.Tag = "0";
            this.lbFerMale.Text = "女";
            this.lbFerMale.Click += new System.EventHandler(this.lbFerMale_Click);
            // 
            // lbNoSex
            // 
            this.lbNoSex.AutoSize = true;
            this.lbNoSex.BackColor = System.Drawing.Color.Transparent;
            this.lbNoSex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoSex.ForeColor = System.Drawing.Color.White;
            this.lbNoSex.Image = Properties.Resources.bgSelectSex;
            this.lbNoSex.Location = new System.Drawing.Point(12, 2);
            this.lbNoSex.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoSex.Name = "lbNoSex";
            this.lbNoSex.Size = new System.Drawing.Size(20, 17);
            this.lbNoSex.TabIndex = 217;
            this.lbNoSex.Tag = "1";
            this.lbNoSex.Text = "全";
            this.lbNoSex.Click += new System.EventHandler(this.lbNoSex_Click);
            // 
            // FrmOpeFriend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(681, 600);
            this.Controls.Add(this.panelSex);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.verLine1);
            this.Controls.Add(this.btnSelectOk);
            this.Controls.Add(this.picSelectMode);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panelFriSearch);
            this.Controls.Add(this.panelProvence);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmOpeFriend";
            this.Text = "选择好友";
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.panelProvence, 0);
            this.Controls.SetChildIndex(this.panelFriSearch, 0);
            this.Controls.SetChildIndex(this.dgvData, 0);
            this.Controls.SetChildIndex(this.picSelectMode, 0);
            this.Controls.SetChildIndex(this.btnSelectOk, 0);
            this.Controls.SetChildIndex(this.verLine1, 0);
            this.Controls.SetChildIndex(this.lbNoDataFlg, 0);
            this.Controls.SetChildIndex(this.panelSex, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSelectMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelFriSearch.ResumeLayout(false);
            this.panelFriSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFriSearch)).EndInit();
            this.panelProvence.ResumeLayout(false);
            this.panelProvence.PerformLayout();
            this.panelSex.ResumeLayout(false);
            this.panelSex.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
