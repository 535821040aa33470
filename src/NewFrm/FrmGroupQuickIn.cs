/*
 * Shows the current account's contacts and groups in two grids, lets the user narrow the contact
 * grid by sex, region text and name text, and adds every ticked contact to every ticked group on a
 * worker thread. Both grids are filled from the shared per-account data in
 * CommonSysPara.dicMulAccount, keyed by the account name that the Load handler resolves. Each
 * row's Tag holds the entry's UserName, and cell 0's Tag holds 0 or 1 behind a checkbox image.
 * Ticked names are kept in selectFris and selectGrous, so they outlive the grid rebuilds that
 * filtering causes. AddInGroup reads those two lists and writes successful adds back into the
 * account's cached group data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Objects;

namespace LanteNix.NewFrm
{
    public partial class FrmGroupQuickIn : Form
    {
        /// <summary>
        /// 当前账户
        /// </summary>
        private string userName;

        /// <summary>
        /// 选择的粉丝
        /// </summary>
        private List<string> selectFris;

        /// <summary>
        /// 选择的群
        /// </summary>
        private List<string> selectGrous;

        /// <summary>
        /// 拉人入群开关
        /// </summary>
        private bool quickAddFriendFlag;

        /// <summary>
        /// 拉人入群线程
        /// </summary>
        private Thread threadNewGroup;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGroupQuickIn()
        {
            // The name stays empty until Load resolves it, and every CommonSysPara lookup in this
            // form is keyed by it. The flag starts true so that AddInGroup processes its pairs.
            this.userName = string.Empty;
            this.selectFris = new List<string>();
            this.selectGrous = new List<string>();
            this.quickAddFriendFlag = true;

            // The controls must exist before Load runs, because the Load handler fills the grids
            // and toggles the no-data labels that InitializeComponent creates.
            InitializeComponent();
            this.Load += new EventHandler(FrmGroupQuickIn_Load);
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void FrmGroupQuickIn_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(this.btnQuickCreate);

            // Two lookups resolve the account. dicMulName maps mulCurrentName to the account name,
            // and that name then keys dicMulAccount. A missing key throws here, before either grid
            // is filled.
            this.userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            List<object> listFris = CommonSysPara.dicMulAccount[this.userName].friendList;
            if (listFris.Count > 0)
            {
                this.lbFriNoDataFlg.Visible = false;
                foreach (object item in listFris)
                {
                    // The as cast yields null for any list item that is not a WXUser, and
                    // AddFriToDgv reads its members straight away.
                    WXUser userTemp = item as WXUser;
                    this.AddFriToDgv(userTemp, false);
                }

                // Clearing CurrentCell drops the first-cell highlight the grid applies after rows
                // are added.
                this.dgvFriData.CurrentCell = null;
            }
            else
            {
                this.lbFriNoDataFlg.Visible = true;
            }

            List<object> listGrous = CommonSysPara.dicMulAccount[this.userName].groupList;
            if (listGrous.Count > 0)
            {
                this.lbGrouNoDataFlg.Visible = false;
                foreach (object item in listGrous)
                {
                    WXUser userTemp = item as WXUser;
                    this.AddGroupToDgv(userTemp, false);
                }

                this.dgvGrouData.CurrentCell = null;
            }
            else
            {
                this.lbGrouNoDataFlg.Visible = true;
            }
        }

        /// <summary>
        /// 群数据添加进DGV
        /// </summary>
        /// <param name="userTemp">用户实体</param>
        /// <param name="chked">选中状态</param>
        private void AddGroupToDgv(WXUser userTemp, bool chked)
        {
            // Rows.Add() appends a blank row and returns its index. The group's UserName goes into
            // the row Tag, which is the key that selectGrous stores and compares.
            int index = this.dgvGrouData.Rows.Add();
            this.dgvGrouData.Rows[index].Tag = userTemp.UserName;
            // 选择状态
            if (chked)
            {
                // The Tag is set to the int 1 or 0, but every reader compares Tag.ToString() with
                // "1" or "0". Either an int or a string works, as long as it prints as a single
                // digit.
                this.dgvGrouData.Rows[index].Cells[0].Tag = 1;
                this.dgvGrouData.Rows[index].Cells[0].Value = Properties.Resources.chk_selected;
            }
            else
            {
                this.dgvGrouData.Rows[index].Cells[0].Tag = 0;
                this.dgvGrouData.Rows[index].Cells[0].Value = Properties.Resources.chk_unselect;
            }

            // Numbering comes from the row index, so after a filter the visible rows are numbered
            // from 1 again.
            this.dgvGrouData.Rows[index].Cells["GroupID"].Value = index + 1;
            this.dgvGrouData.Rows[index].Cells["GroupName"].Value = userTemp.NickName;
            this.dgvGrouData.Rows[index].Cells["GroupNum"].Value = userTemp.MemberCount;
            // Only IsOwer == 1 shows "是"; every other value shows "否".
            this.dgvGrouData.Rows[index].Cells["IsOwer"].Value = userTemp.IsOwer == 1 ? "是" : "否";
        }

        /// <summary>
        /// 粉丝添加进DGV
        /// </summary>
        /// <param name="userTemp">用户实体</param>
        /// <param name="chked">选中状态</param>
        private void AddFriToDgv(WXUser userTemp, bool chked)
        {
            // Same layout as AddGroupToDgv: the row Tag holds the contact's UserName, and cell 0
            // carries the tick state.
            int index = this.dgvFriData.Rows.Add();
            this.dgvFriData.Rows[index].Tag = userTemp.UserName;
            // 选择状态
            if (chked)
            {
                this.dgvFriData.Rows[index].Cells[0].Tag = 1;
                this.dgvFriData.Rows[index].Cells[0].Value = Properties.Resources.chk_selected;
            }
            else
            {
                this.dgvFriData.Rows[index].Cells[0].Tag = 0;
                this.dgvFriData.Rows[index].Cells[0].Value = Properties.Resources.chk_unselect;
            }

            this.dgvFriData.Rows[index].Cells["ID"].Value = index + 1;
            this.dgvFriData.Rows[index].Cells["NickName"].Value = userTemp.NickName;
            this.dgvFriData.Rows[index].Cells["RemarkName"].Value = userTemp.RemarkName;
            // Only Sex "1" shows "男"; any other value, including an empty one, shows "女".
            this.dgvFriData.Rows[index].Cells["Sex"].Value = userTemp.Sex == "1" ? "男" : "女";
            this.dgvFriData.Rows[index].Cells["Provence"].Value = userTemp.Province;
            this.dgvFriData.Rows[index].Cells["City"].Value = userTemp.City;
            // The IsApFlg column is "是" only when the contact's UserName appears in the account's
            // ApList.
            if (CommonSysPara.dicMulAccount[this.userName].ApList.Contains(userTemp.UserName))
            {
                this.dgvFriData.Rows[index].Cells["IsApFlg"].Value = "是";
            }
            else
            {
                this.dgvFriData.Rows[index].Cells["IsApFlg"].Value = "否";
            }
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        private void FilterData()
        {
            // 没有过滤条件时,取全部列表
            bool queryFlg = false;
            // The sex labels' Tags decide the sex criterion: lbMale gives "1" and lbFerMale gives
            // "2". The click handlers keep exactly one of the three labels at Tag 1, so at most
            // one branch applies.
            string sex = string.Empty;
            if (this.lbMale.Tag.ToString() == "1")
            {
                queryFlg = true;
                sex = "1";
            }
            else if (this.lbFerMale.Tag.ToString() == "1")
            {
                queryFlg = true;
                sex = "2";
            }
            else
            {
                queryFlg = false;
                sex = string.Empty;
            }

            string provence = string.Empty;
            // The grey placeholder text "省市" counts as no input, the same as an empty box.
            if (this.txtProvence.Text != "省市" && !string.IsNullOrEmpty(this.txtProvence.Text))
            {
                queryFlg = true;
                provence = this.txtProvence.Text.Trim();
            }

            string txt = string.Empty;
            // The placeholder "粉丝昵称和备注名" likewise counts as no criterion.
            if (this.txtFriSearch.Text != "粉丝昵称和备注名" && !string.IsNullOrEmpty(this.txtFriSearch.Text))
            {
                queryFlg = true;
                txt = this.txtFriSearch.Text.Trim();
            }

            // With no criteria, the grid is rebuilt only if it shows fewer rows than the full
            // list. A grid that already lists everyone is left as it is, and rebuilt rows come
            // back ticked when their UserName is in selectFris, as in the filtered branch.
            if (!queryFlg)
            {
                // 如果当前行的数量小于friendList.count
                // 则取全部列表
                if (this.dgvFriData.Rows.Count < CommonSysPara.dicMulAccount[this.userName].friendList.Count)
                {
                    List<object> fris = CommonSysPara.dicMulAccount[this.userName].friendList;
                    if (fris.Count > 0)
                    {
                        this.lbFriNoDataFlg.Visible = false;
                        this.dgvFriData.Rows.Clear();

                        foreach (object item in fris)
                        {
                            WXUser userTemp = item as WXUser;
                            this.AddFriToDgv(userTemp, this.selectFris.Contains(userTemp.UserName));
                        }
                    }
                }
            }
            else
            {
                // Filters run in the order sex, then name, then region. FindAll returns a new list
                // each time, so friendList itself is never changed. If any step leaves nothing,
                // the grid is cleared and the no-data label is shown. Example: 10 contacts, 4 with
                // Sex "2", 1 of those with "张" in the nickname; female plus "张" shows 1 row.
                List<object> friList = CommonSysPara.dicMulAccount[this.userName].friendList;

                if (!string.IsNullOrEmpty(sex))
                {
                    friList = friList.FindAll(w => (w as WXUser).Sex == sex);
                }

                if (friList.Count > 0)
                {
                    if (!string.IsNullOrEmpty(txt))
                    {
                        // The match is a case-sensitive substring test on either the nickname or
                        // the remark name. It needs both strings to be non-null.
                        friList = friList.FindAll(w => (w as WXUser).NickName.Contains(txt) || (w as WXUser).RemarkName.Contains(txt));
                    }
                }
                else
                {
                    this.lbFriNoDataFlg.Visible = true;
                    this.dgvFriData.Rows.Clear();
                    return;
                }

                if (friList.Count > 0)
                {
                    if (!string.IsNullOrEmpty(provence))
                    {
                        // A single text box serves both region fields: it matches a substring of
                        // either Province or City.
                        friList = friList.FindAll(w => (w as WXUser).Province.Contains(provence) || (w as WXUser).City.Contains(provence));
                    }
                }
                else
                {
                    this.lbFriNoDataFlg.Visible = true;
                    this.dgvFriData.Rows.Clear();
                    return;
                }

                if (friList.Count > 0)
                {
                    this.dgvFriData.Rows.Clear();
                    if (this.lbFriNoDataFlg.Visible)
                    {
                        this.lbFriNoDataFlg.Visible = false;
                    }

                    foreach (var item in friList)
                    {
                        WXUser userTemp = item as WXUser;
                        // Rows whose UserName is already in selectFris come back ticked, so a
                        // selection made before filtering stays visible after it.
                        if (this.selectFris.Contains(userTemp.UserName))
                        {
                            this.AddFriToDgv(userTemp, true);
                        }
                        else
                        {
                            this.AddFriToDgv(userTemp, false);
                        }
                    }
                }
                else
                {
                    this.lbFriNoDataFlg.Visible = true;
                    this.dgvFriData.Rows.Clear();
                }
            }
        }

        // 省市选中
        private void panelProvence_Click(object sender, EventArgs e)
        {
            // A click on the panel or the text box clears the placeholder and switches to black
            // text. The Text change fires TextChanged, which re-runs FilterData with an empty
            // region.
            if (this.txtProvence.Text == "省市")
            {
                this.txtProvence.Focus();
                this.txtProvence.Text = string.Empty;
                this.txtProvence.ForeColor = Color.Black;
            }
        }

        // 省市离开
        private void panelProvence_Leave(object sender, EventArgs e)
        {
            // When focus leaves an empty box, the placeholder returns in grey. That Text change
            // triggers another filter, which treats the placeholder as no criterion.
            if (string.IsNullOrEmpty(this.txtProvence.Text))
            {
                this.txtProvence.Text = "省市";
                this.txtProvence.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            }
        }

        // 粉丝昵称备注名变化
        private void panelFriSearch_Click(object sender, EventArgs e)
        {
            // txtFriSearch's TextChanged is wired to picFriSearch_Click, so clearing the
            // placeholder and every keystroke re-run FilterData.
            if (this.txtFriSearch.Text == "粉丝昵称和备注名")
            {
                this.txtFriSearch.Focus();
                this.txtFriSearch.Text = string.Empty;
                this.txtFriSearch.ForeColor = Color.Black;
            }
        }

        private void panelFriSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtFriSearch.Text))
            {
                this.txtFriSearch.Text = "粉丝昵称和备注名";
                this.txtFriSearch.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            }
        }

        private void panelGrouSearch_Click(object sender, EventArgs e)
        {
            // Clearing this placeholder fires txtGruoSearch_TextChanged, which takes its "show
            // all" branch for the empty text.
            if (this.txtGruoSearch.Text == "群昵称")
            {
                this.txtGruoSearch.Focus();
                this.txtGruoSearch.Text = string.Empty;
                this.txtGruoSearch.ForeColor = Color.Black;
            }
        }

        private void panelGrouSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtGruoSearch.Text))
            {
                this.txtGruoSearch.Text = "群昵称";
                this.txtGruoSearch.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            }
        }

        // 全选
        private void picSA_Click(object sender, EventArgs e)
        {
            // Turning picSA on ticks every visible contact row and adds its name to selectFris,
            // unticks picSN and ticks picFriSelectMode. Turning it off clears selectFris entirely,
            // including contacts hidden by the current filter, and unticks the visible rows.
            if (this.picSA.Tag.ToString() == "0")
            {
                // 全选
                this.picSA.Tag = 1;
                this.picSA.Image = Properties.Resources.chk_selected;

                // 全不选
                this.picSN.Image = Properties.Resources.chk_unselect;
                this.picSN.Tag = 0;

                for (int i = 0; i < this.dgvFriData.Rows.Count; i++)
                {
                    this.dgvFriData.Rows[i].Cells[0].Tag = 1;
                    this.dgvFriData.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;

                    if (!this.selectFris.Contains(this.dgvFriData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvFriData.Rows[i].Tag.ToString());
                    }
                }

                this.picFriSelectMode.Tag = 1;
                this.picFriSelectMode.Image = Properties.Resources.chk_selected;
            }
            else
            {
                this.picSA.Tag = 0;
                this.picSA.Image = Properties.Resources.chk_unselect;

                this.picFriSelectMode.Tag = 0;
                this.picFriSelectMode.Image = Properties.Resources.chk_unselect;

                this.selectFris.Clear();
                for (int i = 0; i < this.dgvFriData.Rows.Count; i++)
                {
                    this.dgvFriData.Rows[i].Cells[0].Tag = 0;
                    this.dgvFriData.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;
                }
            }
        }

        // 全不选
        private void picSN_Click(object sender, EventArgs e)
        {
            // Only picSN's own image and Tag follow the on/off toggle. The row loop below runs on
            // every click and inverts each visible row, so each click flips the selection.
            if (this.picSN.Tag.ToString() == "0")
            {
                this.picSN.Tag = 1;
                this.picSN.Image = Properties.Resources.chk_selected;

                // 全不选
                this.picSA.Image = Properties.Resources.chk_unselect;
                this.picSA.Tag = 0;
            }
            else
            {
                this.picSN.Tag = 0;
                this.picSN.Image = Properties.Resources.chk_unselect;
            }

            // Inverting a row updates both cell 0's Tag and image and adds its name to selectFris
            // or removes it, keeping the list in step with the visible ticks.
            for (int i = 0; i < this.dgvFriData.Rows.Count; i++)
            {
                if (this.dgvFriData.Rows[i].Cells[0].Tag.ToString() == "0")
                {
                    this.dgvFriData.Rows[i].Cells[0].Tag = 1;
                    this.dgvFriData.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;

                    if (!this.selectFris.Contains(this.dgvFriData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvFriData.Rows[i].Tag.ToString());
                    }
                }
                else
                {
                    this.dgvFriData.Rows[i].Cells[0].Tag = 0;
                    this.dgvFriData.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;

                    if (this.selectFris.Contains(this.dgvFriData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Remove(this.dgvFriData.Rows[i].Tag.ToString());
                    }
                }
            }

            // picFriSelectMode is ticked only when the selection count equals the visible row
            // count. Example: 5 rows with 2 ticked become 3 ticked, and 3 ≠ 5 leaves it unticked.
            // Names selected but hidden by a filter also count toward the total.
            if (this.selectFris.Count == this.dgvFriData.Rows.Count)
            {
                this.picFriSelectMode.Tag = 1;
                this.picFriSelectMode.Image = Properties.Resources.chk_selected;
            }
            else
            {
                this.picFriSelectMode.Tag = 0;
                this.picFriSelectMode.Image = Properties.Resources.chk_unselect;
            }
        }

        /// <summary>
        /// Each change of the region text re-runs the whole filter.
        /// </summary>
        private void txtProvence_TextChanged(object sender, EventArgs e)
        {
            this.FilterData();
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            this.FilterData();
        }

        // 粉丝全选
        private void picFriSelectMode_Click(object sender, EventArgs e)
        {
            // Ticking adds every visible contact's name to selectFris, skipping names already
            // there, and shows ticked images. Unticking clears selectFris, including names hidden
            // by the filter, and shows unticked images on the visible rows.
            if (this.picFriSelectMode.Tag.ToString() == "0")
            {
                this.picFriSelectMode.Tag = 1;

                for (int i = 0; i < this.dgvFriData.Rows.Count; i++)
                {
                    this.dgvFriData.Rows[i].Cells[0].Tag = 1;
                    this.dgvFriData.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;

                    if (!this.selectFris.Contains(this.dgvFriData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvFriData.Rows[i].Tag.ToString());
                    }
                }

                this.picFriSelectMode.Image = Properties.Resources.chk_selected;
            }
            else
            {
                this.picFriSelectMode.Tag = 0;
                this.picFriSelectMode.Image = Properties.Resources.chk_unselect;

                this.selectFris.Clear();
                for (int i = 0; i < this.dgvFriData.Rows.Count; i++)
                {
                    this.dgvFriData.Rows[i].Cells[0].Tag = 0;
                    this.dgvFriData.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;
                }
            }
        }

        // 群组全选
        private void picGrouSelectMode_Click(object sender, EventArgs e)
        {
            // Same scheme for the group grid and selectGrous: ticking adds every visible group,
            // and unticking clears the whole list.
            if (this.picGrouSelectMode.Tag.ToString() == "0")
            {
                this.picGrouSelectMode.Tag = 1;

                for (int i = 0; i < this.dgvGrouData.Rows.Count; i++)
                {
                    this.dgvGrouData.Rows[i].Cells[0].Tag = 1;
                    this.dgvGrouData.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;

                    if (!this.selectGrous.Contains(this.dgvGrouData.Rows[i].Tag.ToString()))
                    {
                        this.selectGrous.Add(this.dgvGrouData.Rows[i].Tag.ToString());
                    }
                }

                this.picGrouSelectMode.Image = Properties.Resources.chk_selected;
            }
            else
            {
                this.picGrouSelectMode.Tag = 0;
                this.picGrouSelectMode.Image = Properties.Resources.chk_unselect;

                this.selectGrous.Clear();
                for (int i = 0; i < this.dgvGrouData.Rows.Count; i++)
                {
                    this.dgvGrouData.Rows[i].Cells[0].Tag = 0;
                    this.dgvGrouData.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;
                }
            }
        }

        // 群组昵称查询
        private void txtGruoSearch_TextChanged(object sender, EventArgs e)
        {
            // The group search filters groupList by ShowName containing the raw, untrimmed text.
            // Matching rows are rebuilt with ticks taken from selectGrous. The picGrouSearch click
            // is wired to this handler too.
            if (this.txtGruoSearch.Text != "群昵称" && !string.IsNullOrEmpty(this.txtGruoSearch.Text))
            {
                List<object> grouList = CommonSysPara.dicMulAccount[this.userName].groupList.FindAll(w => (w as WXUser).ShowName.Contains(this.txtGruoSearch.Text));
                if (grouList.Count > 0)
                {
                    if (this.lbGrouNoDataFlg.Visible)
                    {
                        this.lbGrouNoDataFlg.Visible = false;
                    }

                    this.dgvGrouData.Rows.Clear();
                    foreach (var item in grouList)
                    {
                        WXUser userTemp = item as WXUser;
                        if (this.selectGrous.Contains(userTemp.UserName))
                        {
                            this.AddGroupToDgv(userTemp, true);
                        }
                        else
                        {
                            this.AddGroupToDgv(userTemp, false);
                        }
                    }
                }
                else
                {
                    this.lbGrouNoDataFlg.Visible = true;
                    this.dgvGrouData.Rows.Clear();
                }
            }
            else
            {
                // 如果当前行的数量小于groupList.count
                // 则取全部列表
                if (this.dgvGrouData.Rows.Count < CommonSysPara.dicMulAccount[this.userName].groupList.Count)
                {
                    this.dgvGrouData.Rows.Clear();
                    if (this.lbGrouNoDataFlg.Visible)
                    {
                        this.lbGrouNoDataFlg.Visible = false;
                    }

                    List<object> grous = CommonSysPara.dicMulAccount[this.userName].groupList;
                    if (grous.Count > 0)
                    {
                        foreach (object item in grous)
                        {
                            WXUser userTemp = item as WXUser;
                            if (this.selectGrous.Contains(userTemp.UserName))
                            {
                                this.AddGroupToDgv(userTemp, true);
                            }
                            else
                            {
                                this.AddGroupToDgv(userTemp, false);
                            }
                        }
                    }
                }
            }
        }

        // 粉丝查询
        private void picFriSearch_Click(object sender, EventArgs e)
        {
            this.FilterData();
        }

        // 选择粉丝
        private void dgvFriData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in column 0, the checkbox image column, change the selection. Clicks on
            // other columns only move the row highlight.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (this.dgvFriData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    this.dgvFriData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    this.dgvFriData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_selected;

                    if (!this.selectFris.Contains(this.dgvFriData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvFriData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
                else
                {
                    this.dgvFriData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    this.dgvFriData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_unselect;

                    // Unticking a row also resets the picSA and picFriSelectMode header states.
                    // Ticking a row never sets them back on.
                    if (this.picSA.Tag.ToString() == "1")
                    {
                        this.picSA.Tag = 0;
                        this.picSA.Image = Properties.Resources.chk_unselect;
                    }

                    if (this.picFriSelectMode.Tag.ToString() == "1")
                    {
                        this.picFriSelectMode.Tag = 0;
                        this.picFriSelectMode.Image = Properties.Resources.chk_unselect;
                    }

                    if (this.selectFris.Contains(this.dgvFriData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        this.selectFris.Remove(this.dgvFriData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
            }
        }

        // 选择群
        private void dgvGrouData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (this.dgvGrouData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    this.dgvGrouData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    this.dgvGrouData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_selected;

                    if (!this.selectGrous.Contains(this.dgvGrouData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        this.selectGrous.Add(this.dgvGrouData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
                else
                {
                    this.dgvGrouData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    this.dgvGrouData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Properties.Resources.chk_unselect;

                    // Unticking a group resets picSA, the contact select-all box, as well as
                    // picGrouSelectMode.
                    if (this.picSA.Tag.ToString() == "1")
                    {
                        this.picSA.Tag = 0;
                        this.picSA.Image = Properties.Resources.chk_unselect;
                    }

                    if (this.picGrouSelectMode.Tag.ToString() == "1")
                    {
                        this.picGrouSelectMode.Tag = 0;
                        this.picGrouSelectMode.Image = Properties.Resources.chk_unselect;
                    }

                    if (this.selectGrous.Contains(this.dgvGrouData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        this.selectGrous.Remove(this.dgvGrouData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
            }
        }

        // 拉人入群
        private void btnQuickCreate_Click(object sender, EventArgs e)
        {
            // At least one contact and one group must be ticked; otherwise a warning tip is shown
            // and nothing starts.
            if (this.selectFris.Count <= 0)
            {
                CommonHelper.ShowWarnInfo(CommonEnums.Tips.mp07);
                return;
            }

            if (this.selectGrous.Count <= 0)
            {
                CommonHelper.ShowWarnInfo(CommonEnums.Tips.mp957);
                return;
            }

            // The pairing loop runs on a new thread so the form stays responsive. A new Thread is
            // a foreground thread by default. A click while a run goes on starts no second run.
            // The flag, cleared when a run ends, is set again so that every click runs its pairs.
            if (this.threadNewGroup != null && this.threadNewGroup.IsAlive)
            {
                return;
            }
            this.quickAddFriendFlag = true;
            this.threadNewGroup = new Thread(this.AddInGroup);
            this.threadNewGroup.Start();
        }

        /// <summary>
        /// Every ticked contact is paired with every ticked group, so 3 contacts and 2 groups give
        /// 6 attempts. Which CommonHelper call runs, and whether the loop pauses, depends on the
        /// group's entry in dicGroupCount. The run works on copies of the two lists, so rows
        /// ticked or unticked meanwhile count from the next run.
        /// </summary>
        private void AddInGroup()
        {
            // 一个粉丝拉群
            foreach (var itemFri in this.selectFris.ToArray())
            {
                foreach (var item in this.selectGrous.ToArray())
                {
                    // While quickAddFriendFlag is true, each pair is processed. Otherwise the else
                    // branch ends the thread.
                    if (this.quickAddFriendFlag)
                    {
                        try
                        {
                            // AddFriendInGroup is tried only when the group key is in
                            // dicGroupCount and that group has 40 or more members. Otherwise
                            // UpdateChatRoomByAddUser is called and the loop moves on without
                            // pausing.
                            if (CommonSysPara.dicMulAccount[this.userName].dicGroupCount.ContainsKey(item))
                            {
                                if (CommonSysPara.dicMulAccount[this.userName].dicGroupCount[item] >= 40)
                                {
                                    string flag = CommonHelper.AddFriendInGroup(this.userName, itemFri, item);
                                    // A result of "0" from AddFriendInGroup leads to the cache
                                    // updates below. Each is guarded by ContainsKey, so an
                                    // uncached group is skipped rather than added.
                                    if (flag == "0")
                                    {
                                        // dicNameUser maps both the group key and the contact key
                                        // to the names used by the caches. A missing key throws
                                        // into the catch below, which is followed by the
                                        // one-second pause.
                                        string groupUserName = CommonSysPara.dicMulAccount[this.userName].dicNameUser[item];
                                        string fris = CommonSysPara.dicMulAccount[this.userName].dicNameUser[itemFri];

                                        // 当前群数量加1
                                        if (CommonSysPara.dicMulAccount[this.userName].dicGroupCount.ContainsKey(groupUserName))
                                        {
                                            // The cached member count for the group goes up by one
                                            // for each successful add.
                                            CommonSysPara.dicMulAccount[this.userName].dicGroupCount[groupUserName]++;
                                        }

                                        if (CommonSysPara.dicMulAccount[this.userName].dicWxGroupUserName.ContainsKey(groupUserName))
                                        {
                                            CommonSysPara.dicMulAccount[this.userName].dicWxGroupUserName[groupUserName].Add(fris);
                                        }

                                        // 如果包含该群，则往里边加这个粉丝实体
                                        if (CommonSysPara.dicMulAccount[this.userName].dicWxGroupDetial.ContainsKey(groupUserName))
                                        {
                                            List<object> friList = CommonSysPara.dicMulAccount[this.userName].friendList;
                                            if (friList.Count > 0)
                                            {
                                                // The contact's WXUser entry is looked up in
                                                // friendList by UserName and appended to the group's
                                                // detail list only if found.
                                                WXUser fri = (WXUser)friList.Find(w => (w as WXUser).UserName == itemFri);
                                                if (fri != null)
                                                {
                                                    CommonSysPara.dicMulAccount[this.userName].dicWxGroupDetial[groupUserName].Add(fri);
                                                }
                                            }
                                        }

                                        // After a success the loop moves to the next pair straight
                                        // away, skipping the pause below.
                                        continue;
                                    }
                                    else
                                    {
                                        // When AddFriendInGroup returns anything but "0",
                                        // UpdateChatRoomByAddUser is tried for the same pair. Only
                                        // a "0" from it falls through to the pause; any other
                                        // result continues at once.
                                        string updateFlg = CommonHelper.UpdateChatRoomByAddUser(this.userName, itemFri, item);
                                        if (updateFlg != "0")
                                        {
                                            continue;
                                        }
                                    }
                                }
                                else
                                {
                                    CommonHelper.UpdateChatRoomByAddUser(this.userName, itemFri, item);
                                    continue;
                                }
                            }
                            else
                            {
                                CommonHelper.UpdateChatRoomByAddUser(this.userName, itemFri, item);
                                continue;
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // The one-second pause runs only after the fallback call returns "0" or
                        // after an exception. Those exceptions are swallowed here, so one failing
                        // pair does not stop the rest.
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        // Thread.Abort raises ThreadAbortException on this worker thread, which
                        // ends it.
                        Thread.CurrentThread.Abort();
                    }
                }
            }

            // After the last pair the completion tip is shown from the worker thread, the flag is
            // set false and the thread ends itself with Abort.
            CommonHelper.ShowWarnInfo(CommonEnums.Tips.mp958);
            this.quickAddFriendFlag = false;
            Thread.CurrentThread.Abort();
        }

        private void lbNoSex_Click(object sender, EventArgs e)
        {
            // Clicking "全" acts only when it is not already selected. It clears both sex labels,
            // which removes the sex criterion, then re-filters. Clicking it again while selected
            // does nothing.
            if (this.lbNoSex.Tag.ToString() == "0")
            {
                this.lbNoSex.Tag = 1;
                this.lbNoSex.Image = Properties.Resources.bgSelectSex;
                this.lbNoSex.ForeColor = Color.White;

                this.lbMale.Tag = 0;
                this.lbMale.Image = null;
                this.lbMale.ForeColor = Color.Black;

                this.lbFerMale.Tag = 0;
                this.lbFerMale.Image = null;
                this.lbFerMale.ForeColor = Color.Black;

                this.FilterData();
            }
        }

        private void lbMale_Click(object sender, EventArgs e)
        {
            // Selecting male clears the other two labels. Deselecting male falls back to "全",
            // which keeps exactly one label at Tag 1, the rule FilterData's sex check relies on.
            // The grid is re-filtered either way.
            if (this.lbMale.Tag.ToString() == "0")
            {
                this.lbMale.Tag = 1;
                this.lbMale.Image = Properties.Resources.bgSelectSex;
                this.lbMale.ForeColor = Color.White;

                this.lbNoSex.Tag = 0;
                this.lbNoSex.Image = null;
                this.lbNoSex.ForeColor = Color.Black;

                this.lbFerMale.Tag = 0;
                this.lbFerMale.Image = null;
                this.lbFerMale.ForeColor = Color.Black;
            }
            else
            {
                this.lbMale.Tag = 0;
                this.lbMale.Image = null;
                this.lbMale.ForeColor = Color.Black;

                this.lbNoSex.Tag = 1;
                this.lbNoSex.Image = Properties.Resources.bgSelectSex;
                this.lbNoSex.ForeColor = Color.White;
            }

            this.FilterData();
        }

        private void lbFerMale_Click(object sender, EventArgs e)
        {
            // Mirrors lbMale_Click for female: selecting clears the others, deselecting falls back
            // to "全", and the list is always re-filtered.
            if (this.lbFerMale.Tag.ToString() == "0")
            {
                this.lbFerMale.Tag = 1;
                this.lbFerMale.Image = Properties.Resources.bgSelectSex;
                this.lbFerMale.ForeColor = Color.White;

                this.lbNoSex.Tag = 0;
                this.lbNoSex.Image = null;
                this.lbNoSex.ForeColor = Color.Black;

                this.lbMale.Tag = 0;
                this.lbMale.Image = null;
                this.lbMale.ForeColor = Color.Black;
            }
            else
            {
                this.lbFerMale.Tag = 0;
                this.lbFerMale.Image = null;
                this.lbFerMale.ForeColor = Color.Black;

                this.lbNoSex.Tag = 1;
                this.lbNoSex.Image = Properties.Resources.bgSelectSex;
                this.lbNoSex.ForeColor = Color.White;
            }

            this.FilterData();
        }
    }
}
