/*
 * Keeps a per-account set of keyword forwarding rules and edits them through two grids and an
 * editor pane. Load resolves the current account into userName, loads its rule-helper rows from
 * SQLite into the shared account entry (once per account), then joins them with the rule rows to
 * fill dgvData and fills the friend/group picker from the account's groupList. The editor builds a
 * rule from the name box, the keyword chips in dicContent, the picked names in selectGrous and the
 * match-mode pictures. Save either inserts a rule or updates the dgvData row whose index is in
 * addOrEdit, then mirrors it into dicAtuoStrate, listStrateHelp and the helper table. Switch
 * changes write a status into the same three places. SetDefault must run after every save, edit or
 * delete so that the editor and addOrEdit start clean.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Objects;
using LanteNix.SQLHelper.Entry;
using WeChat.NET.BLL;

namespace LanteNix.NewFrm
{
    /// <summary>
    /// 自动转发规则设置界面
    /// </summary>
    public partial class FrmGroupAutoIn : Form
    {
        /// <summary>
        /// Key into CommonSysPara.dicMulAccount for the account shown. It is empty until Load sets
        /// it, and every handler indexes the shared account entry with it.
        /// </summary>
        private string userName;
        private List<string> selectStrates;
        /// <summary>
        /// Display texts (dgvGroups column 1) of the picked friends or groups. Save joins them with
        /// '|' into the rule's Groups string, and Edit splits that string back into this list.
        /// </summary>
        private List<string> selectGrous;
        /// <summary>
        /// Every rule loaded at start plus every rule inserted since, minus deleted ones. Search
        /// filters this list, and clearing the search rebuilds dgvData from it.
        /// </summary>
        private List<StrateEntry> allStrates;
        /// <summary>
        /// The dictionary's count is the number of keyword chips, which Save requires to be above
        /// zero.
        /// </summary>
        private Dictionary<PictureBox, Label> dicContent; //键为PictureBox控件, 值为Label控件, 方便删除
        /// <summary>
        /// -1 means Save inserts a new rule. Any other value is the dgvData row index being edited,
        /// set by the Edit column and put back to -1 by SetDefault.
        /// </summary>
        private int addOrEdit;
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmGroupAutoIn()
        {
            InitializeComponent();
            userName = string.Empty;
            selectStrates = new List<string>();
            selectGrous = new List<string>();
            allStrates = new List<StrateEntry>();
            dicContent = new Dictionary<PictureBox, Label>();
            addOrEdit = -1;//-1代表添加，0代表修改
            // Loading waits until Load, because it reads the shared account state through
            // userName, which is only resolved there.
            Load += FrmGroupAutoIn_Load;
        }

        #region 页面加载
        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGroupAutoIn_Load(object sender, EventArgs e)
        {
            //为按钮设置Cursor 为hand
            CommonHelper.SetButton(btnAddKey);
            CommonHelper.SetButton(btnSave);

            //获取当前微信的userName
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            //初始化转发总开关按钮
            if (!CommonSysPara.dicMulAccount[userName].autoInGFlg)
            {
                // The designer starts the switch as "已开启". Only the closed state needs applying
                // here, so the label, tag and icon match autoInGFlg when it is false.
                lbStopFunc.Text = "已关闭";
                picStopFunc.Tag = 0;
                picStopFunc.Image = Properties.Resources.iconF_Close;
            }
            //从数据库提取规则(只需提取一次)
            if (!CommonSysPara.dicMulAccount[userName].isLoadGroupStrate)
            {
                // Guarded by isLoadGroupStrate, so reopening the form for the same account does
                // not append the same helper rows to listStrateHelp a second time. The call passes
                // the current account name and "0".
                DataTable dtHelp = SqliteBll.GetStrateHelpByID(CommonSysPara.mulCurrentName, "0"); //获取所有的转发规则设置
                if (dtHelp.Rows.Count > 0)
                {
                    for (int i = 0; i < dtHelp.Rows.Count; i++)
                    {
                        // Columns are read by position: 0 id, 1 user, 2 rule id, 3 group string, 4
                        // type, 5 status, 6 match type. Changing the query's column order changes
                        // this mapping.
                        StrateHelper sh = new StrateHelper();
                        sh.Id = dtHelp.Rows[i][0].ToString();
                        sh.User = dtHelp.Rows[i][1].ToString();
                        sh.Strate = dtHelp.Rows[i][2].ToString();
                        sh.Group = dtHelp.Rows[i][3].ToString();
                        sh.Type = dtHelp.Rows[i][4].ToString();
                        sh.Status = dtHelp.Rows[i][5].ToString();
                        sh.MatchType = dtHelp.Rows[i][6].ToString();
                        CommonSysPara.dicMulAccount[userName].listStrateHelp.Add(sh);
                    }
                }
                // Set even when the query returned no rows, so an account with no helpers is not
                // queried again.
                CommonSysPara.dicMulAccount[userName].isLoadGroupStrate = true;
            }
            //从数据库获取所有转发规则
            DataTable dt = SqliteBll.GetAllStrate(0);
            // Columns 0 (id), 1 (name) and 2 (keyword string) of each rule row are used. If
            // the table is empty, lbNoDataFlg stays visible.
            if (dt.Rows.Count > 0)
            {
                lbNoDataFlg.Visible = false;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    StrateEntry se = new StrateEntry();
                    se.Id = dt.Rows[i][0].ToString();
                    se.StrateName = dt.Rows[i][1].ToString();
                    se.StrateKey = dt.Rows[i][2].ToString();
                    allStrates.Add(se);

                    // A rule is joined to the helper whose Strate equals the rule id and whose
                    // Type is "0". Status "1" marks it started, and its group string becomes
                    // se.Groups.
                    if (CommonSysPara.dicMulAccount[userName].listStrateHelp.Count > 0)
                    {
                        StrateHelper sh = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == se.Id && w.Type == "0");
                        if (sh != null)
                        {
                            if (sh.Status == "1")
                            {
                                se.IsStart = true;
                            }
                            se.Groups = sh.Group;
                            se.MatchType = sh.MatchType == "1" ? 1 : 0;
                            // An entry already cached from an earlier load is kept rather than
                            // replaced. AddStrateToDgv then reads the cached entry's Groups and
                            // IsStart in place of those on se.
                            if (!CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(se.Id))
                            {
                                CommonSysPara.dicMulAccount[userName].dicAtuoStrate.Add(se.Id, se);
                            }
                        }

                    }

                    // Passing false lets the switch cell follow IsStart from dicAtuoStrate instead
                    // of being forced on.
                    AddStrateToDgv(se, false);
                }
                // Clears the current cell so that no row shows as selected after filling.
                dgvData.CurrentCell = null;
            }

            //添加群到界面
            List<object> list = CommonSysPara.dicMulAccount[userName].groupList;
            // Entries are cast to WXUser with as. Every group starts unchecked, and lbNoFlg stays
            // visible when the account has no groups.
            if (list.Count > 0)
            {
                lbNoFlg.Visible = false;
                foreach (object obj in list)
                {
                    WXUser user = obj as WXUser;
                    AddGroupToDgv(user, false);
                }
                dgvData.CurrentCell = null;
            }
        }

        #region 列表控制
        /// <summary>
        /// 添加数据到表格
        /// </summary>
        /// <param name="se"></param>
        private void AddStrateToDgv(StrateEntry se, bool chked)
        {
            // The row Tag holds the rule id as a string. Edit, Delete and the switch all find the
            // rule through it. The ID cell is only a 1-based display number: the third row added
            // shows 3.
            int index = dgvData.Rows.Add();
            dgvData.Rows[index].Tag = se.Id;
            dgvData.Rows[index].Cells["ID"].Value = index + 1;
            dgvData.Rows[index].Cells["StrateName"].Value = se.StrateName;
            dgvData.Rows[index].Cells["Key"].Value = se.StrateKey;
            // A cached entry in dicAtuoStrate takes precedence over the passed entry for the group
            // text and the switch. A rule with no cache entry is always drawn switched off.
            if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(se.Id))
            {
                dgvData.Rows[index].Cells["selGroup"].Value = CommonSysPara.dicMulAccount[userName].dicAtuoStrate[se.Id].Groups;
                if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate[se.Id].IsStart)
                {
                    dgvData.Rows[index].Cells["operate"].Value = Properties.Resources.iconS_S_on;
                    // The operate cell Tag (1 on, 0 off) mirrors the icon. Toggle handlers read it
                    // back with ToString().
                    dgvData.Rows[index].Cells["operate"].Tag = 1;
                }
                else
                {
                    dgvData.Rows[index].Cells["operate"].Value = Properties.Resources.iconS_S__Close;
                    dgvData.Rows[index].Cells["operate"].Tag = 0;
                }
            }
            else
            {
                dgvData.Rows[index].Cells["selGroup"].Value = se.Groups;
                dgvData.Rows[index].Cells["operate"].Value = Properties.Resources.iconS_S__Close;
                dgvData.Rows[index].Cells["operate"].Tag = 0;
            }
            // True only from Save's insert path, where a newly created rule is shown switched on
            // whatever the cache says.
            if (chked)
            {
                dgvData.Rows[index].Cells["operate"].Value = Properties.Resources.iconS_S_on;
                dgvData.Rows[index].Cells["operate"].Tag = 1;
            }
            dgvData.Rows[index].Cells["Edit"].Value = "编辑";
            dgvData.Rows[index].Cells["Del"].Value = "删除";
        }

        /// <summary>
        /// 添加数据到群表格
        /// </summary>
        /// <param name="userTemp"></param>
        private void AddGroupToDgv(WXUser userTemp, bool chked)
        {
            int index = dgvGroups.Rows.Add();
            // The row Tag is the account UserName, but selection is matched on the column 1 text
            // (ShowName), not on this Tag.
            dgvGroups.Rows[index].Tag = userTemp.UserName;
            if (chked)
            {
                // Cell 0's Tag holds the checkbox state as 1 or 0, next to the matching checked or
                // unchecked image.
                dgvGroups.Rows[index].Cells[0].Tag = 1;
                dgvGroups.Rows[index].Cells[0].Value = Properties.Resources.chk_selected;
            }
            else
            {
                dgvGroups.Rows[index].Cells[0].Tag = 0;
                dgvGroups.Rows[index].Cells[0].Value = Properties.Resources.chk_unselect;
            }
            dgvGroups.Rows[index].Cells["NickName"].Value = userTemp.ShowName;
        }
        #endregion
        #endregion

        #region 事件列表
        /// <summary>
        /// 设置规则名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelSearch_Click(object sender, EventArgs e)
        {
            // The gray text "请输入规则名称" serves as a placeholder. A click clears it only when the box
            // still holds that exact text, so real input is never wiped.
            if (txtSearch.Text == "请输入规则名称")
            {
                // txtSearch.TextChanged is wired to picSearch_Click. Clearing the placeholder here
                // fires it with empty text, which takes the restore branch.
                txtSearch.Focus();
                txtSearch.Text = string.Empty;
                txtSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 设置规则名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelSearch_Leave(object sender, EventArgs e)
        {
            // On leaving with nothing typed, the placeholder and its gray color are put back.
            // Setting the text also fires picSearch_Click, which sees the placeholder and restores
            // the full list.
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = "请输入规则名称";
                txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// 设置规则名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelStrate_Click(object sender, EventArgs e)
        {
            // Same placeholder handling for the rule-name box. Save rejects the placeholder text
            // as a missing name.
            if (txtStrate.Text == "请输入规则名称")
            {
                txtStrate.Focus();
                txtStrate.Text = string.Empty;
                txtStrate.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 设置规则名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelStrate_Leave(object sender, EventArgs e)
        {
            // Puts the rule-name placeholder back when the box is left empty.
            if (string.IsNullOrEmpty(txtStrate.Text))
            {
                txtStrate.Text = "请输入规则名称";
                txtStrate.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// 设置关键字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelKey_Click(object sender, EventArgs e)
        {
            // Same placeholder handling for the keyword box. btnAddKey_Click refuses to add the
            // placeholder text as a chip.
            if (txtKey.Text == "请输入关键字")
            {
                txtKey.Focus();
                txtKey.Text = string.Empty;
                txtKey.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 设置关键字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelKey_Leave(object sender, EventArgs e)
        {
            // Puts the keyword placeholder back when the box is left empty.
            if (string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "请输入关键字";
                txtKey.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// 选择好友和群 搜索框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelGroupSearch_Click(object sender, EventArgs e)
        {
            // txtGroupSearch.TextChanged runs picGroupSeach_Click, so clearing the placeholder to
            // empty immediately refills the picker with every group.
            if (txtGroupSearch.Text == "搜索")
            {
                txtGroupSearch.Focus();
                txtGroupSearch.Text = string.Empty;
                txtGroupSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 选择好友或群 搜索框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelGroupSearch_Leave(object sender, EventArgs e)
        {
            // Putting "搜索" back also fires picGroupSeach_Click, which treats the placeholder like
            // empty input.
            if (string.IsNullOrEmpty(txtGroupSearch.Text))
            {
                txtGroupSearch.Text = "搜索";
                txtGroupSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// 选择匹配方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picLike_Click(object sender, EventArgs e)
        {
            // picLike and picCurrent behave as a pair. Save only checks whether picCurrent.Tag is
            // "1" (match type 1); any other value gives match type 0. Tags are compared through
            // ToString because the designer stores the string "0" and this code stores ints.
            if (picLike.Tag.ToString() == "0")//0为不选择，1为选择
            {
                //选择
                picLike.Tag = 1;
                // When picLike's Tag is "0", picCurrent becomes checked with Tag 1, so a save now
                // records match type 1.
                picLike.Image = Properties.Resources.Unselected_2x;
                picCurrent.Image = Properties.Resources.Checked_2x;
                picCurrent.Tag = 1;
            }
            else
            {
                //选择
                picLike.Image = Properties.Resources.Checked_2x;
                // In the other case picLike is drawn checked and both tags go to 0, so a save
                // records match type 0.
                picLike.Tag = 0;
                picCurrent.Image = Properties.Resources.Unselected_2x;
                picCurrent.Tag = 0;
            }
        }

        /// <summary>
        /// 选择匹配方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picCurrent_Click(object sender, EventArgs e)
        {
            // Also bound to the "精确匹配" label, as picLike_Click is to "模糊匹配". A Tag of "0" checks
            // picCurrent with Tag 1; otherwise both tags drop to 0 and picLike is drawn checked.
            if (picCurrent.Tag.ToString() == "0")//0为不选择，1为选择
            {
                //选择
                picCurrent.Tag = 1;
                picCurrent.Image = Properties.Resources.Checked_2x;
                picLike.Image = Properties.Resources.Unselected_2x;
                picLike.Tag = 1;
            }
            else
            {
                //选择
                picCurrent.Tag = 0;
                picCurrent.Image = Properties.Resources.Unselected_2x;
                picLike.Image = Properties.Resources.Checked_2x;
                picLike.Tag = 0;
            }
        }

        /// <summary>
        /// 选择好友分享时的群
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSelGroup_Click(object sender, EventArgs e)
        {
            // Tag 0 means the picker panel is hidden and 1 means it is shown. The lbSelGroup label
            // is bound here too, and a click on the form calls this to close an open panel.
            if (picSelGroup.Tag.ToString() == "0")
            {
                picSelGroup.Image = Properties.Resources.icon_on_gray;
                picSelGroup.Tag = 1;
                panelSelectGroup.Visible = true;
            }
            else
            {
                picSelGroup.Image = Properties.Resources.icon_arrow_gray_2x;
                picSelGroup.Tag = 0;
                panelSelectGroup.Visible = false;

            }
        }

        /// <summary>
        /// 选中或取消选中群
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picGroupSelectMode_Click(object sender, EventArgs e)
        {
            // Selecting all affects only the rows dgvGroups shows right now, so after a search
            // only the matching groups join selectGrous. Existing entries are not added twice.
            if (picGroupSelectMode.Tag.ToString() == "0")
            {
                picGroupSelectMode.Tag = 1;
                picGroupSelectMode.Image = Properties.Resources.chk_selected;
                for (int i = 0; i < dgvGroups.Rows.Count; i++)
                {
                    dgvGroups.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;
                    dgvGroups.Rows[i].Cells[0].Tag = 1;
                    if (!selectGrous.Contains(dgvGroups.Rows[i].Cells[1].Value.ToString()))
                    {
                        selectGrous.Add(dgvGroups.Rows[i].Cells[1].Value.ToString());
                        this.lbSelGroup.Text = $"已选择{selectGrous.Count}个好友或群";
                        lbSelGroup.ForeColor = Color.Black;
                    }
                }
            }
            else
            {
                // Deselecting clears the whole list, including names hidden by an active search,
                // then unchecks the visible rows.
                picGroupSelectMode.Tag = 0;
                picGroupSelectMode.Image = Properties.Resources.chk_unselect;
                selectGrous.Clear();
                for (int i = 0; i < dgvGroups.Rows.Count; i++)
                {
                    dgvGroups.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;
                    dgvGroups.Rows[i].Cells[0].Tag = 0;
                }
                this.lbSelGroup.Text = "请选择要分享的群组";
                lbSelGroup.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// 搜索好友或群
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picGroupSeach_Click(object sender, EventArgs e)
        {
            // Matches NickName containing the trimmed text. Rows whose NickName is already in
            // selectGrous are drawn checked, so a filter keeps earlier picks visible.
            if (txtGroupSearch.Text != "搜索" && !string.IsNullOrEmpty(txtGroupSearch.Text))
            {
                List<object> list = CommonSysPara.dicMulAccount[userName].groupList.FindAll(w => (w as WXUser).NickName.Contains(txtGroupSearch.Text.Trim()));
                if (list.Count > 0)
                {
                    dgvGroups.Rows.Clear();
                    lbNoFlg.Visible = false;
                    foreach (object obj in list)
                    {
                        WXUser user = obj as WXUser;
                        if (this.selectGrous.Contains(user.NickName))
                        {
                            AddGroupToDgv(user, true);
                        }
                        else
                            AddGroupToDgv(user, false);
                    }
                }
                else
                {
                    // With no match, the grid is emptied and the "暂无数据" label is shown inside the
                    // picker.
                    lbNoFlg.Visible = true;
                    dgvGroups.Rows.Clear();
                }
            }
            else
            {
                //恢复全部
                if (dgvGroups.Rows.Count < CommonSysPara.dicMulAccount[userName].groupList.Count)
                {
                    // Rebuilds only when fewer rows are shown than the account has groups, so
                    // repeated empty searches don't redraw the full list.
                    List<object> list = CommonSysPara.dicMulAccount[userName].groupList;
                    if (list.Count > 0)
                    {
                        lbNoFlg.Visible = false;
                        dgvGroups.Rows.Clear();
                        foreach (object obj in list)
                        {
                            WXUser user = obj as WXUser;
                            if (this.selectGrous.Contains(user.NickName))
                            {
                                AddGroupToDgv(user, true);
                            }
                            else
                                AddGroupToDgv(user, false);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 选择群
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGroups_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the checkbox column (0) of a row reacts. Clicking it flips cell 0's Tag and
            // image and adds or removes the row's column 1 text in selectGrous.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (this.dgvGroups.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    dgvGroups.Rows[e.RowIndex].Cells[0].Tag = 1;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_selected;
                    if (!this.selectGrous.Contains(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        this.selectGrous.Add(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString());
                        // The label shows the running count, for example "已选择2个好友或群" after two
                        // picks.
                        this.lbSelGroup.Text = $"已选择{selectGrous.Count}个好友或群";
                        lbSelGroup.ForeColor = Color.Black;
                    }
                }
                else
                {
                    dgvGroups.Rows[e.RowIndex].Cells[0].Tag = 0;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_unselect;
                    if (this.selectGrous.Contains(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        this.selectGrous.Remove(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString());
                    }
                    // Unchecking one of two picks leaves "已选择1个好友或群". Reaching zero restores the
                    // gray placeholder.
                    if (this.selectGrous.Count > 0)
                    {
                        this.lbSelGroup.Text = $"已选择{selectGrous.Count}个好友或群";
                        lbSelGroup.ForeColor = Color.Black;
                    }
                    else
                    {
                        lbSelGroup.Text = "请选择要分享的群组";
                        lbSelGroup.ForeColor = Color.FromArgb(153, 153, 153);
                    }
                }

            }
        }

        #region 添加群关键字
        /// <summary>
        /// 将关键字添加到flp
        /// </summary>
        /// <param name="key"></param>
        private void AddBtnToFlp(string key)
        {
            // Each keyword becomes a blue label plus a small delete picture, in that order, so the
            // flow panel shows the word followed by its remove icon.
            Font font = new Font("微软雅黑", 9);
            Label lb = new Label();
            lb.BackColor = Color.FromArgb(5, 133, 248);
            lb.Font = font;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Text = key;
            lb.Margin = new Padding(3, 1, 0, 1);
            Graphics g = lb.CreateGraphics();
            // The label is sized to its measured text plus 5 pixels. A text measuring 40.7 px
            // gives a width of 45.
            SizeF size = g.MeasureString(lb.Text, font);
            lb.Width = (int)size.Width + 5;
            flpKeys.Controls.Add(lb);
            PictureBox picDel = new PictureBox();
            picDel.Width = 10;
            picDel.Height = 10;
            picDel.SizeMode = PictureBoxSizeMode.Zoom;
            picDel.Image = Properties.Resources.deleteLable;
            picDel.Click += pic_Click;
            picDel.Cursor = Cursors.Hand;
            picDel.Margin = new Padding(0, 1, 1, 10);
            flpKeys.Controls.Add(picDel);
            // The delete picture is the key, so pic_Click can find and remove its label. Save
            // reads the labels' Text to build the keyword string.
            dicContent.Add(picDel, lb);
            // Resets the keyword box to its placeholder after every chip, including each chip Edit
            // rebuilds.
            txtKey.Text = "请输入关键字";
            txtKey.ForeColor = Color.FromArgb(153, 153, 153);
        }

        /// <summary>
        /// 删除关键字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic_Click(object sender, EventArgs e)
        {
            // Removes the clicked picture, its label and the dictionary entry together, so
            // dicContent's count keeps matching the chips shown.
            PictureBox pic = sender as PictureBox;
            flpKeys.Controls.Remove(pic);
            flpKeys.Controls.Remove(dicContent[pic]);
            dicContent.Remove(pic);
        }

        /// <summary>
        /// 保存关键字到fpl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddKey_Click(object sender, EventArgs e)
        {
            // The placeholder text and an empty box are both refused. The text is trimmed before
            // it becomes a chip.
            if (txtKey.Text != "请输入关键字" && !string.IsNullOrEmpty(txtKey.Text))
            {
                AddBtnToFlp(txtKey.Text.Trim());
            }
        }
        #endregion

        /// <summary>
        /// 保存转发规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //1，进行录入校验 规则名称不能为空，keys不能为空
            //2， 入库数据之前，需要获取所有的关键词
            if (txtStrate.Text == "请输入规则名称" || string.IsNullOrEmpty(txtStrate.Text.Trim()))
            {
                // Checks run in order (name, then keyword chips, then picked targets), and only
                // the first failure is shown.
                CommonHelper.ShowWarnInfo("请输入规则名称");
            }
            else if (this.dicContent.Keys.Count <= 0)
            {
                CommonHelper.ShowWarnInfo("关键词输入有误");
            }
            else if (this.selectGrous.Count <= 0)
            {
                CommonHelper.ShowWarnInfo("请选择要自动转发的好友或群");

            }
            else
            {
                StrateEntry seTemp = new StrateEntry();
                // Defaults to match type 0 and becomes 1 only when picCurrent's Tag reads "1".
                int matchType = 0;
                if (this.picCurrent.Tag.ToString() == "1")
                {
                    matchType = 1;
                }
                seTemp.MatchType = matchType;
                // Each chip text gets a trailing '|' that is then trimmed. Chips "a" and "b" give
                // "a|b|" and then "a|b".
                string allKeys = string.Empty;
                foreach (PictureBox pb in this.dicContent.Keys)
                    allKeys += $"{dicContent[pb].Text}|";
                allKeys = allKeys.TrimEnd(new char[] { '|' });
                // Built the same way from selectGrous. Picks "G1" and "G2" give "G1|G2".
                string allGroups = string.Empty;
                foreach (string str in selectGrous)
                    allGroups += $"{str}|";
                allGroups = allGroups.TrimEnd(new char[] { '|' }); 
                seTemp.Groups = allGroups;
                seTemp.StrateName = txtStrate.Text.Trim();
                seTemp.StrateKey = allKeys;

                // On insert, the database returns the new rule id. The rule is marked started,
                // drawn switched on, and added to allStrates so that searches find it.
                if (addOrEdit == -1)
                {
                    seTemp.Id = SqliteBll.InsertStrate(seTemp.StrateName, seTemp.StrateKey, 0).ToString();
                    seTemp.IsStart = true;
                    AddStrateToDgv(seTemp,true);
                    allStrates.Add(seTemp);
                }
                else//更新
                {
                    // Updates the row addOrEdit points at, using the id in its Tag. Only the name
                    // and keyword string go to UpdateStrate; groups, match type and the row's
                    // switch are stored through the helper row below.
                    SqliteBll.UpdateStrate(int.Parse(dgvData.Rows[addOrEdit].Tag.ToString()), seTemp.StrateName, seTemp.StrateKey);
                    dgvData.Rows[addOrEdit].Cells["StrateName"].Value = seTemp.StrateName;
                    dgvData.Rows[addOrEdit].Cells["Key"].Value = seTemp.StrateKey;
                    dgvData.Rows[addOrEdit].Cells["selGroup"].Value = seTemp.Groups;
                    seTemp.Id = dgvData.Rows[addOrEdit].Tag.ToString();
                    seTemp.IsStart = dgvData.Rows[addOrEdit].Cells["operate"].Tag.ToString() == "1";
                }

                // A new id gets a cache entry. An existing entry has its match type, groups,
                // keywords and name updated in place, and its IsStart is left unchanged.
                if (!CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(seTemp.Id))
                {
                    CommonSysPara.dicMulAccount[userName].dicAtuoStrate.Add(seTemp.Id, seTemp);
                }
                else
                {
                    CommonSysPara.dicMulAccount[userName].dicAtuoStrate[seTemp.Id].MatchType = seTemp.MatchType;
                    CommonSysPara.dicMulAccount[userName].dicAtuoStrate[seTemp.Id].Groups = seTemp.Groups;
                    CommonSysPara.dicMulAccount[userName].dicAtuoStrate[seTemp.Id].StrateKey = seTemp.StrateKey;
                    CommonSysPara.dicMulAccount[userName].dicAtuoStrate[seTemp.Id].StrateName = seTemp.StrateName;
                }

                //2, 规则同时保存到 list 里
                StrateHelper shTemp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == seTemp.Id && w.Type == "0");
                // A helper for this rule with Type "0" is updated in the database. Without one, a
                // helper is inserted for the current account and added to listStrateHelp so later
                // switch changes can find it.
                if (shTemp != null)
                {
                    shTemp.MatchType = matchType.ToString();
                    shTemp.Group = seTemp.Groups;
                    shTemp.Strate = seTemp.Id;
                    shTemp.Status = seTemp.IsStart ? "1" : "0";
                    shTemp.Type = "0";
                    SqliteBll.UpdateStrateHelp(int.Parse(shTemp.Id), shTemp);
                }
                else
                {
                    shTemp = new StrateHelper();
                    shTemp.MatchType = matchType.ToString();
                    shTemp.Group = seTemp.Groups;
                    shTemp.Strate = seTemp.Id;
                    shTemp.Status = seTemp.IsStart ? "1" : "0";
                    shTemp.Type = "0";
                    shTemp.User = CommonSysPara.mulCurrentName;
                    // The id returned by the insert is kept as a string. Other handlers parse it
                    // with int.Parse before passing it to SqliteBll.
                    shTemp.Id = SqliteBll.InsertStrateHelp(shTemp).ToString();
                    CommonSysPara.dicMulAccount[userName].listStrateHelp.Add(shTemp);
                }
                if (lbNoDataFlg.Visible)
                    lbNoDataFlg.Visible = false;
                // Clears the editor and resets addOrEdit to -1, so the next save inserts unless
                // Edit is clicked again.
                SetDefault();
            }
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault()
        {
            // Restores every editor control to its designer state: placeholders, no chips, no
            // picks, fuzzy matching, picker closed.
            txtStrate.Text = "请输入规则名称";
            txtStrate.ForeColor = Color.FromArgb(153, 153, 153);
            txtKey.Text = "请输入关键字";
            txtKey.ForeColor = Color.FromArgb(153, 153, 153);
            lbSelGroup.Text = "请选择要分享的群组";
            lbSelGroup.ForeColor = Color.FromArgb(153, 153, 153);
            // Both collections are cleared along with their on-screen controls, so the chip count
            // and pick count start from zero.
            selectGrous.Clear();
            dicContent.Clear();
            flpKeys.Controls.Clear();
            addOrEdit = -1;
            picSelGroup.Image = Properties.Resources.icon_arrow_gray_2x;
            picSelGroup.Tag = 0;
            picGroupSelectMode.Tag = 0;
            picGroupSelectMode.Image = Properties.Resources.chk_unselect;
            txtGroupSearch.Text = "搜索";
            txtGroupSearch.ForeColor = Color.FromArgb(153, 153, 153);
            picLike.Tag = 0;
            picLike.Image = Properties.Resources.Checked_2x;
            picCurrent.Image = Properties.Resources.Unselected_2x;
            picCurrent.Tag = 0;

            // Rebuilds the picker from the account's full groupList, all unchecked, which also
            // drops any search filter.
            dgvGroups.Rows.Clear();
            List<object> list = CommonSysPara.dicMulAccount[userName].groupList;
            foreach (object obj in list)
            {
                WXUser user = obj as WXUser;
                AddGroupToDgv(user, false);
            }
            panelSelectGroup.Visible = false;
        }

        /// <summary>
        /// 表格按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // dgvData columns are 0 ID, 1 StrateName, 2 Key, 3 selGroup, 4 Edit, 5 Del, 6 operate.
            // Only the last three act on a click.
            if (e.ColumnIndex >= 4 && e.RowIndex >= 0)//点击按钮
            {
                switch (e.ColumnIndex)
                {
                    case 4://编辑
                        // The editor is reset before loading the row, so chips or picks left from
                        // an earlier edit don't mix in. addOrEdit then holds this row's index.
                        SetDefault();
                        addOrEdit = e.RowIndex;
                        
                        /* 转发规则编辑事件*/
                        txtStrate.Text = this.dgvData.Rows[e.RowIndex].Cells["StrateName"].Value.ToString();
                        txtStrate.ForeColor = Color.Black;
                        string strKeys = this.dgvData.Rows[e.RowIndex].Cells["Key"].Value.ToString();
                        if (!string.IsNullOrEmpty(strKeys))
                        {
                            // Splits the stored keyword string back into one chip per keyword.
                            // "a|b" gives chips "a" and "b".
                            string[] arrKeys = strKeys.Split(new char[] { '|' });
                            for (int i = 0; i < arrKeys.Length; i++)
                            {
                                AddBtnToFlp(arrKeys[i]);
                            }
                        }

                        /*  选中好友事件*/
                        if (this.dgvData.Rows[e.RowIndex].Cells["selGroup"].Value != null)
                        {
                            string strSelGroup = this.dgvData.Rows[e.RowIndex].Cells["selGroup"].Value.ToString();
                            if (!string.IsNullOrEmpty(strSelGroup))
                            {
                                // Rebuilds selectGrous from the row's group string and checks
                                // every picker row whose column 1 text is in it.
                                this.selectGrous.AddRange(strSelGroup.Split(new char[] { '|' }));
                                this.lbSelGroup.Text = $"已选择{selectGrous.Count}个好友或群";
                                lbSelGroup.ForeColor = Color.Black;
                                for (int i = 0; i < dgvGroups.Rows.Count; i++)
                                {
                                    if (this.selectGrous.Contains(this.dgvGroups.Rows[i].Cells[1].Value.ToString()))
                                    {
                                        dgvGroups.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;
                                        dgvGroups.Rows[i].Cells[0].Tag = 1;
                                    }
                                }
                            }
                        }
                        //  匹配模式
                        if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                        {
                            // Match mode comes from the cached entry. Only 1 needs applying,
                            // because SetDefault has already selected fuzzy matching.
                            int mathtype = CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[e.RowIndex].Tag.ToString()].MatchType;
                            if (mathtype == 1)
                            {
                                picCurrent.Tag = 1;
                                picCurrent.Image = Properties.Resources.Checked_2x;
                                picLike.Image = Properties.Resources.Unselected_2x;
                                picLike.Tag = 1;

                            }
                        }
                        break;
                    case 5://删除
                        // Every lookup below reads this row's Tag through e.RowIndex, so they must
                        // all run before RemoveAt. After removal, that index would point at the
                        // next row.
                        SetDefault();

                        //删除规则及其关键字
                        SqliteBll.DeleteStrateByID(int.Parse(this.dgvData.Rows[e.RowIndex].Tag.ToString()));

                        //删除转发规则
                        StrateHelper sh = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == this.dgvData.Rows[e.RowIndex].Tag.ToString()&& w.Type == "0");
                        // The cache entry is switched off but stays in dicAtuoStrate. The helper
                        // row is deleted from the database and removed from listStrateHelp.
                        if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart = false;
                        }
                        if (sh != null)
                        {
                            SqliteBll.DeleteStrateHelpByID(int.Parse(sh.Id));
                            CommonSysPara.dicMulAccount[userName].listStrateHelp.Remove(sh);
                        }
                        allStrates.RemoveAll(w => w.Id == this.dgvData.Rows[e.RowIndex].Tag.ToString());
                        this.dgvData.Rows.RemoveAt(e.RowIndex);
                        // An empty grid shows the "暂无数据" label. Otherwise the display numbers are
                        // updated starting from the removed row.
                        if (dgvData.Rows.Count <= 0)
                        {
                            lbNoDataFlg.Visible = true;
                        }
                        else
                        {
                            //修正序号
                            CommonHelper.UpdateDgvIndex(dgvData, e.RowIndex, 0);
                        }
                        break;
                    case 6://开关
                        // The switch refuses rows whose selGroup cell (column 3) is null or empty
                        // and shows a warning instead.
                        if (dgvData.Rows[e.RowIndex].Cells[3].Value == null)
                        {
                            CommonHelper.ShowWarnInfo("请先设置关键字，已启动规则");
                            break;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(dgvData.Rows[e.RowIndex].Cells[3].Value.ToString()))
                            {
                                CommonHelper.ShowWarnInfo("请先设置关键字，已启动规则");
                                break;
                            }
                        }
                        // Flips the cell Tag and icon, then the cached IsStart when the rule is
                        // cached.
                        if (this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
                        {
                            dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 1;
                            dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.iconS_S_on;
                            if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                            {
                                CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart = true;
                            }
                        }
                        else
                        {
                            dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 0;
                            dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.iconS_S__Close;
                            if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                            {
                                CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart = false;
                            }
                        }
                        StrateHelper shTemp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == this.dgvData.Rows[e.RowIndex].Tag.ToString() && w.Type == "0");
                        if (shTemp != null)
                        {
                            // The new state is written to the helper row as "1" or "0", read back
                            // from the cache entry keyed by the row's rule id.
                            SqliteBll.UpdateStrateHelp(int.Parse(shTemp.Id), CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[e.RowIndex].Tag.ToString()].IsStart ? "1" : "0");
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// 搜索转发规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSearch_Click(object sender, EventArgs e)
        {
            // Also runs on every change of txtSearch, so the grid filters as the user types. Rules
            // whose StrateName contains the trimmed text are redrawn, with switch states taken
            // from the cache.
            if (txtSearch.Text != "请输入规则名称" && !string.IsNullOrEmpty(txtSearch.Text))
            {
                List<StrateEntry> resultList = allStrates.FindAll(w => w.StrateName.Contains(txtSearch.Text.Trim()));
                if (resultList.Count > 0)
                {
                    dgvData.Rows.Clear();
                    if (lbNoDataFlg.Visible)
                        lbNoDataFlg.Visible = false;
                    foreach (StrateEntry se in resultList)
                    {
                        AddStrateToDgv(se, false);
                    }
                }
                else
                {
                    // With no match, the grid is emptied and the "暂无数据" label is shown.
                    lbNoDataFlg.Visible = true;
                    dgvData.Rows.Clear();
                }
            }
            else
            {
                //恢复
                if (dgvData.Rows.Count != allStrates.Count)
                {
                    // Rebuilds from allStrates only when the grid holds a different number of
                    // rows, so a grid that is already complete is left as it is.
                    lbNoDataFlg.Visible = false;
                    dgvData.Rows.Clear();
                    foreach (StrateEntry se in allStrates)
                    {
                        AddStrateToDgv(se, false);
                    }
                }
            }
        }

        /// <summary>
        /// 把界面上展开的添加好友的列表关了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGroupAutoIn_Click(object sender, EventArgs e)
        {
            // Clicking the form background closes an open picker. The handler ignores its
            // arguments, so null is passed for both.
            if (this.picSelGroup.Tag.ToString() == "1")
            {
                picSelGroup_Click(null, null);
            }
        }

        /// <summary>
        /// 自动进群总开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picStopFunc_Click(object sender, EventArgs e)
        {
            // Turning the switch off needs confirmation through a dialog. Turning it on applies at
            // once by setting autoInGFlg.
            if (lbStopFunc.Text == "已开启")
            {
                FrmInfoWarn frmWarn = new FrmInfoWarn("提示", string.Format("关闭后将停止{0}群转发功能，如需启用请重新开启。", "自动"), 2);
                frmWarn.StartPosition = FormStartPosition.CenterParent;
                frmWarn.EventClick += frmInfoWarn_EventClick;
                frmWarn.ShowDialog();
            }
            else
            {
                CommonSysPara.dicMulAccount[userName].autoInGFlg = true;
                lbStopFunc.Text = "已开启";
                picStopFunc.Tag = 1;
                picStopFunc.Image = Properties.Resources.iconF_On;
            }
        }

        /// <summary>
        /// 关闭总开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInfoWarn_EventClick(object sender, Event.EventBtnClick e)
        {
            // Only a dialog result of 2 turns the switch off. The dialog is closed whatever the
            // result.
            if (e.Result == 2)
            {
                CommonSysPara.dicMulAccount[userName].autoInGFlg = false;
                // Invoke runs the label and icon updates on the thread that owns these controls.
                this.lbStopFunc.Invoke((Action)(() =>
                {
                    lbStopFunc.Text = "已关闭";
                }));//关闭总开关
                this.picStopFunc.Invoke((Action)(() =>
                {
                    picStopFunc.Tag = 0;
                    picStopFunc.Image = Properties.Resources.iconF_Close;
                }));
            }
            (sender as FrmInfoWarn).Close();
        }

        /// <summary>
        /// 全选规则
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picOpAll_Click(object sender, EventArgs e)
        {
            // "All on" skips rows with an empty selGroup cell (column 3), turns on only rows that
            // are off, and writes the helper status for every row it doesn't skip. It acts only on
            // the rows dgvData currently shows, so a search limits its reach.
            if (picOpAll.Tag.ToString() == "0")
            {
                picOpAll.Tag = 1;
                picOpAll.Image = Properties.Resources.iconS_S_on;
                lbSelAll.Visible = false;
                lbSelNo.Visible = true;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells[3].Value == null)
                        continue;
                    if (string.IsNullOrEmpty(dgvData.Rows[i].Cells[3].Value.ToString()))
                        continue;

                    if (dgvData.Rows[i].Cells["operate"].Tag.ToString() == "0")
                    {
                        dgvData.Rows[i].Cells["operate"].Tag = 1;
                        dgvData.Rows[i].Cells["operate"].Value = Properties.Resources.iconS_S_on;
                        if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(this.dgvData.Rows[i].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[i].Tag.ToString()].IsStart = true;
                        }
                    }
                    StrateHelper shTemp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == this.dgvData.Rows[i].Tag.ToString() && w.Type == "0");
                    if (shTemp != null)
                    {
                        SqliteBll.UpdateStrateHelp(int.Parse(shTemp.Id), CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[i].Tag.ToString()].IsStart ? "1" : "0");
                    }
                }
            }
            else
            {
                // "All off" has no selGroup check. It turns off every visible row that is on, then
                // writes the helper status for every visible row.
                picOpAll.Tag = 0;
                picOpAll.Image = Properties.Resources.iconS_S__Close;
                lbSelAll.Visible = true;
                lbSelNo.Visible = false;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells["operate"].Tag.ToString() == "1")
                    {
                        dgvData.Rows[i].Cells["operate"].Tag = 0;
                        dgvData.Rows[i].Cells["operate"].Value = Properties.Resources.iconS_S__Close;
                        if (CommonSysPara.dicMulAccount[userName].dicAtuoStrate.ContainsKey(this.dgvData.Rows[i].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[i].Tag.ToString()].IsStart = false;
                        }
                    }
                    StrateHelper shTemp = CommonSysPara.dicMulAccount[userName].listStrateHelp.Find(w => w.Strate == this.dgvData.Rows[i].Tag.ToString() && w.Type == "0");
                    if (shTemp != null)
                    {
                        SqliteBll.UpdateStrateHelp(int.Parse(shTemp.Id), CommonSysPara.dicMulAccount[userName].dicAtuoStrate[this.dgvData.Rows[i].Tag.ToString()].IsStart ? "1" : "0");
                    }
                }
            }
        }
        #endregion
    }
}
