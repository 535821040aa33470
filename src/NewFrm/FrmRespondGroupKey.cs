/*
 * Shows and edits the group auto-reply settings of the current account. One grid lists the chosen
 * group chats and another lists keyword reply rules, each with an on/off image. On the first load
 * for an account, the saved reply records are read once into the shared per-account lists
 * listResGrous, listResGrouRule and listResHelp, and isLoadGroupRes is set so later loads reuse
 * them. Every handler after that changes those lists, the grid rows and the SQLite records
 * together. A row's Tag (rule id or group UserName) is the key that links all three. Child dialogs
 * report back through events whose handlers update the grids and then close the dialog.
 */
using System.Drawing;
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using LanteNix.SQLHelper.Entry;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.Objects;
using LanteNix.Controls;
using WeChat.NET.BLL;
using LanteNix.Properties;
using System.ComponentModel;

namespace LanteNix.NewFrm
{
    /// <summary>
    /// 群组回复首页
    /// </summary>
    public class FrmRespondGroupKey : Form
    {
        /// <summary>
        /// 微信昵称
        /// </summary>
        private string userName = string.Empty;
        /// <summary>
        /// 规则表对象集合
        /// </summary>
        private List<Rules> ruleList = new List<Rules>();

        private IContainer components = null;
        private VerLine verLine2;
        private Panel panelName;
        private TextBox txtName;
        private PictureBox picNameSearch;
        private HerLine herLine1;
        private VerLine verLine1;
        private HerLine herLine2;
        /// <summary>
        /// Its Tag starts as the string "0" from the designer and is later set to the ints 0 or 1,
        /// so any reader has to compare through ToString(). The toggle handler itself decides the
        /// state from lbStopFunc's text, not from this Tag.
        /// </summary>
        private PictureBox picStopFunc;
        private Label lbStopFunc;
        private VerLine verLineTop;
        private Label lbNoRule;
        private Label lbNoDataFlg;
        private DataGridView dgvGroupData;
        private DataGridView dgvRuleData;
        private Panel panelGrouRuleSearch;
        private TextBox txtRuleSearch;
        private PictureBox picGrouRuleSearch;
        private HerLine herLine8;
        private VerLine verLine8;
        private VerLine verLine9;
        private HerLine herLine9;
        private Button btnNewRule;
        private Button btnGroupSele;
        private Label label2;
        private Label label12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn NickName;
        private DataGridViewTextBoxColumn GroupCount;
        private DataGridViewTextBoxColumn oper;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn RuleName;
        private DataGridViewTextBoxColumn Key;
        private DataGridViewTextBoxColumn Resp;
        private DataGridViewTextBoxColumn MatchType;
        private DataGridViewTextBoxColumn Edit;
        private DataGridViewTextBoxColumn Del;
        /// <summary>
        /// Image column whose cell Tag holds 1 for on and 0 for off; the handlers decide the state
        /// from that Tag, never from the image shown.
        /// </summary>
        private DataGridViewImageColumn Status;
        private Label lbSelAll;
        /// <summary>
        /// The designer sets its Tag to the string "0" and the click handler later stores the ints
        /// 1 and 0, so the handler compares through ToString(); Tag 0 means the switch is currently
        /// off.
        /// </summary>
        private PictureBox picOpAll;
        private Label lbSelNo;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmRespondGroupKey" /> class.
        /// </summary>
        public FrmRespondGroupKey()
        {
            InitializeComponent();
            // Load is hooked after InitializeComponent, so both grids and their columns exist
            // before FrmRespondKey_Load fills them.
            this.Load += new EventHandler(FrmRespondKey_Load);
        }

        #region 自定义方法
        /// <summary>
        /// Adds the rule to DGV.
        /// </summary>
        /// <param name="rule">The rule.</param>
        private void AddRuleToDgv(Rules rule)
        {
            // The row Tag becomes the numeric rule id, which every rule handler reads back with
            // ToString(); int.Parse throws if rule.Id is not numeric, stopping the load or search
            // that called this.
            int i = dgvRuleData.Rows.Add();
            dgvRuleData.Rows[i].Tag = int.Parse(rule.Id);
            // A rule shows as on only if its id string is in listResGrouRule, which the load fills
            // from records whose status column is "1" and the toggles keep in step.
            if (CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(rule.Id))
            {
                dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S_on;
                dgvRuleData.Rows[i].Cells["Status"].Tag = 1;
            }
            else
            {
                dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S__Close;
                dgvRuleData.Rows[i].Cells["Status"].Tag = 0;
            }
            // ID shows the 1-based row position, not the database id, so the third row added shows
            // 3 whatever its rule id is.
            dgvRuleData.Rows[i].Cells["ID"].Value = i + 1;
            dgvRuleData.Rows[i].Cells["RuleName"].Value = rule.RuleName;
            dgvRuleData.Rows[i].Cells["Key"].Value = rule.RuleKey;
            // MatchType 0 gets the exact-reply label and every other value the fuzzy label; the
            // edit handler turns the label back into 0 or 1, so both places must use the same
            // text.
            if (rule.MatchType == 0) dgvRuleData.Rows[i].Cells["MatchType"].Value = "精准回复"; else dgvRuleData.Rows[i].Cells["MatchType"].Value = "模糊回复";
            dgvRuleData.Rows[i].Cells["Edit"].Value = "编辑";
            dgvRuleData.Rows[i].Cells["Del"].Value = "删除";
            dgvRuleData.Rows[i].Cells["Resp"].Value = rule.RuleContent;
            // Content holding '#' is split into parts: for "a#b#c#N" the four parts are a, b, c
            // and N, and when N equals mulCurrentName the grid shows "a#b" and keeps "c" in the
            // Resp cell Tag for the edit dialog.
            if (rule.RuleContent.Contains("#"))
            {
                string[] temp = rule.RuleContent.Split('#');
                if (temp.Length >= 3)
                {
                    if (temp.Length > 3 && temp[3] == CommonSysPara.mulCurrentName)
                    {
                        dgvRuleData.Rows[i].Cells["Resp"].Value = temp[0] + "#" + temp[1];
                        dgvRuleData.Rows[i].Cells["Resp"].Tag = temp[2];
                    }
                    // A rule with three or more '#' parts whose content does not contain the
                    // current account name is dropped again; since this removes the last row, the
                    // next Add reuses index i and the ID numbering stays contiguous.
                    if (!rule.RuleContent.Contains(CommonSysPara.mulCurrentName)) dgvRuleData.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Adds the group to DGV.
        /// </summary>
        /// <param name="userTemp">The user temporary.</param>
        private void AddGroupToDgv(WXUser userTemp)
        {
            // The row Tag holds the group's UserName, the key the delete handler looks up in
            // listResGrous; cells are filled by index (position, ShowName, MemberCount, and the
            // delete label in column 3 that dgvGroupData_CellClick reacts to).
            int i = dgvGroupData.Rows.Add();
            dgvGroupData.Rows[i].Tag = userTemp.UserName;
            dgvGroupData.Rows[i].Cells[0].Value = i + 1;
            dgvGroupData.Rows[i].Cells[1].Value = userTemp.ShowName;
            dgvGroupData.Rows[i].Cells[2].Value = userTemp.MemberCount;
            dgvGroupData.Rows[i].Cells[3].Value = "删除";
        }
        #endregion

        #region 添加当前登录账号的群聊中特定群聊时间回复记录并加载相应的数据
        /// <summary>
        /// Handles the Load event of the FrmRespondKey control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void FrmRespondKey_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnGroupSele);
            CommonHelper.SetButton(btnNewRule);
            // userName is found from mulCurrentName through dicMulName and is then the key for
            // every dicMulAccount lookup in this form, so it must be set before any other step
            // here.
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            // The designer starts the switch in the on state, so only the off case needs changing
            // here.
            if (!CommonSysPara.dicMulAccount[this.userName].resGrouFlg)
            {
                lbStopFunc.Text = "启用功能";
                picStopFunc.Tag = 0;
                picStopFunc.Image = Resources.iconF_Close;
            }
            #region 探测是否已从数据库加载规则数据，否则加载
            // The database is read only once per account; reopening the form reuses the in-memory
            // lists, so every handler must keep those lists in step with the records it writes.
            if (!CommonSysPara.dicMulAccount[this.userName].isLoadGroupRes)
            {
                // Reads the account's reply records for flag 1; the handlers later select the
                // matching cached entries with Type "1".
                DataTable dt_resp = SqliteBll.GetResHelperByFlg(CommonSysPara.mulCurrentName, 1);//读取所有特定群聊回复记录
                if (dt_resp.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_resp.Rows.Count; i++)
                    {
                        // Only the first record's column 5 is read for the group selection: it
                        // holds group nick names joined by '#', so "A#B" selects the groups whose
                        // NickName is A or B; names with no match in groupList are skipped and a
                        // UserName is never added twice.
                        if (i == 0)
                        {
                            //第一次加载特定群聊回复记录，需要加载回复对象
                            string[] selects = dt_resp.Rows[i][5].ToString().Split('#');
                            if (selects.Length > 0)
                            {
                                for (int j = 0; j < selects.Length; j++)
                                {
                                    WXUser temp = CommonSysPara.dicMulAccount[this.userName].groupList.Find(w => ((WXUser)w).NickName == selects[j]) as WXUser;
                                    if (temp != null)
                                    {
                                        if (!CommonSysPara.dicMulAccount[this.userName].listResGrous.Contains(temp.UserName))
                                        {
                                            CommonSysPara.dicMulAccount[this.userName].listResGrous.Add(temp.UserName);
                                        }
                                    }
                                }
                            }
                        }
                        // Columns 0, 2 and 3 map to Id, Rules (the rule id as text) and Type;
                        // int.Parse on column 0 throws on a non-numeric id.
                        ResHelper resTemp = new ResHelper();
                        resTemp.Id = int.Parse(dt_resp.Rows[i][0].ToString());
                        resTemp.Rules = dt_resp.Rows[i][2].ToString();
                        resTemp.Type = dt_resp.Rows[i][3].ToString();
                        // A status of "1" in column 4 puts the rule id into listResGrouRule, which
                        // is what AddRuleToDgv reads to show that rule as on.
                        if (dt_resp.Rows[i][4].ToString() == "1")
                        {
                            if (!CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(resTemp.Rules))
                            {
                                CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Add(resTemp.Rules);
                            }
                        }
                        // Every record is cached whatever its status, so a later toggle finds and
                        // updates it instead of inserting a second record for the same rule.
                        CommonSysPara.dicMulAccount[this.userName].listResHelp.Add(resTemp);
                    }
                }
                // Set even when no rows came back, so an account with no saved records is not
                // queried again on the next open.
                CommonSysPara.dicMulAccount[this.userName].isLoadGroupRes = true;
            }
            #endregion
            #region 加载特定群聊回复对象
            // Groups are listed in groupList order, not selection order; with nothing selected,
            // lbNoDataFlg stays visible and the grid stays empty.
            if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Count > 0)
            {
                lbNoDataFlg.Visible = false;
                List<object> selectFris = CommonSysPara.dicMulAccount[this.userName].groupList;
                foreach (object item in selectFris)
                {
                    WXUser wx = item as WXUser;
                    if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Contains(wx.UserName))
                    {
                        AddGroupToDgv(wx);
                    }
                }
                // Clearing CurrentCell leaves no row highlighted after the fill.
                dgvGroupData.CurrentCell = null;
            }
            #endregion
            #region 加载特定群聊回复规则模块

            //加载规则内容
            DataTable rules = SqliteBll.GetAllRuleResp();
            // Rules come from GetAllRuleResp without an account filter; AddRuleToDgv drops rows by
            // their '#' content, while ruleList keeps every rule and is what the rule search runs
            // over.
            if (rules.Rows.Count > 0)
            {
                lbNoRule.Visible = false;
                for (int i = 0; i < rules.Rows.Count; i++)
                {
                    Rules rule = new Rules();
                    rule.Id = rules.Rows[i][0].ToString();
                    rule.RuleName = rules.Rows[i][1].ToString();
                    rule.RuleKey = rules.Rows[i][2].ToString();
                    rule.RuleContent = rules.Rows[i][3].ToString();
                    // int.Parse throws if column 4 is not a number, which stops the rest of the
                    // load.
                    rule.MatchType = int.Parse(rules.Rows[i][4].ToString());
                    ruleList.Add(rule);
                    AddRuleToDgv(rule);
                }
                dgvRuleData.CurrentCell = null;
            }

            #endregion
        }
        #endregion

        #region 群组规则模块

        #region 群聊规则输入框事件
        /// <summary>
        /// Handles the Click event of the panelGrouRuleSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void panelGrouRuleSearch_Click(object sender, EventArgs e)
        {
            // The placeholder text doubles as the empty state, so clicking clears the box only
            // while the placeholder is shown and a typed query is kept.
            if (txtRuleSearch.Text == "输入规则名称...")
            {
                txtRuleSearch.Focus();
                // Clearing the text fires TextChanged, which runs picGrouRuleSearch_Click with an
                // empty query and refills the rule grid if a search had shortened it.
                txtRuleSearch.Text = string.Empty;
                txtRuleSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Handles the Leave event of the panelGrouRuleSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void panelGrouRuleSearch_Leave(object sender, EventArgs e)
        {
            // Putting the placeholder back also fires TextChanged; the search treats the
            // placeholder text as no query.
            if (string.IsNullOrEmpty(txtRuleSearch.Text))
            {
                txtRuleSearch.Text = "输入规则名称...";
                txtRuleSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        #endregion

        #region 特定群聊名称输入框事件
        /// <summary>
        /// Handles the Click event of the panelName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void panelName_Click(object sender, EventArgs e)
        {
            // Same placeholder handling as the rule search box; clearing the text here fires
            // TextChanged into picNameSearch_Click.
            if (txtName.Text == "搜索昵称或备注...")
            {
                txtName.Focus();
                txtName.Text = string.Empty;
                txtName.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Handles the Leave event of the panelName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void panelName_Leave(object sender, EventArgs e)
        {
            // Restoring the placeholder fires picNameSearch_Click, which treats the placeholder
            // text as no query.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                txtName.Text = "搜索昵称或备注...";
                txtName.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }
        #endregion

        #region 特定群聊
        /// <summary>
        /// Handles the CellClick event of the dgvGroupData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void dgvGroupData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 3, the delete label, acts; header clicks arrive with RowIndex -1 and are
            // ignored.
            if (e.ColumnIndex >= 3 && e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case 3:
                        #region  删除特定群聊
                        // The group leaves listResGrous first so GetSeleNick builds the names of
                        // the groups that remain; the database is only updated, with 1 and those
                        // names, when a type-1 record is already cached.
                        if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Contains(dgvGroupData.Rows[e.RowIndex].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[this.userName].listResGrous.Remove(dgvGroupData.Rows[e.RowIndex].Tag.ToString());
                            if (CommonSysPara.dicMulAccount[this.userName].listResHelp.FindAll(w => w.Type == "1").Count > 0)
                            {
                                SqliteBll.UpdateResHelper(1, GetSeleNick());
                            }
                        }
                        // The grid row is removed even when its UserName was not in listResGrous,
                        // so the grid never keeps a row the user deleted.
                        dgvGroupData.Rows.RemoveAt(e.RowIndex);
                        if (dgvGroupData.Rows.Count <= 0)
                        {
                            lbNoDataFlg.Visible = true;
                        }
                        else
                        {
                            // Column 0 holds the position numbers, and CommonHelper.UpdateDgvIndex
                            // is given the removed row's index so the rows after it can be
                            // renumbered.
                            CommonHelper.UpdateDgvIndex(dgvGroupData, e.RowIndex, 0);
                        }
                        #endregion
                        break;
                }
            }
        }
        #endregion

        #region 输入特定群聊名称

        /// <summary>
        /// Handles the Click event of the picNameSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void picNameSearch_Click(object sender, EventArgs e)
        {
            // Runs on an icon click and on every TextChanged of txtName, so the group grid filters
            // as the user types.
            List<object> userTemps = new List<object>();
            if (txtName.Text != "搜索昵称或备注..." && !string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                // Matches groups whose NickName or RemarkName contains the typed text (an ordinal,
                // case-sensitive substring test); only matches that are also in listResGrous are
                // shown.
                userTemps = CommonSysPara.dicMulAccount[this.userName].groupList.FindAll(w => ((WXUser)w).NickName.Contains(txtName.Text) || ((WXUser)w).RemarkName.Contains(txtName.Text));
                if (userTemps.Count > 0)
                {
                    dgvGroupData.Rows.Clear();
                    foreach (object item in userTemps)
                    {
                        WXUser w = item as WXUser;
                        if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Contains(w.UserName))
                            AddGroupToDgv(w);
                    }
                }
                else
                {
                    // No group matched, so the grid is emptied.
                    dgvGroupData.Rows.Clear();
                    lbNoDataFlg.Visible = false;
                }
            }
            else
            {
                if (dgvGroupData.Rows.Count < CommonSysPara.dicMulAccount[this.userName].listResGrous.Count)
                {
                    dgvGroupData.Rows.Clear();
                    lbNoDataFlg.Visible = false;
                    if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Count > 0)
                    {
                        lbNoDataFlg.Visible = false;
                        List<object> selectFris = CommonSysPara.dicMulAccount[this.userName].groupList;
                        foreach (object item in selectFris)
                        {
                            WXUser wx = item as WXUser;
                            if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Contains(wx.UserName))
                            {
                                AddGroupToDgv(wx);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 输入规则名称
        /// <summary>
        /// Handles the Click event of the picGrouRuleSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void picGrouRuleSearch_Click(object sender, EventArgs e)
        {

            // Runs on an icon click and on every TextChanged of txtRuleSearch.
            List<Rules> userTemps = new List<Rules>();
            if (txtRuleSearch.Text != "输入规则名称..." && !string.IsNullOrEmpty(txtRuleSearch.Text.Trim()))
            {
                // Matches rules whose RuleName contains the trimmed query; each match goes through
                // AddRuleToDgv, so the per-account '#' filter still applies and the ID column
                // restarts at 1 within the result.
                userTemps = ruleList.FindAll(w => w.RuleName.Contains(txtRuleSearch.Text.Trim()));
                if (userTemps.Count > 0)
                {
                    dgvRuleData.Rows.Clear();
                    lbNoRule.Visible = false;
                    foreach (Rules item in userTemps)
                    {
                        Rules temp = item as Rules;
                        AddRuleToDgv(temp);
                    }
                }
                else
                {
                    // No rule name matched, so the grid is emptied and the empty-data label is
                    // shown.
                    lbNoRule.Visible = true;
                    dgvRuleData.Rows.Clear();
                }
            }
            else
            {
                // With no query the full list is rebuilt only when the grid shows fewer rows than
                // ruleList holds: with 5 rules and 2 rows left from a search it rebuilds, with all
                // 5 shown it does nothing.
                if (dgvRuleData.Rows.Count < ruleList.Count)
                {
                    dgvRuleData.Rows.Clear();
                    lbNoRule.Visible = false;
                    foreach (Rules item in ruleList)
                    {
                        Rules w = item as Rules;
                        AddRuleToDgv(w);
                    }
                }
            }
        }
        #endregion

        #region 特定群聊规则
        /// <summary>
        /// 点击了相应的图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGrouRule_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 5, 6 and 7 are Edit, Del and Status, in the order the designer adds them;
            // clicks on other columns and on the header do nothing.
            if (e.ColumnIndex >= 5 && e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case 5://编辑
                        // The rule is rebuilt from the row's cells rather than from ruleList, so
                        // the dialog starts from what the grid shows.
                        Rules rule = new Rules();
                        rule.Id = dgvRuleData.Rows[e.RowIndex].Tag.ToString();
                        rule.RuleName = dgvRuleData.Rows[e.RowIndex].Cells["RuleName"].Value.ToString();
                        rule.RuleKey = dgvRuleData.Rows[e.RowIndex].Cells["Key"].Value.ToString();
                        rule.RuleContent = dgvRuleData.Rows[e.RowIndex].Cells["Resp"].Value.ToString();
                        // The Resp cell shows only the first two '#' parts, so the hidden third
                        // part kept in the cell Tag is appended back: a shown "a#b" with Tag "c"
                        // becomes "a#b#c".
                        if (rule.RuleContent.Contains("#"))
                        {
                            if (dgvRuleData.Rows[e.RowIndex].Cells["Resp"].Tag != null)
                            {
                                rule.RuleContent += "#" + dgvRuleData.Rows[e.RowIndex].Cells["Resp"].Tag.ToString();
                            }
                        }
                        // The match type is read back from the label text set by AddRuleToDgv or
                        // fopr_EventRule: the exact-reply label gives 0 and any other label gives
                        // 1.
                        rule.MatchType = dgvRuleData.Rows[e.RowIndex].Cells["MatchType"].Value.ToString() == "精准回复" ? 0 : 1;
                        // The row index is passed as addOrEdit, so fopr_EventRule knows which row
                        // to rewrite when the dialog reports back.
                        AddOrEditNewRule(e.RowIndex, rule);
                        break;
                    case 6://删除规则
                        // Delete order: the rule in the database, its ruleList entry, its id in
                        // listResGrouRule, then its type-1 record in both the database and
                        // listResHelp; the grid row goes last because every earlier step reads its
                        // Tag.
                        int id = int.Parse(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                        SqliteBll.DeleteRuleRespByID(id);
                        Rules deleteR = ruleList.Find(w => w.Id == id.ToString());
                        if (deleteR != null)
                        {
                            ruleList.Remove(deleteR);
                        }
                        if (CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(dgvRuleData.Rows[e.RowIndex].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Remove(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                        }
                        ResHelper resTemp = CommonSysPara.dicMulAccount[this.userName].listResHelp.Find(w => w.Type == "1" && w.Rules == dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                        if (resTemp != null)
                        {
                            SqliteBll.DeleteResHelperByID(resTemp.Id);
                            CommonSysPara.dicMulAccount[this.userName].listResHelp.Remove(resTemp);
                        }
                        // After the row is removed, the remaining rows are either shown as empty
                        // data or renumbered from the removed index by
                        // CommonHelper.UpdateDgvIndex.
                        dgvRuleData.Rows.RemoveAt(e.RowIndex);
                        if (dgvRuleData.Rows.Count <= 0)
                        {
                            lbNoRule.Visible = true;
                        }
                        else
                        {
                            CommonHelper.UpdateDgvIndex(dgvRuleData, e.RowIndex, 0);
                        }
                        break;
                    case 7:
                        #region 切换规则开关
                        // The record is written only when listResHelp already has entries;
                        // otherwise the toggle changes only the cell and listResGrouRule.
                        ResHelper resT = null;
                        if (CommonSysPara.dicMulAccount[this.userName].listResHelp.Count > 0)
                        {
                            resT = CommonSysPara.dicMulAccount[this.userName].listResHelp.Find(w => w.Type == "1" && w.Rules == dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                            if (resT == null)
                            {
                                // A rule with no record yet gets a new type-1 record with the
                                // current group names and the state it is switching to: a cell Tag
                                // of 0 stores Status "1", and a Tag of 1 stores "0".
                                resT = new ResHelper();
                                resT.Rules = dgvRuleData.Rows[e.RowIndex].Tag.ToString();
                                resT.Type = "1";
                                resT.User = CommonSysPara.mulCurrentName;
                                resT.SelectsFri = GetSeleNick();
                                if (dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
                                {
                                    resT.Status = "1";
                                }
                                else
                                {
                                    resT.Status = "0";
                                }
                                // The id returned by InsertResHelper is kept on the cached record,
                                // so the next toggle of this rule takes the update path below.
                                resT.Id = SqliteBll.InsertResHelper(resT);
                                CommonSysPara.dicMulAccount[this.userName].listResHelp.Add(resT);
                            }
                            else
                            {
                                // An existing record is updated by its id to the opposite of the
                                // cell's current Tag.
                                if (dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
                                {
                                    SqliteBll.UpdateResHelper(resT.Id, 1);
                                }
                                else
                                {
                                    SqliteBll.UpdateResHelper(resT.Id, 0);
                                }
                            }
                        }
                        // The cell Tag and image flip only after the database step;
                        // listResGrouRule follows the new state and never holds the same id twice.
                        if (dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
                        {
                            dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 1;
                            dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.iconS_S_on;
                            if (!CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(dgvRuleData.Rows[e.RowIndex].Tag.ToString()))
                            {
                                CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Add(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                            }
                        }
                        else
                        {
                            dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 0;
                            dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.iconS_S__Close;
                            if (CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(dgvRuleData.Rows[e.RowIndex].Tag.ToString()))
                            {
                                CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Remove(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                            }
                        }
                        #endregion
                        break;
                }
            }
        }
        #endregion

        #region 获取选中群聊昵称
        /// <summary>
        /// Gets the nick names.
        /// </summary>
        /// <returns></returns>
        private string GetSeleNick()
        {
            // Joins the display names of the selected groups from dicNameUser with '#', skipping
            // any UserName missing from it; names A and B give "A#B", and an empty selection gives
            // an empty string.
            string seleFri = string.Empty;
            foreach (string item in CommonSysPara.dicMulAccount[this.userName].listResGrous)
            {
                if (CommonSysPara.dicMulAccount[this.userName].dicNameUser.ContainsKey(item))
                {
                    seleFri += CommonSysPara.dicMulAccount[this.userName].dicNameUser[item] + "#";
                }
            }
            // Drops the trailing separator the loop leaves, giving the same '#' format that the
            // load splits from column 5.
            seleFri = seleFri.TrimEnd('#');
            return seleFri;
        }
        #endregion

        #region 添加或者编辑特定群聊自动回复的规则

        /// <summary>
        /// Handles the Click event of the btnGrouCreate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnGrouCreate_Click(object sender, EventArgs e)
        {
            //新建规则
            AddOrEditNewRule(-1, null);
        }

        /// <summary>
        /// Adds the or edit new rule.
        /// </summary>
        /// <param name="addOrEdit">The add or edit.</param>
        /// <param name="rule">The rule.</param>
        private void AddOrEditNewRule(int addOrEdit, Rules rule)
        {
            // -1 means create; any other value is the grid row being edited and comes back as
            // EventRules.AddOrEdit.
            FrmOperateRules fopr = new FrmOperateRules(addOrEdit, rule);
            fopr.StartPosition = FormStartPosition.CenterParent;
            fopr.EventRule += new FrmOperateRules.DelAddRule(fopr_EventRule);
            // ShowDialog blocks until fopr_EventRule closes the dialog or the user dismisses it,
            // so the grid is already up to date when this returns.
            fopr.ShowDialog();
        }

        /// <summary>
        /// Handles the EventRule event of the fopr control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventRules" /> instance containing the event data.</param>
        private void fopr_EventRule(object sender, EventRules e)
        {
            // A new rule joins ruleList and is shown as on with its id added to listResGrouRule,
            // and an enabled type-1 record is stored for it, so it is still on at the next login.
            if (e.AddOrEdit == -1)
            {
                //新建规则
                lbNoRule.Visible = false;
                ruleList.Add(e.AddRule);
                int i = dgvRuleData.Rows.Add();
                // The Tag is the id as the dialog supplies it, without int.Parse; the other
                // handlers compare Tag.ToString(), so they see it the same way as parsed ids.
                dgvRuleData.Rows[i].Tag = e.AddRule.Id;
                dgvRuleData.Rows[i].Cells["ID"].Value = i + 1;
                dgvRuleData.Rows[i].Cells["RuleName"].Value = e.AddRule.RuleName;
                dgvRuleData.Rows[i].Cells["Key"].Value = e.AddRule.RuleKey;
                dgvRuleData.Rows[i].Cells["Resp"].Value = e.AddRule.RuleContent;
                // Splits '#' content like AddRuleToDgv but without the account-name check: three
                // or more parts show the first two and keep the third in the cell Tag, and fewer
                // parts show the whole content.
                if (!e.AddRule.RuleContent.Contains("#"))
                {
                    dgvRuleData.Rows[i].Cells["Resp"].Value = e.AddRule.RuleContent;
                }
                else
                {
                    string[] temp = e.AddRule.RuleContent.Split('#');
                    if (temp.Length >= 3)
                    {
                        dgvRuleData.Rows[i].Cells["Resp"].Value = temp[0] + "#" + temp[1];
                        dgvRuleData.Rows[i].Cells["Resp"].Tag = temp[2];
                    }
                }
                // Uses the same labels as AddRuleToDgv, so edit can turn the text back into 0 or
                // 1.
                dgvRuleData.Rows[i].Cells["MatchType"].Value = e.AddRule.MatchType == 0 ? "精准回复" : "模糊回复";
                dgvRuleData.Rows[i].Cells["Edit"].Value = "编辑";
                dgvRuleData.Rows[i].Cells["Del"].Value = "删除";
                dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S_on;
                dgvRuleData.Rows[i].Cells["Status"].Tag = 1;
                if (!CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(dgvRuleData.Rows[i].Tag.ToString()))
                {
                    CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Add(dgvRuleData.Rows[i].Tag.ToString());
                }
                ResHelper reshelp = new ResHelper { Rules = e.AddRule.Id, Type = "1", User = CommonSysPara.mulCurrentName, SelectsFri = GetSeleNick(), Status = "1" };
                reshelp.Id = SqliteBll.InsertResHelper(reshelp);
                CommonSysPara.dicMulAccount[this.userName].listResHelp.Add(reshelp);
            }
            else
            {
                //编辑了规则,不需要更新开关
                // The edited rule, which the dialog returns without its id, takes the place of its
                // ruleList entry, so the rule search shows the new values.
                e.AddRule.Id = dgvRuleData.Rows[e.AddOrEdit].Tag.ToString();
                ruleList[ruleList.FindIndex(w => w.Id == e.AddRule.Id)] = e.AddRule;
                dgvRuleData.Rows[e.AddOrEdit].Cells["RuleName"].Value = e.AddRule.RuleName;
                // An edit rewrites only the displayed cells; the Status cell and listResGrouRule
                // are left alone, so the rule keeps its on/off state.
                dgvRuleData.Rows[e.AddOrEdit].Cells["Key"].Value = e.AddRule.RuleKey;
                dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Value = e.AddRule.RuleContent;
                if (!e.AddRule.RuleContent.Contains("#"))
                {
                    dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Value = e.AddRule.RuleContent;
                }
                else
                {
                    // Same '#' handling as for a new rule, applied to the edited row.
                    string[] temp = e.AddRule.RuleContent.Split('#');
                    if (temp.Length >= 3)
                    {
                        dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Value = temp[0] + "#" + temp[1];
                        dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Tag = temp[2];
                    }
                }
                dgvRuleData.Rows[e.AddOrEdit].Cells["MatchType"].Value = e.AddRule.MatchType == 0 ? "精准回复" : "模糊回复";
            }
            (sender as FrmOperateRules).Close();
        }

        /// <summary>
        /// Handles the Click event of the btnNewRule control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnNewRule_Click(object sender, EventArgs e)
        {
            //新建规则
            AddOrEditNewRule(-1, null);
        }

        #endregion

        #region 选择群聊
        /// <summary>
        /// Handles the Click event of the btnGroupSele control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnGroupSele_Click(object sender, EventArgs e)
        {
            // The dialog gets a copy of listResGrous, so unticking without confirming leaves the
            // selection as it was, and returns the new selection through EventSeleFri.
            FrmOpeGroup fopg = new FrmOpeGroup(CommonSysPara.mulCurrentName, new List<string>(CommonSysPara.dicMulAccount[this.userName].listResGrous));
            fopg.StartPosition = FormStartPosition.CenterParent;
            fopg.EventSeleFri += new FrmOpeGroup.DelSeleFri(fopg_EventSeleFri);
            fopg.ShowDialog();
        }

        void fopg_EventSeleFri(object sender, EventSelectFriend e)
        {
            // The returned list replaces listResGrous outright; when it is empty, the grid and the
            // database are left unchanged.
            CommonSysPara.dicMulAccount[this.userName].listResGrous = e.SelectList;
            if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Count > 0)
            {
                lbNoDataFlg.Visible = false;
                // The grid is rebuilt in groupList order, and the selected groups' NickName values
                // are collected with a trailing '#' for the database.
                dgvGroupData.Rows.Clear();
                List<object> selectFris = CommonSysPara.dicMulAccount[this.userName].groupList;
                string seleFri = string.Empty;
                foreach (object item in selectFris)
                {
                    WXUser wx = item as WXUser;
                    if (CommonSysPara.dicMulAccount[this.userName].listResGrous.Contains(wx.UserName))
                    {
                        AddGroupToDgv(wx);
                        seleFri += wx.NickName + "#";
                    }
                }
                // A database failure is logged and not rethrown; by then listResGrous and the grid
                // already hold the new selection.
                try
                {
                    seleFri = seleFri.TrimEnd('#');
                    // If any type-1 record is cached, UpdateResHelper is called with 1 and the
                    // names; otherwise a record carrying only the names is inserted and cached, so
                    // the next selection takes the update path.
                    if (CommonSysPara.dicMulAccount[this.userName].listResHelp.FindAll(w => w.Type == "1").Count > 0)
                    {
                        SqliteBll.UpdateResHelper(1, seleFri);
                    }
                    else
                    {
                        ResHelper reshelp = new ResHelper();
                        reshelp.SelectsFri = seleFri;
                        reshelp.Type = "1";
                        reshelp.User = CommonSysPara.mulCurrentName;
                        reshelp.Id = SqliteBll.InsertResHelper(reshelp);
                        CommonSysPara.dicMulAccount[this.userName].listResHelp.Add(reshelp);
                    }
                }
                catch (Exception) { LogUtil.WriteLog("批量更新当前账号的微信群聊时间自动回复--->选择群组出错了！"); }
            }
            (sender as FrmOpeGroup).Close();
        }
        #endregion

        #region "群组模块" 功能开启和关闭
        /// <summary>
        /// Handles the Click event of the picStopFunc control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void picStopFunc_Click(object sender, EventArgs e)
        {
            // The label text is the state: while it reads "关闭功能", the feature is on and a click
            // asks for confirmation before turning it off.
            if (lbStopFunc.Text == "关闭功能")
            {
                // The warning dialog reports its choice through EventClick, which
                // frmInfoWarn_EventClick handles before closing it.
                FrmInfoWarn frmInfoWarn = new FrmInfoWarn("警告!", string.Format("{0}\r\n确定要关闭功能么？", "关闭功能后将清空规则和所有回复的群聊！"), 2);
                frmInfoWarn.StartPosition = FormStartPosition.CenterParent;
                frmInfoWarn.EventClick += new FrmInfoWarn.DelBtnClick(frmInfoWarn_EventClick);
                frmInfoWarn.ShowDialog();
            }
            else
            {
                //启动
                CommonSysPara.dicMulAccount[this.userName].resGrouFlg = true;
                // Turning on needs no confirmation; only resGrouFlg in memory, the label, the
                // image and the Tag change here.
                lbStopFunc.Text = "关闭功能";
                picStopFunc.Image = Resources.iconF_On;
                picStopFunc.Tag = 1;
            }
        }

        /// <summary>
        /// Frms the info warn event click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventBtnClick" /> instance containing the event data.</param>
        private void frmInfoWarn_EventClick(object sender, EventBtnClick e)
        {
            // Result 2 confirms turning off; any other result just closes the warning.
            if (e.Result == 2)
            {
                CommonSysPara.dicMulAccount[this.userName].resGrouFlg = false;
                // Invoke runs the change on the control's UI thread, whichever thread raised the
                // event.
                lbStopFunc.Invoke(new Action(() =>
                {
                    lbStopFunc.Text = "启用功能";
                }));
                picStopFunc.Invoke(new Action(() =>
                {
                    picStopFunc.Tag = 0;
                    picStopFunc.Image = Resources.iconF_Close;
                }));
            }
            (sender as FrmInfoWarn).Close();
        }
        #endregion

        #region 导入规则
        /// <summary>
        /// Handles the Click event of the btnImp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnImp_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 全选事件
        /// <summary>
        /// Handles the Click event of the picOpAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void picOpAll_Click(object sender, EventArgs e)
        {
            // Tag 0 means the switch is off, so a click turns it on and walks every row currently
            // in the grid; rows hidden by a search are not touched.
            ResHelper resT = null;
            if (picOpAll.Tag.ToString() == "0")
            {
                picOpAll.Tag = 1;
                picOpAll.Image = Resources.iconS_S_on;
                lbSelAll.Visible = false;
                lbSelNo.Visible = true;
                for (int i = 0; i < dgvRuleData.Rows.Count; i++)
                {
                    resT = null;
                    // Each row's record, keyed by the row's rule id, is found or inserted and
                    // stored as on, whatever the row showed before.
                    if (CommonSysPara.dicMulAccount[this.userName].listResHelp.Count > 0)
                    {
                        resT = CommonSysPara.dicMulAccount[this.userName].listResHelp.Find(w => w.Type == "1" && w.Rules == dgvRuleData.Rows[i].Tag.ToString());
                        if (resT == null)
                        {
                            resT = new ResHelper();
                            resT.Rules = dgvRuleData.Rows[i].Tag.ToString();
                            resT.Type = "1";
                            resT.User = CommonSysPara.mulCurrentName;
                            resT.SelectsFri = GetSeleNick();
                            if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
                            {
                                resT.Status = "1";
                            }
                            else
                            {
                                resT.Status = "1";
                            }
                            resT.Id = SqliteBll.InsertResHelper(resT);
                            CommonSysPara.dicMulAccount[this.userName].listResHelp.Add(resT);
                        }
                        else
                        {
                            if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
                            {
                                SqliteBll.UpdateResHelper(resT.Id, 1);
                            }
                            else
                            {
                                SqliteBll.UpdateResHelper(resT.Id, 1);
                            }
                        }
                    }
                    // Only rows still off are switched on, so rows already on keep their image and
                    // stay in listResGrouRule once.
                    if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
                    {
                        dgvRuleData.Rows[i].Cells["Status"].Tag = 1;
                        dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S_on;
                        if (!CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(dgvRuleData.Rows[i].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Add(dgvRuleData.Rows[i].Tag.ToString());
                        }
                    }
                }
            }
            else
            {
                // Turning off swaps the labels back and stores every visible row as off.
                picOpAll.Tag = 0;
                picOpAll.Image = Resources.iconS_S__Close;
                lbSelAll.Visible = true;
                lbSelNo.Visible = false;
                for (int i = 0; i < dgvRuleData.Rows.Count; i++)
                {
                    resT = null;
                    if (CommonSysPara.dicMulAccount[this.userName].listResHelp.Count > 0)
                    {
                        resT = CommonSysPara.dicMulAccount[this.userName].listResHelp.Find(w => w.Type == "1" && w.Rules == dgvRuleData.Rows[i].Tag.ToString());
                        if (resT == null)
                        {
                            resT = new ResHelper();
                            resT.Rules = dgvRuleData.Rows[i].Tag.ToString();
                            resT.Type = "1";
                            resT.User = CommonSysPara.mulCurrentName;
                            resT.SelectsFri = GetSeleNick();
                            if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
                            {
                                resT.Status = "0";
                            }
                            else
                            {
                                resT.Status = "0";
                            }
                            resT.Id = SqliteBll.InsertResHelper(resT);
                            CommonSysPara.dicMulAccount[this.userName].listResHelp.Add(resT);
                        }
                        else
                        {
                            if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
                            {
                                SqliteBll.UpdateResHelper(resT.Id, 0);
                            }
                            else
                            {
                                SqliteBll.UpdateResHelper(resT.Id, 0);
                            }
                        }
                    }
                    // Only rows currently on are switched off, and their ids leave
                    // listResGrouRule.
                    if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "1")
                    {
                        dgvRuleData.Rows[i].Cells["Status"].Tag = 0;
                        dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S__Close;
                        if (CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Contains(dgvRuleData.Rows[i].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[this.userName].listResGrouRule.Remove(dgvRuleData.Rows[i].Tag.ToString());
                        }
                    }
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base form disposes its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout. The grids get their columns in the order the click handlers index by:
        /// group grid 0 to 3, rule grid ID, RuleName, Key, Resp, MatchType, Edit, Del, Status as 0
        /// to 7. TextChanged on both search boxes is wired to the search handlers, so filtering
        /// runs as the user types.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            this.panelName = new Panel();
            this.txtName = new TextBox();
            this.picNameSearch = new PictureBox();
            this.herLine1 = new HerLine();
            this.verLine1 = new VerLine();
            this.verLine2 = new VerLine();
            this.herLine2 = new HerLine();
            this.picStopFunc = new PictureBox();
            this.lbStopFunc = new Label();
            this.lbNoRule = new Label();
            this.lbNoDataFlg = new Label();
            this.dgvGroupData = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.NickName = new DataGridViewTextBoxColumn();
            this.GroupCount = new DataGridViewTextBoxColumn();
            this.oper = new DataGridViewTextBoxColumn();
            this.dgvRuleData = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.RuleName = new DataGridViewTextBoxColumn();
            this.Key = new DataGridViewTextBoxColumn();
            this.Resp = new DataGridViewTextBoxColumn();
            this.MatchType = new DataGridViewTextBoxColumn();
            this.Edit = new DataGridViewTextBoxColumn();
            this.Del = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewImageColumn();
            this.panelGrouRuleSearch = new Panel();
            this.txtRuleSearch = new TextBox();
            this.picGrouRuleSearch = new PictureBox();
            this.herLine8 = new HerLine();
            this.verLine8 = new VerLine();
            this.verLine9 = new VerLine();
            this.herLine9 = new HerLine();
            this.btnNewRule = new Button();
            this.btnGroupSele = new Button();
            this.label2 = new Label();
            this.label12 = new Label();
            this.verLineTop = new VerLine();
            this.lbSelAll = new Label();
            this.picOpAll = new PictureBox();
            this.lbSelNo = new Label();
            this.panelName.SuspendLayout();
            ((ISupportInitialize)(this.picNameSearch)).BeginInit();
            ((ISupportInitialize)(this.picStopFunc)).BeginInit();
            ((ISupportInitialize)(this.dgvGroupData)).BeginInit();
            ((ISupportInitialize)(this.dgvRuleData)).BeginInit();
            this.panelGrouRuleSearch.SuspendLayout();
            ((ISupportInitialize)(this.picGrouRuleSearch)).BeginInit();
            ((ISupportInitialize)(this.picOpAll)).BeginInit();
            this.SuspendLayout();
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.txtName);
            this.panelName.Controls.Add(this.picNameSearch);
            this.panelName.Controls.Add(this.herLine1);
            this.panelName.Controls.Add(this.verLine1);
            this.panelName.Controls.Add(this.verLine2);
            this.panelName.Controls.Add(this.herLine2);
            this.panelName.Location = new Point(266, 96);
            this.panelName.Margin = new Padding(0);
            this.panelName.Name = "panelName";
            this.panelName.Size = new Size(249, 40);
            this.panelName.TabIndex = 250;
            this.panelName.Click += new EventHandler(this.panelName_Click);
            this.panelName.Leave += new EventHandler(this.panelName_Leave);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = BorderStyle.None;
            this.txtName.Cursor = Cursors.Hand;
            this.txtName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtName.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtName.Location = new Point(10, 12);
            this.txtName.Margin = new Padding(3, 0, 0, 0);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(160, 16);
            this.txtName.TabIndex = 70;
            this.txtName.TabStop = false;
            this.txtName.Text = "搜索昵称或备注...";
            this.txtName.Click += new EventHandler(this.panelName_Click);
            this.txtName.TextChanged += new EventHandler(this.picNameSearch_Click);
            this.txtName.Leave += new EventHandler(this.panelName_Leave);
            // 
            // picNameSearch
            // 
            this.picNameSearch.Image = Resources.icon_seach_2x;
            this.picNameSearch.Location = new Point(212, 10);
            this.picNameSearch.Margin = new Padding(0);
            this.picNameSearch.Name = "picNameSearch";
            this.picNameSearch.Size = new Size(21, 21);
            this.picNameSearch.SizeMode = PictureBoxSizeMode.Zoom;
            this.picNameSearch.TabIndex = 63;
            this.picNameSearch.TabStop = false;
            this.picNameSearch.Click += new EventHandler(this.picNameSearch_Click);
            // 
            // herLine1
            // 
            this.herLine1.Dock = DockStyle.Right;
            this.herLine1.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine1.Location = new Point(248, 1);
            this.herLine1.Margin = new Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new Size(1, 38);
            this.herLine1.TabIndex = 3;
            this.herLine1.Text = "herLine1";
            // 
            // verLine1
            // 
            this.verLine1.Dock = DockStyle.Bottom;
            this.verLine1.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine1.Location = new Point(1, 39);
            this.verLine1.Margin = new Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new Size(248, 1);
            this.verLine1.TabIndex = 2;
            this.verLine1.Text = "verLine1";
            // 
            // verLine2
            // 
            this.verLine2.Dock = DockStyle.Top;
            this.verLine2.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine2.Location = new Point(1, 0);
            this.verLine2.Margin = new Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new Size(248, 1);
            this.verLine2.TabIndex = 1;
            this.verLine2.Text = "verLine2";
            // 
            // herLine2
            // 
            this.herLine2.Dock = DockStyle.Left;
            this.herLine2.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine2.Location = new Point(0, 0);
            this.herLine2.Margin = new Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new Size(1, 40);
            this.herLine2.TabIndex = 0;
            this.herLine2.Text = "herLine2";
            // 
            // picStopFunc
            // 
            this.picStopFunc.Cursor = Cursors.Hand;
            this.picStopFunc.Image = Resources.iconF_On;
            this.picStopFunc.Location = new Point(1097, 17);
            this.picStopFunc.Margin = new Padding(0);
            this.picStopFunc.Name = "picStopFunc";
            this.picStopFunc.Size = new Size(50, 30);
            this.picStopFunc.TabIndex = 249;
            this.picStopFunc.TabStop = false;
            this.picStopFunc.Tag = "0";
            this.picStopFunc.Click += new EventHandler(this.picStopFunc_Click);
            // 
            // lbStopFunc
            // 
            this.lbStopFunc.AutoSize = true;
            this.lbStopFunc.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbStopFunc.ForeColor = Color.Black;
            this.lbStopFunc.Location = new Point(988, 21);
            this.lbStopFunc.Name = "lbStopFunc";
            this.lbStopFunc.Size = new Size(106, 21);
            this.lbStopFunc.TabIndex = 248;
            this.lbStopFunc.Text = "关闭功能";
            // 
            // lbNoRule
            // 
            this.lbNoRule.AutoSize = true;
            this.lbNoRule.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbNoRule.ForeColor = Color.FromArgb(153, 153, 153);
            this.lbNoRule.Location = new Point(858, 218);
            this.lbNoRule.Name = "lbNoRule";
            this.lbNoRule.Size = new Size(56, 17);
            this.lbNoRule.TabIndex = 245;
            this.lbNoRule.Text = "暂无数据";
            // 
            // lbNoDataFlg
            // 
            this.lbNoDataFlg.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new Point(231, 218);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new Size(56, 17);
            this.lbNoDataFlg.TabIndex = 244;
            this.lbNoDataFlg.Text = "暂无数据";
            // 
            // dgvGroupData
            // 
            this.dgvGroupData.AllowUserToAddRows = false;
            this.dgvGroupData.AllowUserToDeleteRows = false;
            this.dgvGroupData.AllowUserToOrderColumns = true;
            this.dgvGroupData.AllowUserToResizeColumns = false;
            this.dgvGroupData.AllowUserToResizeRows = false;
            this.dgvGroupData.BackgroundColor = Color.White;
            this.dgvGroupData.BorderStyle = BorderStyle.None;
            this.dgvGroupData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvGroupData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvGroupData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroupData.ColumnHeadersHeight = 39;
            this.dgvGroupData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroupData.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.NickName,
            this.GroupCount,
            this.oper});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightGray;
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvGroupData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroupData.EnableHeadersVisualStyles = false;
            this.dgvGroupData.Location = new Point(17, 151);
            this.dgvGroupData.Margin = new Padding(0);
            this.dgvGroupData.Name = "dgvGroupData";
            this.dgvGroupData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvGroupData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGroupData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 246, 255);
            this.dgvGroupData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGroupData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvGroupData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvGroupData.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroupData.RowTemplate.Height = 39;
            this.dgvGroupData.ScrollBars = ScrollBars.Vertical;
            this.dgvGroupData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupData.ShowEditingIcon = false;
            this.dgvGroupData.Size = new Size(506, 391);
            this.dgvGroupData.TabIndex = 243;
            this.dgvGroupData.CellClick += new DataGridViewCellEventHandler(this.dgvGroupData_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 57;
            // 
            // NickName
            // 
            dataGridViewCellStyle6.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.NickName.DefaultCellStyle = dataGridViewCellStyle6;
            this.NickName.HeaderText = "群名称";
            this.NickName.Name = "NickName";
            this.NickName.ReadOnly = true;
            this.NickName.Width = 222;
            // 
            // GroupCount
            // 
            dataGridViewCellStyle7.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            this.GroupCount.DefaultCellStyle = dataGridViewCellStyle7;
            this.GroupCount.HeaderText = "群人数";
            this.GroupCount.Name = "GroupCount";
            this.GroupCount.ReadOnly = true;
            this.GroupCount.Width = 160;
            // 
            // oper
            // 
            dataGridViewCellStyle8.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = Color.Red;
            dataGridViewCellStyle8.SelectionForeColor = Color.Red;
            this.oper.DefaultCellStyle = dataGridViewCellStyle8;
            this.oper.HeaderText = "操作";
            this.oper.Name = "oper";
            this.oper.ReadOnly = true;
            this.oper.Width = 58;
            // 
            // dgvRuleData
            // 
            this.dgvRuleData.AllowUserToAddRows = false;
            this.dgvRuleData.AllowUserToDeleteRows = false;
            this.dgvRuleData.AllowUserToOrderColumns = true;
            this.dgvRuleData.AllowUserToResizeColumns = false;
            this.dgvRuleData.AllowUserToResizeRows = false;
            this.dgvRuleData.BackgroundColor = Color.White;
            this.dgvRuleData.BorderStyle = BorderStyle.None;
            this.dgvRuleData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvRuleData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle9.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgvRuleData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRuleData.ColumnHeadersHeight = 39;
            this.dgvRuleData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRuleData.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.RuleName,
            this.Key,
            this.Resp,
            this.MatchType,
            this.Edit,
            this.Del,
            this.Status});
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.Transparent;
            dataGridViewCellStyle10.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = Color.White;
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle10.SelectionForeColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvRuleData.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvRuleData.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgvRuleData.EnableHeadersVisualStyles = false;
            this.dgvRuleData.Location = new Point(534, 151);
            this.dgvRuleData.Margin = new Padding(0);
            this.dgvRuleData.Name = "dgvRuleData";
            this.dgvRuleData.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dgvRuleData.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvRuleData.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(240, 246, 255);
            this.dgvRuleData.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvRuleData.RowTemplate.Height = 39;
            this.dgvRuleData.ScrollBars = ScrollBars.Vertical;
            this.dgvRuleData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRuleData.ShowEditingIcon = false;
            this.dgvRuleData.Size = new Size(650, 391);
            this.dgvRuleData.TabIndex = 241;
            this.dgvRuleData.CellClick += new DataGridViewCellEventHandler(this.dgvGrouRule_CellClick);
            // 
            // ID
            // 
            dataGridViewCellStyle13.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = Color.Black;
            dataGridViewCellStyle13.SelectionForeColor = Color.Black;
            this.ID.DefaultCellStyle = dataGridViewCellStyle13;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 58;
            // 
            // RuleName
            // 
            dataGridViewCellStyle14.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = Color.Black;
            dataGridViewCellStyle14.SelectionForeColor = Color.Black;
            this.RuleName.DefaultCellStyle = dataGridViewCellStyle14;
            this.RuleName.HeaderText = "规则名称";
            this.RuleName.Name = "RuleName";
            this.RuleName.ReadOnly = true;
            this.RuleName.Width = 80;
            // 
            // Key
            // 
            dataGridViewCellStyle15.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = Color.Black;
            dataGridViewCellStyle15.SelectionForeColor = Color.Black;
            this.Key.DefaultCellStyle = dataGridViewCellStyle15;
            this.Key.HeaderText = "关键词";
            this.Key.Name = "Key";
            this.Key.ReadOnly = true;
            this.Key.Width = 140;
            // 
            // Resp
            // 
            dataGridViewCellStyle16.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = Color.Black;
            dataGridViewCellStyle16.SelectionForeColor = Color.Black;
            this.Resp.DefaultCellStyle = dataGridViewCellStyle16;
            this.Resp.HeaderText = "回复内容";
            this.Resp.Name = "Resp";
            this.Resp.ReadOnly = true;
            this.Resp.Width = 150;
            // 
            // MatchType
            // 
            dataGridViewCellStyle17.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = Color.Black;
            dataGridViewCellStyle17.SelectionForeColor = Color.Black;
            this.MatchType.DefaultCellStyle = dataGridViewCellStyle17;
            this.MatchType.HeaderText = "匹配类型";
            this.MatchType.Name = "MatchType";
            this.MatchType.ReadOnly = true;
            this.MatchType.Width = 82;
            // 
            // Edit
            // 
            dataGridViewCellStyle18.ForeColor = Color.FromArgb(5, 133, 248);
            dataGridViewCellStyle18.SelectionForeColor = Color.FromArgb(5, 133, 248);
            this.Edit.DefaultCellStyle = dataGridViewCellStyle18;
            this.Edit.HeaderText = "操作";
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 40;
            // 
            // Del
            // 
            dataGridViewCellStyle19.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = Color.Red;
            dataGridViewCellStyle19.SelectionForeColor = Color.Red;
            this.Del.DefaultCellStyle = dataGridViewCellStyle19;
            this.Del.HeaderText = "";
            this.Del.Name = "Del";
            this.Del.ReadOnly = true;
            this.Del.Width = 40;
            // 
            // Status
            // 
            this.Status.HeaderText = "";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = DataGridViewTriState.True;
            this.Status.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Status.Width = 58;
            // 
            // panelGrouRuleSearch
            // 
            this.panelGrouRuleSearch.Controls.Add(this.txtRuleSearch);
            this.panelGrouRuleSearch.Controls.Add(this.picGrouRuleSearch);
            this.panelGrouRuleSearch.Controls.Add(this.herLine8);
            this.panelGrouRuleSearch.Controls.Add(this.verLine8);
            this.panelGrouRuleSearch.Controls.Add(this.verLine9);
            this.panelGrouRuleSearch.Controls.Add(this.herLine9);
            this.panelGrouRuleSearch.Location = new Point(783, 97);
            this.panelGrouRuleSearch.Margin = new Padding(0);
            this.panelGrouRuleSearch.Name = "panelGrouRuleSearch";
            this.panelGrouRuleSearch.Size = new Size(400, 40);
            this.panelGrouRuleSearch.TabIndex = 240;
            this.panelGrouRuleSearch.Click += new EventHandler(this.panelGrouRuleSearch_Click);
            this.panelGrouRuleSearch.Leave += new EventHandler(this.panelGrouRuleSearch_Leave);
            // 
            // txtRuleSearch
            // 
            this.txtRuleSearch.BorderStyle = BorderStyle.None;
            this.txtRuleSearch.Cursor = Cursors.Hand;
            this.txtRuleSearch.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtRuleSearch.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtRuleSearch.Location = new Point(10, 12);
            this.txtRuleSearch.Margin = new Padding(3, 0, 0, 0);
            this.txtRuleSearch.Name = "txtRuleSearch";
            this.txtRuleSearch.Size = new Size(160, 16);
            this.txtRuleSearch.TabIndex = 70;
            this.txtRuleSearch.TabStop = false;
            this.txtRuleSearch.Text = "输入规则名称...";
            this.txtRuleSearch.Click += new EventHandler(this.panelGrouRuleSearch_Click);
            this.txtRuleSearch.TextChanged += new EventHandler(this.picGrouRuleSearch_Click);
            this.txtRuleSearch.Leave += new EventHandler(this.panelGrouRuleSearch_Leave);
            // 
            // picGrouRuleSearch
            // 
            this.picGrouRuleSearch.Image = Resources.icon_seach_2x;
            this.picGrouRuleSearch.Location = new Point(364, 11);
            this.picGrouRuleSearch.Margin = new Padding(0);
            this.picGrouRuleSearch.Name = "picGrouRuleSearch";
            this.picGrouRuleSearch.Size = new Size(21, 21);
            this.picGrouRuleSearch.SizeMode = PictureBoxSizeMode.Zoom;
            this.picGrouRuleSearch.TabIndex = 63;
            this.picGrouRuleSearch.TabStop = false;
            this.picGrouRuleSearch.Click += new EventHandler(this.picGrouRuleSearch_Click);
            // 
            // herLine8
            // 
            this.herLine8.Dock = DockStyle.Right;
            this.herLine8.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine8.Location = new Point(399, 1);
            this.herLine8.Margin = new Padding(0);
            this.herLine8.Name = "herLine8";
            this.herLine8.PenWidth = 1;
            this.herLine8.Size = new Size(1, 38);
            this.herLine8.TabIndex = 3;
            this.herLine8.Text = "herLine8";
            // 
            // verLine8
            // 
            this.verLine8.Dock = DockStyle.Bottom;
            this.verLine8.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine8.Location = new Point(1, 39);
            this.verLine8.Margin = new Padding(0);
            this.verLine8.Name = "verLine8";
            this.verLine8.PenWidth = 1;
            this.verLine8.Size = new Size(399, 1);
            this.verLine8.TabIndex = 2;
            this.verLine8.Text = "verLine8";
            // 
            // verLine9
            // 
            this.verLine9.Dock = DockStyle.Top;
            this.verLine9.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine9.Location = new Point(1, 0);
            this.verLine9.Margin = new Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new Size(399, 1);
            this.verLine9.TabIndex = 1;
            this.verLine9.Text = "verLine9";
            // 
            // herLine9
            // 
            this.herLine9.Dock = DockStyle.Left;
            this.herLine9.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine9.Location = new Point(0, 0);
            this.herLine9.Margin = new Padding(0);
            this.herLine9.Name = "herLine9";
            this.herLine9.PenWidth = 1;
            this.herLine9.Size = new Size(1, 40);
            this.herLine9.TabIndex = 0;
            this.herLine9.Text = "herLine9";
            // 
            // btnNewRule
            // 
            this.btnNewRule.BackColor = Color.FromArgb(5, 133, 248);
            this.btnNewRule.FlatAppearance.BorderSize = 0;
            this.btnNewRule.FlatStyle = FlatStyle.Flat;
            this.btnNewRule.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnNewRule.ForeColor = Color.White;
            this.btnNewRule.Location = new Point(534, 95);
            this.btnNewRule.Margin = new Padding(0);
            this.btnNewRule.Name = "btnNewRule";
            this.btnNewRule.Size = new Size(200, 40);
            this.btnNewRule.TabIndex = 239;
            this.btnNewRule.TabStop = false;
            this.btnNewRule.Text = "新建规则";
            this.btnNewRule.UseVisualStyleBackColor = false;
            this.btnNewRule.Click += new EventHandler(this.btnNewRule_Click);
            // 
            // btnGroupSele
            // 
            this.btnGroupSele.BackColor = Color.FromArgb(5, 133, 248);
            this.btnGroupSele.FlatAppearance.BorderColor = Color.FromArgb(72, 139, 255);
            this.btnGroupSele.FlatStyle = FlatStyle.Flat;
            this.btnGroupSele.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnGroupSele.ForeColor = Color.White;
            this.btnGroupSele.Location = new Point(21, 96);
            this.btnGroupSele.Margin = new Padding(0);
            this.btnGroupSele.Name = "btnGroupSele";
            this.btnGroupSele.Size = new Size(200, 40);
            this.btnGroupSele.TabIndex = 238;
            this.btnGroupSele.TabStop = false;
            this.btnGroupSele.Text = "选择群聊";
            this.btnGroupSele.UseVisualStyleBackColor = false;
            this.btnGroupSele.Click += new EventHandler(this.btnGroupSele_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(530, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 21);
            this.label2.TabIndex = 235;
            this.label2.Text = "回复规则";
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(20, 61);
            this.label12.Name = "label12";
            this.label12.Size = new Size(122, 21);
            this.label12.TabIndex = 234;
            this.label12.Text = "特定群聊";
            // 
            // verLineTop
            // 
            this.verLineTop.ForeColor = Color.FromArgb(153, 153, 153);
            this.verLineTop.Location = new Point(20, 54);
            this.verLineTop.Margin = new Padding(0);
            this.verLineTop.Name = "verLineTop";
            this.verLineTop.PenWidth = 1;
            this.verLineTop.Size = new Size(1130, 1);
            this.verLineTop.TabIndex = 247;
            this.verLineTop.Text = "verLine";
            // 
            // lbSelAll
            // 
            this.lbSelAll.AutoSize = true;
            this.lbSelAll.BackColor = Color.FromArgb(240, 246, 255);
            this.lbSelAll.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbSelAll.Location = new Point(1099, 162);
            this.lbSelAll.Name = "lbSelAll";
            this.lbSelAll.Size = new Size(32, 17);
            this.lbSelAll.TabIndex = 253;
            this.lbSelAll.Text = "全选";
            // 
            // picOpAll
            // 
            this.picOpAll.Image = Resources.iconS_S__Close;
            this.picOpAll.Location = new Point(1134, 161);
            this.picOpAll.Margin = new Padding(0);
            this.picOpAll.Name = "picOpAll";
            this.picOpAll.Size = new Size(34, 20);
            this.picOpAll.SizeMode = PictureBoxSizeMode.Zoom;
            this.picOpAll.TabIndex = 252;
            this.picOpAll.TabStop = false;
            this.picOpAll.Tag = "0";
            this.picOpAll.Click += new EventHandler(this.picOpAll_Click);
            // 
            // lbSelNo
            // 
            this.lbSelNo.AutoSize = true;
            this.lbSelNo.BackColor = Color.FromArgb(240, 246, 255);
            this.lbSelNo.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbSelNo.Location = new Point(1087, 162);
            this.lbSelNo.Name = "lbSelNo";
            this.lbSelNo.Size = new Size(44, 17);
            this.lbSelNo.TabIndex = 254;
            this.lbSelNo.Text = "全不选";
            this.lbSelNo.Visible = false;
            // 
            // FrmRespondGroupKey
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1200, 570);
            this.Controls.Add(this.lbSelNo);
            this.Controls.Add(this.lbSelAll);
            this.Controls.Add(this.picOpAll);
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.picStopFunc);
            this.Controls.Add(this.lbStopFunc);
            this.Controls.Add(this.verLineTop);
            this.Controls.Add(this.lbNoRule);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvGroupData);
            this.Controls.Add(this.dgvRuleData);
            this.Controls.Add(this.panelGrouRuleSearch);
            this.Controls.Add(this.btnNewRule);
            this.Controls.Add(this.btnGroupSele);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmRespondGroupKey";
            this.Text = "群组回复";
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            ((ISupportInitialize)(this.picNameSearch)).EndInit();
            ((ISupportInitialize)(this.picStopFunc)).EndInit();
            ((ISupportInitialize)(this.dgvGroupData)).EndInit();
            ((ISupportInitialize)(this.dgvRuleData)).EndInit();
            this.panelGrouRuleSearch.ResumeLayout(false);
            this.panelGrouRuleSearch.PerformLayout();
            ((ISupportInitialize)(this.picGrouRuleSearch)).EndInit();
            ((ISupportInitialize)(this.picOpAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
