/*
 * Manages, for the current account, a whitelist of friends and a set of sensitive-word rules. Each
 * rule can be switched on singly or all at once, and a master switch covers the whole feature. On
 * load it reads the account's stored helper rows once and rebuilds the in-memory whitelist, the
 * started-rule dictionary dicDel and listDelHelp on the shared account object in CommonSysPara. It
 * then fills two grids from that state and from the full rule table. Grid rows carry identity in
 * their Tag (UserName for whitelist rows, rule Id for rule rows), and the click handlers use those
 * tags to keep the grids, the shared account state and the SQLite rows in step. Rule add/edit and
 * whitelist selection run in modal child dialogs, whose events call back here before the dialog is
 * closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Properties;
using LanteNix.Controls;
using LanteNix.SQLHelper.Entry;
using WeChat.NET.BLL;
using LanteNix.Event;
using System.Drawing;
using WeChat.NET;
using LanteNix.Objects;

namespace LanteNix.NewFrm
{
    public class FrmGroupDelete : Form
    {
        /// <summary>
        /// Key into CommonSysPara.dicMulAccount for the current account. It is set in the Load
        /// handler and refreshed before the whitelist is edited, so every handler assumes the form
        /// has already loaded.
        /// </summary>
        private string userName = "";
        /// <summary>
        /// Master list of every rule read from the rule table on load. The rule search filters this
        /// list and rebuilds the grid from it, so the grid may show only a subset.
        /// </summary>
        private List<DelEntry> BaseDelList = new List<DelEntry>();
        private IContainer components = null;
        private VerLine verLine1;
        private Label label4;
        private Button btnAddRules;
        private Button btnEditWhite;
        private DataGridView dgvRuleData;
        private Label lbNoDataFlg;
        private Label label1;
        private PictureBox picStopFunc;
        private Label lbStopFunc;
        private Label label3;
        private DataGridView dgvWhite;
        private Panel panelGroupSearch;
        private TextBox txtRuleName;
        private PictureBox picGroupSeach;
        private HerLine herLine14;
        private VerLine verLine14;
        private VerLine verLine15;
        private HerLine herLine15;
        private Panel panelName;
        private TextBox txtNickName;
        private PictureBox picNameSearch;
        private HerLine herLine3;
        private VerLine verLine4;
        private VerLine verLine5;
        private HerLine herLine4;
        private Label lbNoWhiteFlg;
        private DataGridViewTextBoxColumn whiteID;
        private DataGridViewTextBoxColumn whiteNickName;
        private DataGridViewTextBoxColumn whiteRemark;
        private DataGridViewTextBoxColumn whiteSex;
        private DataGridViewTextBoxColumn whiteProvence;
        private DataGridViewTextBoxColumn whiteCity;
        private DataGridViewTextBoxColumn whiteOperate;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn RuleName;
        private DataGridViewTextBoxColumn Groups;
        private DataGridViewTextBoxColumn Sensi;
        private DataGridViewTextBoxColumn Edit;
        private DataGridViewTextBoxColumn Del;
        private DataGridViewImageColumn Status;
        private Label lbSelAll;
        private PictureBox picOpAll;
        private Label lbSelNo;

        /// <summary>
        /// Data loading is attached to Load rather than done here, so the grids and labels created
        /// by InitializeComponent exist before they are filled.
        /// </summary>
        public FrmGroupDelete()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmSetDelete_Load);
        }

        private void FrmSetDelete_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnAddRules);
            CommonHelper.SetButton(btnEditWhite);
            // The current account name is resolved to its state key first, because every later
            // step reads dicMulAccount[userName].
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            //---------------------------------------------删除白名单------------------------------
            if (!CommonSysPara.dicMulAccount[userName].isLoadDelStrate)
            {
                // Stored helper rows are read only once per account. isLoadDelStrate is set
                // afterwards, so reopening this form does not append the same rows to listDelHelp
                // or the whitelist again.
                DataTable dt = SqliteBll.GetDelHelpByUser(CommonSysPara.mulCurrentName);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            // Only the first helper row's column 4 feeds the whitelist. It holds
                            // friend nicknames joined by '#': "A#B" splits into "A" and "B", the
                            // same format written by fopf_EventSeleFri and GetSeleNick.
                            string[] selects = dt.Rows[0][4].ToString().Split(new[] { "#" }, StringSplitOptions.None);
                            if (selects.Length > 0)
                            {
                                for (int j = 0; j < selects.Length; j++)
                                {
                                    // Each nickname is matched against the friend list and the
                                    // first friend with exactly that nickname is taken. Names with
                                    // no current friend are dropped, and a UserName is added only
                                    // if it is not already present.
                                    WXUser userTemp = CommonSysPara.dicMulAccount[userName].friendList.Find((w) => (w as WXUser).NickName == selects[j]) as WXUser;
                                    if (userTemp != null)
                                    {
                                        if (!CommonSysPara.dicMulAccount[userName].whiteList.Contains(userTemp.UserName))
                                        {
                                            CommonSysPara.dicMulAccount[userName].whiteList.Add(userTemp.UserName);
                                        }
                                    }
                                }
                            }
                        }
                        // Each helper row links a rule (column 2, the rule Id as text) to its
                        // groups (column 3) and its status (column 5).
                        DelHelper ds = new DelHelper();
                        ds.Id = dt.Rows[i][0].ToString();
                        ds.Del = dt.Rows[i][2].ToString();
                        ds.Groups = dt.Rows[i][3].ToString();
                        ds.Status = dt.Rows[i][5].ToString();
                        // Only rows with status "1" become started entries in dicDel, keyed by the
                        // rule Id text. The ContainsKey check keeps a second row for the same rule
                        // from throwing on Add.
                        if (dt.Rows[i][5].ToString() == "1")
                        {
                            if (!CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(ds.Del))
                            {
                                DelEntry de = new DelEntry();
                                de.Groups = ds.Groups;
                                de.Start = true;
                                CommonSysPara.dicMulAccount[userName].dicDel.Add(ds.Del, de);
                            }
                        }
                        // Every helper row, started or not, is kept in listDelHelp so later
                        // toggles can find its database Id to update.
                        CommonSysPara.dicMulAccount[userName].listDelHelp.Add(ds);
                    }
                }
                CommonSysPara.dicMulAccount[userName].isLoadDelStrate = true;
            }

            // Rows are shown only for whitelisted users still in the friend list. An entry whose
            // friend is gone stays in the whitelist but gets no row.
            if (CommonSysPara.dicMulAccount[userName].whiteList.Count > 0)
            {
                lbNoWhiteFlg.Visible = false;
                foreach (string item in CommonSysPara.dicMulAccount[userName].whiteList)
                {
                    WXUser userTemp = CommonSysPara.dicMulAccount[userName].friendList.Find((w) => (w as WXUser).UserName == item) as WXUser;
                    if (userTemp != null)
                    {
                        AddWhiteToDgv(userTemp);
                    }
                }
            }
            
            //-------------------------------------------删除规则-------------------------------
            DataTable newdt = SqliteBll.GetAllDel();
            if (newdt.Rows.Count > 0)
            {
                lbNoDataFlg.Visible = false;
                for (int j = 0; j < newdt.Rows.Count; j++)
                {
                    // Every rule in the table is listed with Start false. The on/off state
                    // actually shown comes from dicDel in AddDataToDgv, not from this entry.
                    DelEntry dh = new DelEntry();
                    dh.Id = int.Parse(newdt.Rows[j][0].ToString());
                    dh.DelRuleName = newdt.Rows[j][1].ToString();
                    dh.DelSensiKey = newdt.Rows[j][2].ToString();
                    dh.Start = false;
                    this.BaseDelList.Add(dh);
                    AddDataToDgv(dh);
                }
                // Clearing CurrentCell removes the default selection of the first row after the
                // grid is filled.
                this.dgvRuleData.CurrentCell = null;
            }
        }

        /// <summary>
        /// Appends one whitelist row. Its Tag keeps the UserName, which dgvWhite_CellClick reads to
        /// remove the entry. whiteID shows the 1-based position: the third row added shows 3.
        /// </summary>
        private void AddWhiteToDgv(WXUser userTemp)
        {
            int index = this.dgvWhite.Rows.Add();
            this.dgvWhite.Rows[index].Tag = userTemp.UserName;
            this.dgvWhite.Rows[index].Cells["whiteID"].Value = index + 1;
            this.dgvWhite.Rows[index].Cells["whiteNickName"].Value = userTemp.NickName;
            this.dgvWhite.Rows[index].Cells["whiteRemark"].Value = userTemp.RemarkName;
            // A Sex value of "1" maps to the first label; any other value, including an unset one,
            // maps to the second.
            this.dgvWhite.Rows[index].Cells["whiteSex"].Value = userTemp.Sex.ToString() == "1" ? "男" : "女";
            this.dgvWhite.Rows[index].Cells["whiteProvence"].Value = userTemp.Province;
            this.dgvWhite.Rows[index].Cells["whiteCity"].Value = userTemp.City;
            this.dgvWhite.Rows[index].Cells["whiteOperate"].Value = "〓";
        }

        /// <summary>
        /// Clicking the box clears the grey placeholder set in InitializeComponent and switches to
        /// black. A query the user has already typed is left alone.
        /// </summary>
        private void panelName_Click(object sender, EventArgs e)
        {
            if (txtNickName.Text == "搜索姓名或备注")
            {
                txtNickName.Focus();
                txtNickName.Text = string.Empty;
                txtNickName.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Leaving an empty box brings back the placeholder and grey colour. The search handlers
        /// treat that placeholder as no query.
        /// </summary>
        private void panelName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNickName.Text))
            {
                txtNickName.Text = "搜索姓名或备注";
                txtNickName.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Same placeholder handling as the name search, for the rule-name box.
        /// </summary>
        private void panelGroupSearch_Click(object sender, EventArgs e)
        {
            if (txtRuleName.Text == "搜索规则名称")
            {
                txtRuleName.Focus();
                txtRuleName.Text = string.Empty;
                txtRuleName.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restores the rule-name placeholder when the box is left empty.
        /// </summary>
        private void panelGroupSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRuleName.Text))
            {
                txtRuleName.Text = "搜索规则名称";
                txtRuleName.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Appends a rule row whose Tag holds the rule Id; every click handler parses it back with
        /// int.Parse. Groups and the on/off state come only from dicDel. A rule with no dicDel
        /// entry therefore shows a null Groups cell and the off icon, and the edit and enable paths
        /// check for exactly that null.
        /// </summary>
        private void AddDataToDgv(DelEntry de)
        {
            int index = dgvRuleData.Rows.Add();
            this.dgvRuleData.Rows[index].Tag = de.Id;
            this.dgvRuleData.Rows[index].Cells["ID"].Value = index + 1;
            this.dgvRuleData.Rows[index].Cells["RuleName"].Value = de.DelRuleName;
            this.dgvRuleData.Rows[index].Cells["Sensi"].Value = de.DelSensiKey;
            if (CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(de.Id.ToString()))
            {
                this.dgvRuleData.Rows[index].Cells["Groups"].Value = CommonSysPara.dicMulAccount[userName].dicDel[de.Id.ToString()].Groups;
                if (CommonSysPara.dicMulAccount[userName].dicDel[de.Id.ToString()].Start)
                {
                    // The Status cell Tag (1 or 0) is the state the toggle handlers read; the
                    // image only mirrors it.
                    this.dgvRuleData.Rows[index].Cells["Status"].Tag = 1;
                    this.dgvRuleData.Rows[index].Cells["Status"].Value = Resources.iconS_S_on;
                }
                else
                {
                    this.dgvRuleData.Rows[index].Cells["Status"].Tag = 0;
                    this.dgvRuleData.Rows[index].Cells["Status"].Value = Resources.iconS_S__Close;
                }
            }
            else
            {
                this.dgvRuleData.Rows[index].Cells["Status"].Tag = 0;
                this.dgvRuleData.Rows[index].Cells["Status"].Value = Resources.iconS_S__Close;
            }
            // The Edit and Del cells hold fixed text. Clicks are routed by column index in
            // dgvData_CellClick, not by this content.
            this.dgvRuleData.Rows[index].Cells["Edit"].Value = "A";
            this.dgvRuleData.Rows[index].Cells["Del"].Value = "〓";
        }

        /// <summary>
        /// Filters BaseDelList to rule names containing the trimmed query, using String.Contains,
        /// which is ordinal and case-sensitive. No match clears the grid and shows the empty label.
        /// </summary>
        private void picGroupSeach_Click(object sender, EventArgs e)
        {
            if (txtRuleName.Text != "搜索规则名称" && !string.IsNullOrEmpty(txtRuleName.Text))
            {
                List<DelEntry> dtSeleTemp = this.BaseDelList.FindAll((w) => w.DelRuleName.Contains(txtRuleName.Text.Trim()));
                if (dtSeleTemp.Count > 0)
                {
                    this.dgvRuleData.Rows.Clear();
                    if (this.lbNoDataFlg.Visible)
                    {
                        this.lbNoDataFlg.Visible = false;
                    }
                    foreach (DelEntry dt in dtSeleTemp)
                    {
                        DelEntry dh = dt;
                        AddDataToDgv(dh);
                    }
                }
                else
                {
                    this.lbNoDataFlg.Visible = true;
                    this.dgvRuleData.Rows.Clear();
                }
            }
            else
            {
                // With no query, the full list is restored only when the row count differs from
                // BaseDelList. For example, 2 rows shown out of 5 rebuilds all 5; equal counts
                // leave the grid as it is.
                if (dgvRuleData.Rows.Count != this.BaseDelList.Count)
                {
                    this.lbNoDataFlg.Visible = false;
                    this.dgvRuleData.Rows.Clear();
                    foreach (DelEntry delItem in BaseDelList)
                    {
                        DelEntry del = delItem;
                        AddDataToDgv(del);
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs on an icon click and, through the TextChanged wiring, on every change to the box,
        /// including when the placeholder is cleared or restored. Friends whose nickname or remark
        /// contains the text are found first, and only those in the whitelist are shown.
        /// </summary>
        private void picNameSearch_Click(object sender, EventArgs e)
        {
            if (txtNickName.Text != "搜索姓名或备注" && !string.IsNullOrEmpty(txtNickName.Text))
            {
                List<object> listSeleTemp = CommonSysPara.dicMulAccount[userName].friendList.FindAll((w) => (w as WXUser).NickName.Contains(txtNickName.Text) || (w as WXUser).RemarkName.Contains(txtNickName.Text));
                if (listSeleTemp.Count > 0)
                {
                    this.dgvWhite.Rows.Clear();
                    this.lbNoWhiteFlg.Visible = false;
                    foreach (object objtemp in listSeleTemp)
                    {
                        WXUser us = objtemp as WXUser;
                        if (us != null)
                        {
                            if (CommonSysPara.dicMulAccount[userName].whiteList.Contains(us.UserName))
                            {
                                AddWhiteToDgv(us);
                            }
                        }
                    }
                }
                else
                {
                    this.dgvWhite.Rows.Clear();
                    this.lbNoWhiteFlg.Visible = true;
                }
            }
            else
            {
                // With no query, the full whitelist is rebuilt only when fewer rows are shown than
                // there are whitelist entries.
                if (this.dgvWhite.Rows.Count < CommonSysPara.dicMulAccount[userName].whiteList.Count)
                {
                    this.dgvWhite.Rows.Clear();
                    this.lbNoWhiteFlg.Visible = false;
                    if (CommonSysPara.dicMulAccount[userName].whiteList.Count > 0)
                    {
                        foreach (string item in CommonSysPara.dicMulAccount[userName].whiteList)
                        {
                            WXUser userTemp = CommonSysPara.dicMulAccount[userName].friendList.Find((w) => (w as WXUser).UserName == item) as WXUser;
                            if (userTemp != null)
                            {
                                AddWhiteToDgv(userTemp);
                            }
                        }
                    }
                    else
                    {
                        this.lbNoWhiteFlg.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// userName is re-read here so the dialog and its callback use the account that is current
        /// at the click. The whitelist list itself is handed to the dialog.
        /// </summary>
        private void btnEditWhite_Click(object sender, EventArgs e)
        {
            this.userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            FrmOperateFriend fopf = new FrmOperateFriend(CommonSysPara.mulCurrentName, CommonSysPara.dicMulAccount[userName].whiteList);
            fopf.StartPosition = FormStartPosition.CenterParent;
            fopf.EventSeleFri += new FrmOperateFriend.DelSeleFri(fopf_EventSeleFri);
            fopf.ShowDialog();
        }

        /// <summary>
        /// Called by the friend dialog with the new selection. The selection replaces the account's
        /// whitelist outright before the grid is rebuilt.
        /// </summary>
        private void fopf_EventSeleFri(object sender, EventSelectFriend e)
        {
            //有更新
            #region---删除监控白名单
            CommonSysPara.dicMulAccount[userName].whiteList = e.SelectList;
            string seleFirend = string.Empty;
            if (CommonSysPara.dicMulAccount[userName].whiteList.Count > 0)
            {
                this.lbNoWhiteFlg.Visible = false;
                this.dgvWhite.Rows.Clear();
                foreach (string item in CommonSysPara.dicMulAccount[userName].whiteList)
                {
                    WXUser userTemp = CommonSysPara.dicMulAccount[userName].friendList.Find((w) => (w as WXUser).UserName == item) as WXUser;
                    if (userTemp != null)
                    {
                        AddWhiteToDgv(userTemp);
                        // Display names are collected for storage: friends A and B give "A#B#",
                        // which is trimmed below to "A#B", the form the account loads split on '#'.
                        seleFirend = seleFirend + userTemp.ShowName + "#";
                    }
                }
                try
                {
                    seleFirend = seleFirend.TrimEnd(new Char[] { '#' });
                    // An existing helper row for the account is updated. If there is none, a new
                    // helper is inserted and kept in listDelHelp with the Id the insert returns,
                    // so the next save takes the update path.
                    if (CommonSysPara.dicMulAccount[userName].listDelHelp.Count > 0)
                    {
                        SqliteBll.UpdateDelHelp(seleFirend);
                    }
                    else
                    {
                        DelHelper de = new DelHelper();
                        de.User = CommonSysPara.mulCurrentName;
                        de.Friends = seleFirend;
                        de.Id = SqliteBll.InsertDelHelp(de).ToString();
                        CommonSysPara.dicMulAccount[userName].listDelHelp.Add(de);
                    }
                }
                catch (Exception)
                {
                    // A failed save is only logged; the in-memory whitelist and the grid keep the
                    // new selection.
                    LogUtil.WriteLog("更新监控删除好友列表失败！");
                }
            }
            #endregion
            (sender as FrmOperateFriend).Close();
        }

        private void btnAddRules_Click(object sender, System.EventArgs e)
        {
            // The empty label is hidden up front, since the dialog callback normally appends a new
            // rule row.
            if (this.lbNoDataFlg.Visible)
            {
                this.lbNoDataFlg.Visible = false;
            }
            AddOrEditRule(-1, null);
        }

        /// <summary>
        /// p1 is -1 for a new rule or the grid row index for an edit; p2 carries the current values
        /// and is null for a new rule. Both go to the dialog and come back as
        /// EventDelRule.AddOrEdit and Del.
        /// </summary>
        private void AddOrEditRule(int p1, DelEntry p2)
        {
            FrmOperateDelRule fodr = new FrmOperateDelRule(userName, p1, p2);
            fodr.StartPosition = FormStartPosition.CenterParent;
            fodr.EventRule += new FrmOperateDelRule.DelRule(fodr_EventRule);
            fodr.ShowDialog();
        }

        private void fodr_EventRule(object sender, EventDelRule e)
        {
            DelEntry dh = new DelEntry();
            dh = e.Del;
            // For AddOrEdit -1 the returned rule is started at once, added to dicDel if its Id is
            // new, to BaseDelList, and appended to the grid. Any other value is the row index to
            // overwrite. The BaseDelList entry and a matching dicDel entry then take the new name
            // and words, dicDel the groups too, and Start stays unchanged.
            if (e.AddOrEdit == -1)
            {
                dh.Start = true;
                if (!CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(dh.Id.ToString()))
                {
                    CommonSysPara.dicMulAccount[userName].dicDel.Add(dh.Id.ToString(), dh);
                }
                this.BaseDelList.Add(dh);
                AddDataToDgv(dh);
            }
            else
            {
                DelEntry baseDel = this.BaseDelList.Find((w) => w.Id == dh.Id);
                baseDel.DelRuleName = dh.DelRuleName;
                baseDel.DelSensiKey = dh.DelSensiKey;
                this.dgvRuleData.Rows[e.AddOrEdit].Cells["RuleName"].Value = dh.DelRuleName;
                this.dgvRuleData.Rows[e.AddOrEdit].Cells["Sensi"].Value = dh.DelSensiKey;
                this.dgvRuleData.Rows[e.AddOrEdit].Cells["Groups"].Value = dh.Groups;
                if (CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(dh.Id.ToString()))
                {
                    CommonSysPara.dicMulAccount[userName].dicDel[dh.Id.ToString()].DelRuleName = dh.DelRuleName;
                    CommonSysPara.dicMulAccount[userName].dicDel[dh.Id.ToString()].DelSensiKey = dh.DelSensiKey;
                    CommonSysPara.dicMulAccount[userName].dicDel[dh.Id.ToString()].Groups = dh.Groups;
                }
            }
            (sender as FrmOperateDelRule).Close();
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the operation columns of rows are handled, not their headers. Positions follow
            // the AddRange order in InitializeComponent: 4 is Edit, 5 is Del, 6 is Status. index
            // is the rule Id from the row Tag, not the row position.
            if (e.ColumnIndex >= 4 && e.RowIndex >= 0)
            {
                int index = int.Parse(this.dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                switch (e.ColumnIndex)
                {
                    case 4:
                        // Takes a snapshot of the row's values for the edit dialog. Null Groups
                        // and Sensi cells become empty strings, and the on/off state is read from
                        // the Status cell Tag.
                        DelEntry getValue = new DelEntry();
                        getValue.Id = int.Parse(this.dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                        getValue.DelRuleName = this.dgvRuleData.Rows[e.RowIndex].Cells["RuleName"].Value.ToString();
                        getValue.Groups = this.dgvRuleData.Rows[e.RowIndex].Cells["Groups"].Value == null ? "" : this.dgvRuleData.Rows[e.RowIndex].Cells["Groups"].Value.ToString();
                        getValue.DelSensiKey = this.dgvRuleData.Rows[e.RowIndex].Cells["Sensi"].Value == null ? "" : this.dgvRuleData.Rows[e.RowIndex].Cells["Sensi"].Value.ToString();
                        if (this.dgvRuleData.Rows[e.RowIndex].Cells["Status"].Tag.ToString() == "0")
                        {
                            getValue.Start = false;
                        }
                        else
                        {
                            getValue.Start = true;
                        }
                        this.AddOrEditRule(e.RowIndex, getValue);
                        break;
                    case 5:
                        // Deletion removes the rule from BaseDelList and from the rule table. It
                        // stops the rule by setting Start false on its dicDel entry, which stays
                        // in the dictionary, and deletes the rule's helper row.
                        DelEntry delFind = BaseDelList.Find((w) => w.Id == index);
                        BaseDelList.Remove(delFind);
                        SqliteBll.DeleteDelByID(index);
                        if (CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(index.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start = false;
                        }
                        // The helper lookup reads the row Tag before RemoveAt below. After the
                        // removal, e.RowIndex would point at the next row or past the end.
                        DelHelper delHel = CommonSysPara.dicMulAccount[userName].listDelHelp.Find((w) => w.Del == this.dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                        if (delHel != null)
                        {
                            SqliteBll.DeleteDelHelpByID(int.Parse(delHel.Id));
                            CommonSysPara.dicMulAccount[userName].listDelHelp.Remove(delHel);
                        }
                        dgvRuleData.Rows.RemoveAt(e.RowIndex);
                        // With no rows left the empty label shows; otherwise UpdateDgvIndex is
                        // called with the removed row's position.
                        if (!(this.dgvRuleData.Rows.Count > 0))
                        {
                            lbNoDataFlg.Visible = true;
                        }
                        else
                        {
                            CommonHelper.UpdateDgvIndex(dgvRuleData, e.RowIndex, 0);
                        }
                        break;
                    case 6:
                        // Turning a rule on requires a non-empty value in column 2, the Groups
                        // column. A null or empty value shows a warning, and break leaves the
                        // switch before anything is changed or saved.
                        if (this.dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
                        {
                            if (this.dgvRuleData.Rows[e.RowIndex].Cells[2].Value == null)
                            {
                                CommonHelper.ShowWarnInfo("请先编辑敏感词信息！");
                                break;
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(this.dgvRuleData.Rows[e.RowIndex].Cells[2].Value.ToString()))
                                {
                                    CommonHelper.ShowWarnInfo("请先编辑敏感词信息！");
                                    break;
                                }
                            }
                            this.dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 1;
                            this.dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.iconS_S_on;
                            // An existing dicDel entry is simply started. Otherwise a new started
                            // entry is built from the row's cells and added under the rule Id
                            // text.
                            if (CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(index.ToString()))
                            {
                                CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start = true;
                            }
                            else
                            {
                                DelEntry dt = new DelEntry();
                                dt.Id = int.Parse(this.dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                                dt.Groups = this.dgvRuleData.Rows[e.RowIndex].Cells["Groups"].Value.ToString();
                                dt.DelRuleName = this.dgvRuleData.Rows[e.RowIndex].Cells["RuleName"].Value.ToString();
                                dt.DelSensiKey = this.dgvRuleData.Rows[e.RowIndex].Cells["Sensi"].Value.ToString();
                                dt.Start = true;
                                CommonSysPara.dicMulAccount[userName].dicDel.Add(index.ToString(), dt);
                            }
                        }
                        else
                        {
                            this.dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 0;
                            this.dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.iconS_S__Close;
                            if (CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(index.ToString()))
                            {
                                CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start = false;
                            }
                        }
                        // The new state is written only when a helper row exists for this rule;
                        // rules without one change in memory only.
                        DelHelper itemHelper = CommonSysPara.dicMulAccount[userName].listDelHelp.Find((w) => w.Del == this.dgvRuleData.Rows[e.RowIndex].Tag.ToString());
                        if (itemHelper != null)
                        {
                            //数据库操作
                            SqliteBll.UpdateDelHelp(int.Parse(itemHelper.Id), CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start ? 1 : 0);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// The label text holds the state. From the "open" text, a confirmation dialog is shown
        /// and the change waits for its callback. From any other text, the switch returns straight
        /// to "open" with delFlg true and Tag 1.
        /// </summary>
        private void picStopFunc_Click(object sender, EventArgs e)
        {
            if (lbStopFunc.Text == "监控规则已开启")
            {
                FrmInfoWarn fwarn = new FrmInfoWarn("提示", string.Format("确认要关闭{0}监控规则吗？", "删除"), 2);
                fwarn.StartPosition = FormStartPosition.CenterParent;
                fwarn.EventClick += new FrmInfoWarn.DelBtnClick(frmInfoWarn_EventClick);
                fwarn.ShowDialog();
            }
            else
            {
                lbStopFunc.Text = "监控规则已开启";
                CommonSysPara.dicMulAccount[userName].delFlg = true;
                picStopFunc.Tag = 1;
                picStopFunc.Image = Resources.iconF_On;
            }
        }

        void frmInfoWarn_EventClick(object sender, EventBtnClick e)
        {
            // Only result 2 from the confirmation dialog applies the change: the label, icon and
            // Tag 0 are updated through Invoke on each control, and delFlg becomes false. The
            // dialog is closed whatever the result.
            if (e.Result == 2)
            {
                lbStopFunc.Invoke(new Action(delegate
                {
                    lbStopFunc.Text = "监控规则已关闭";
                }
                ));
                picStopFunc.Invoke(new Action(delegate
                {
                    picStopFunc.Tag = 0;
                    picStopFunc.Image = Resources.iconF_Close;
                }
                ));
                CommonSysPara.dicMulAccount[userName].delFlg = false;
            }
            (sender as FrmInfoWarn).Close();
        }

        void dgvWhite_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 6, the operation column, removes a friend; its header does nothing. The
            // row Tag (UserName) is removed from the whitelist and the remaining whitelist is
            // saved as a nickname string before the row is removed.
            if (e.ColumnIndex >= 6 && e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case 6:
                        if (CommonSysPara.dicMulAccount[userName].whiteList.Contains(this.dgvWhite.Rows[e.RowIndex].Tag.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].whiteList.Remove(this.dgvWhite.Rows[e.RowIndex].Tag.ToString());
                            SqliteBll.UpdateDelHelp(GetSeleNick());
                        }
                        this.dgvWhite.Rows.RemoveAt(e.RowIndex);
                        if (!(this.dgvWhite.Rows.Count > 0))
                        {
                            this.lbNoWhiteFlg.Visible = true;
                        }
                        else
                        {
                            CommonHelper.UpdateDgvIndex(this.dgvWhite,e.RowIndex,0);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the stored whitelist string from dicNameUser. For example, whitelist [u1, u2]
        /// with only u1 mapped to "A" gives "A". Users missing from dicNameUser are skipped, and an
        /// empty whitelist gives an empty string.
        /// </summary>
        private string GetSeleNick()
        {
            string white=string.Empty;
            foreach (string item in CommonSysPara.dicMulAccount[userName].whiteList)
            {
                if (CommonSysPara.dicMulAccount[userName].dicNameUser.ContainsKey(item))
                {
                    white = white + CommonSysPara.dicMulAccount[userName].dicNameUser[item] + "#";
                }
            }
            white = white.TrimEnd(new char[] { '#' });
            return white;
        }

        private void picOpAll_Click(object sender, EventArgs e)
        {
            int index;
            // picOpAll.Tag starts as the string "0" and is later set to int 1 or 0, so it is
            // compared through ToString; Status cell Tags are read the same way.
            if (this.picOpAll.Tag.ToString() == "0")
            {
                picOpAll.Tag = 1;
                picOpAll.Image = Resources.iconS_S_on;
                // Only one label shows at a time: the select-all label while the switch is off and
                // the select-none label while it is on.
                lbSelAll.Visible = false;
                lbSelNo.Visible = true;
                // Enable pass: each off row with a non-empty Groups cell is started in the grid
                // and in dicDel, so rows [off, on, off with empty Groups] end as [on, on, off]. A
                // skipped row also skips its save through continue; every other row with a helper
                // row gets its state saved.
                for (int i = 0; i < dgvRuleData.Rows.Count; i++)
                {
                    index = int.Parse(this.dgvRuleData.Rows[i].Tag.ToString());
                    if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
                    {
                        if (this.dgvRuleData.Rows[i].Cells[2].Value == null)
                        {
                            continue;
                        }
                        if (string.IsNullOrEmpty(this.dgvRuleData.Rows[i].Cells[2].Value.ToString()))
                        {
                            continue;
                        }
                        this.dgvRuleData.Rows[i].Cells["Status"].Tag = 1;
                        this.dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S_on;
                        if (CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(index.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start = true;
                        }
                        else
                        {
                            DelEntry dt = new DelEntry();
                            dt.Id = int.Parse(this.dgvRuleData.Rows[i].Tag.ToString());
                            dt.Groups = this.dgvRuleData.Rows[i].Cells["Groups"].Value.ToString();
                            dt.DelRuleName = this.dgvRuleData.Rows[i].Cells["RuleName"].Value.ToString();
                            dt.DelSensiKey = this.dgvRuleData.Rows[i].Cells["Sensi"].Value.ToString();
                            dt.Start = true;
                            CommonSysPara.dicMulAccount[userName].dicDel.Add(index.ToString(), dt);
                        }
                    }
                    DelHelper itemHelper = CommonSysPara.dicMulAccount[userName].listDelHelp.Find((w) => w.Del == this.dgvRuleData.Rows[i].Tag.ToString());
                    if (itemHelper != null)
                    {
                        //数据库操作
                        SqliteBll.UpdateDelHelp(int.Parse(itemHelper.Id), CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start ? 1 : 0);
                    }
                }
            }
            else
            {
                picOpAll.Tag = 0;
                picOpAll.Image = Resources.iconS_S__Close;
                lbSelAll.Visible = true;
                lbSelNo.Visible = false;
                // Disable pass: every on row is switched off in the grid and in dicDel, then each
                // row's state is saved where a helper row exists.
                for (int i = 0; i < dgvRuleData.Rows.Count; i++)
                {
                    index = int.Parse(this.dgvRuleData.Rows[i].Tag.ToString());
                    if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "1")
                    {
                        this.dgvRuleData.Rows[i].Cells["Status"].Tag = 0;
                        this.dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S__Close;
                        if (CommonSysPara.dicMulAccount[userName].dicDel.ContainsKey(index.ToString()))
                        {
                            CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start = false;
                        }
                    }
                    DelHelper itemHelper = CommonSysPara.dicMulAccount[userName].listDelHelp.Find((w) => w.Del == this.dgvRuleData.Rows[i].Tag.ToString());
                    if (itemHelper != null)
                    {
                        //数据库操作
                        SqliteBll.UpdateDelHelp(int.Parse(itemHelper.Id), CommonSysPara.dicMulAccount[userName].dicDel[index.ToString()].Start ? 1 : 0);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The column order set here fixes the indexes the click handlers switch
        /// on. txtNickName.TextChanged is wired to picNameSearch_Click so the whitelist filters as
        /// you type, while the rule search runs only on its icon click. Each search panel and its
        /// text box share the same Click and Leave placeholder handlers. The master switch starts
        /// with the "open" text and Tag "0", the select-all switch starts with Tag "0", and the
        /// select-none label starts hidden.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGroupDelete));
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            this.label4 = new Label();
            this.btnAddRules = new Button();
            this.btnEditWhite = new Button();
            this.dgvRuleData = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.RuleName = new DataGridViewTextBoxColumn();
            this.Groups = new DataGridViewTextBoxColumn();
            this.Sensi = new DataGridViewTextBoxColumn();
            this.Edit = new DataGridViewTextBoxColumn();
            this.Del = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewImageColumn();
            this.lbNoDataFlg = new Label();
            this.label1 = new Label();
            this.picStopFunc = new PictureBox();
            this.lbStopFunc = new Label();
            this.label3 = new Label();
            this.dgvWhite = new DataGridView();
            this.whiteID = new DataGridViewTextBoxColumn();
            this.whiteNickName = new DataGridViewTextBoxColumn();
            this.whiteRemark = new DataGridViewTextBoxColumn();
            this.whiteSex = new DataGridViewTextBoxColumn();
            this.whiteProvence = new DataGridViewTextBoxColumn();
            this.whiteCity = new DataGridViewTextBoxColumn();
            this.whiteOperate = new DataGridViewTextBoxColumn();
            this.panelGroupSearch = new Panel();
            this.txtRuleName = new TextBox();
            this.picGroupSeach = new PictureBox();
            this.herLine14 = new HerLine();
            this.verLine14 = new VerLine();
            this.verLine15 = new VerLine();
            this.herLine15 = new HerLine();
            this.panelName = new Panel();
            this.txtNickName = new TextBox();
            this.picNameSearch = new PictureBox();
            this.herLine3 = new HerLine();
            this.verLine4 = new VerLine();
            this.verLine5 = new VerLine();
            this.herLine4 = new HerLine();
            this.lbNoWhiteFlg = new Label();
            this.verLine1 = new VerLine();
            this.lbSelAll = new Label();
            this.picOpAll = new PictureBox();
            this.lbSelNo = new Label();
            ((ISupportInitialize)(this.dgvRuleData)).BeginInit();
            ((ISupportInitialize)(this.picStopFunc)).BeginInit();
            ((ISupportInitialize)(this.dgvWhite)).BeginInit();
            this.panelGroupSearch.SuspendLayout();
            ((ISupportInitialize)(this.picGroupSeach)).BeginInit();
            this.panelName.SuspendLayout();
            ((ISupportInitialize)(this.picNameSearch)).BeginInit();
            ((ISupportInitialize)(this.picOpAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(20, 61);
            this.label4.Margin = new Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(106, 21);
            this.label4.TabIndex = 174;
            this.label4.Text = "删除白名单";
            // 
            // btnAddRules
            // 
            this.btnAddRules.BackColor = Color.FromArgb(5, 133, 248);
            this.btnAddRules.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            this.btnAddRules.FlatStyle = FlatStyle.Flat;
            this.btnAddRules.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnAddRules.ForeColor = Color.White;
            this.btnAddRules.Location = new Point(608, 93);
            this.btnAddRules.Margin = new Padding(0);
            this.btnAddRules.Name = "btnAddRules";
            this.btnAddRules.Size = new Size(200, 40);
            this.btnAddRules.TabIndex = 177;
            this.btnAddRules.TabStop = false;
            this.btnAddRules.Text = "添加规则";
            this.btnAddRules.UseVisualStyleBackColor = false;
            this.btnAddRules.Click += new EventHandler(this.btnAddRules_Click);
            // 
            // btnEditWhite
            // 
            this.btnEditWhite.BackColor = Color.FromArgb(5, 133, 248);
            this.btnEditWhite.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            this.btnEditWhite.FlatStyle = FlatStyle.Flat;
            this.btnEditWhite.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnEditWhite.ForeColor = Color.White;
            this.btnEditWhite.Location = new Point(20, 93);
            this.btnEditWhite.Margin = new Padding(0);
            this.btnEditWhite.Name = "btnEditWhite";
            this.btnEditWhite.Size = new Size(200, 40);
            this.btnEditWhite.TabIndex = 178;
            this.btnEditWhite.TabStop = false;
            this.btnEditWhite.Text = "编辑白名单";
            this.btnEditWhite.UseVisualStyleBackColor = false;
            this.btnEditWhite.Click += new EventHandler(this.btnEditWhite_Click);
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
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvRuleData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRuleData.ColumnHeadersHeight = 39;
            this.dgvRuleData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRuleData.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.RuleName,
            this.Groups,
            this.Sensi,
            this.Edit,
            this.Del,
            this.Status});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightGray;
            dataGridViewCellStyle2.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvRuleData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRuleData.EnableHeadersVisualStyles = false;
            this.dgvRuleData.Location = new Point(608, 150);
            this.dgvRuleData.Margin = new Padding(0);
            this.dgvRuleData.Name = "dgvRuleData";
            this.dgvRuleData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle3.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvRuleData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRuleData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 246, 255);
            this.dgvRuleData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvRuleData.RowTemplate.Height = 39;
            this.dgvRuleData.ScrollBars = ScrollBars.Vertical;
            this.dgvRuleData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRuleData.ShowEditingIcon = false;
            this.dgvRuleData.Size = new Size(574, 389);
            this.dgvRuleData.TabIndex = 200;
            this.dgvRuleData.CellClick += new DataGridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // ID
            // 
            dataGridViewCellStyle5.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 58;
            // 
            // RuleName
            // 
            dataGridViewCellStyle6.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.RuleName.DefaultCellStyle = dataGridViewCellStyle6;
            this.RuleName.HeaderText = "规则名称";
            this.RuleName.Name = "RuleName";
            this.RuleName.ReadOnly = true;
            this.RuleName.Width = 80;
            // 
            // Groups
            // 
            dataGridViewCellStyle7.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            this.Groups.DefaultCellStyle = dataGridViewCellStyle7;
            this.Groups.HeaderText = "监控群";
            this.Groups.Name = "Groups";
            this.Groups.ReadOnly = true;
            this.Groups.Width = 115;
            // 
            // Sensi
            // 
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            this.Sensi.DefaultCellStyle = dataGridViewCellStyle8;
            this.Sensi.HeaderText = "敏感词";
            this.Sensi.Name = "Sensi";
            this.Sensi.ReadOnly = true;
            this.Sensi.Width = 180;
            // 
            // Edit
            // 
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(72, 139, 255);
            dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(72, 139, 255);
            this.Edit.DefaultCellStyle = dataGridViewCellStyle9;
            this.Edit.HeaderText = "操作";
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 40;
            // 
            // Del
            // 
            dataGridViewCellStyle10.ForeColor = Color.Red;
            dataGridViewCellStyle10.SelectionForeColor = Color.Red;
            this.Del.DefaultCellStyle = dataGridViewCellStyle10;
            this.Del.HeaderText = "";
            this.Del.Name = "Del";
            this.Del.ReadOnly = true;
            this.Del.Width = 40;
            // 
            // Status
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.ForeColor = Color.Black;
            dataGridViewCellStyle11.NullValue = resources.GetObject("dataGridViewCellStyle11.NullValue");
            dataGridViewCellStyle11.SelectionForeColor = Color.Black;
            this.Status.DefaultCellStyle = dataGridViewCellStyle11;
            this.Status.HeaderText = "";
            this.Status.Image = Resources._11;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = DataGridViewTriState.True;
            this.Status.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Status.Width = 58;
            // 
            // lbNoDataFlg
            // 
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new Point(847, 211);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new Size(56, 17);
            this.lbNoDataFlg.TabIndex = 202;
            this.lbNoDataFlg.Text = "暂无数据";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(153, 153, 153);
            this.label1.Location = new Point(20, 540);
            this.label1.Name = "label1";
            this.label1.Size = new Size(215, 21);
            this.label1.TabIndex = 219;
            this.label1.Text = "白名单中的好友不受删除规则影响";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // picStopFunc
            // 
            this.picStopFunc.Cursor = Cursors.Hand;
            this.picStopFunc.Image = Resources.iconF_On;
            this.picStopFunc.Location = new Point(1097, 17);
            this.picStopFunc.Margin = new Padding(0);
            this.picStopFunc.Name = "picStopFunc";
            this.picStopFunc.Size = new Size(50, 30);
            this.picStopFunc.TabIndex = 221;
            this.picStopFunc.TabStop = false;
            this.picStopFunc.Tag = "0";
            this.picStopFunc.Click += new EventHandler(this.picStopFunc_Click);
            // 
            // lbStopFunc
            // 
            this.lbStopFunc.AutoSize = true;
            this.lbStopFunc.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbStopFunc.ForeColor = Color.Black;
            this.lbStopFunc.Location = new Point(988, 21);
            this.lbStopFunc.Name = "lbStopFunc";
            this.lbStopFunc.Size = new Size(106, 21);
            this.lbStopFunc.TabIndex = 220;
            this.lbStopFunc.Text = "监控规则已开启";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(604, 61);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 21);
            this.label3.TabIndex = 222;
            this.label3.Text = "删除规则";
            // 
            // dgvWhite
            // 
            this.dgvWhite.AllowUserToAddRows = false;
            this.dgvWhite.AllowUserToDeleteRows = false;
            this.dgvWhite.AllowUserToOrderColumns = true;
            this.dgvWhite.AllowUserToResizeColumns = false;
            this.dgvWhite.AllowUserToResizeRows = false;
            this.dgvWhite.BackgroundColor = Color.White;
            this.dgvWhite.BorderStyle = BorderStyle.None;
            this.dgvWhite.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvWhite.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle12.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            this.dgvWhite.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvWhite.ColumnHeadersHeight = 39;
            this.dgvWhite.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvWhite.Columns.AddRange(new DataGridViewColumn[] {
            this.whiteID,
            this.whiteNickName,
            this.whiteRemark,
            this.whiteSex,
            this.whiteProvence,
            this.whiteCity,
            this.whiteOperate});
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.LightGray;
            dataGridViewCellStyle13.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle13.SelectionForeColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            this.dgvWhite.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvWhite.EnableHeadersVisualStyles = false;
            this.dgvWhite.Location = new Point(20, 150);
            this.dgvWhite.Margin = new Padding(0);
            this.dgvWhite.Name = "dgvWhite";
            this.dgvWhite.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle14.Font = new Font("SimSun", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.dgvWhite.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvWhite.RowHeadersVisible = false;
            dataGridViewCellStyle15.BackColor = Color.FromArgb(240, 246, 255);
            this.dgvWhite.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvWhite.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvWhite.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvWhite.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgvWhite.RowTemplate.Height = 39;
            this.dgvWhite.ScrollBars = ScrollBars.Vertical;
            this.dgvWhite.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvWhite.ShowEditingIcon = false;
            this.dgvWhite.Size = new Size(574, 389);
            this.dgvWhite.TabIndex = 223;
            this.dgvWhite.CellClick += new DataGridViewCellEventHandler(this.dgvWhite_CellClick);
            // 
            // whiteID
            // 
            dataGridViewCellStyle16.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = Color.Black;
            dataGridViewCellStyle16.SelectionForeColor = Color.Black;
            this.whiteID.DefaultCellStyle = dataGridViewCellStyle16;
            this.whiteID.HeaderText = "序号";
            this.whiteID.Name = "whiteID";
            this.whiteID.ReadOnly = true;
            this.whiteID.Width = 58;
            // 
            // whiteNickName
            // 
            dataGridViewCellStyle17.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = Color.Black;
            dataGridViewCellStyle17.SelectionForeColor = Color.Black;
            this.whiteNickName.DefaultCellStyle = dataGridViewCellStyle17;
            this.whiteNickName.HeaderText = "昵称";
            this.whiteNickName.Name = "whiteNickName";
            this.whiteNickName.ReadOnly = true;
            this.whiteNickName.Width = 125;
            // 
            // whiteRemark
            // 
            dataGridViewCellStyle18.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = Color.Black;
            dataGridViewCellStyle18.SelectionForeColor = Color.Black;
            this.whiteRemark.DefaultCellStyle = dataGridViewCellStyle18;
            this.whiteRemark.HeaderText = "备注";
            this.whiteRemark.Name = "whiteRemark";
            this.whiteRemark.ReadOnly = true;
            this.whiteRemark.Width = 125;
            // 
            // whiteSex
            // 
            dataGridViewCellStyle19.ForeColor = Color.Black;
            dataGridViewCellStyle19.SelectionForeColor = Color.Black;
            this.whiteSex.DefaultCellStyle = dataGridViewCellStyle19;
            this.whiteSex.HeaderText = "性别";
            this.whiteSex.Name = "whiteSex";
            this.whiteSex.ReadOnly = true;
            this.whiteSex.Width = 58;
            // 
            // whiteProvence
            // 
            dataGridViewCellStyle20.ForeColor = Color.Black;
            dataGridViewCellStyle20.SelectionForeColor = Color.Black;
            this.whiteProvence.DefaultCellStyle = dataGridViewCellStyle20;
            this.whiteProvence.HeaderText = "省份";
            this.whiteProvence.Name = "whiteProvence";
            this.whiteProvence.ReadOnly = true;
            this.whiteProvence.Width = 70;
            // 
            // whiteCity
            // 
            dataGridViewCellStyle21.ForeColor = Color.Black;
            dataGridViewCellStyle21.SelectionForeColor = Color.Black;
            this.whiteCity.DefaultCellStyle = dataGridViewCellStyle21;
            this.whiteCity.HeaderText = "城市";
            this.whiteCity.Name = "whiteCity";
            this.whiteCity.ReadOnly = true;
            this.whiteCity.Width = 70;
            // 
            // whiteOperate
            // 
            dataGridViewCellStyle22.ForeColor = Color.Red;
            dataGridViewCellStyle22.SelectionForeColor = Color.Red;
            this.whiteOperate.DefaultCellStyle = dataGridViewCellStyle22;
            this.whiteOperate.HeaderText = "操作";
            this.whiteOperate.Name = "whiteOperate";
            this.whiteOperate.ReadOnly = true;
            this.whiteOperate.Width = 58;
            // 
            // panelGroupSearch
            // 
            this.panelGroupSearch.BackColor = Color.White;
            this.panelGroupSearch.Controls.Add(this.txtRuleName);
            this.panelGroupSearch.Controls.Add(this.picGroupSeach);
            this.panelGroupSearch.Controls.Add(this.herLine14);
            this.panelGroupSearch.Controls.Add(this.verLine14);
            this.panelGroupSearch.Controls.Add(this.verLine15);
            this.panelGroupSearch.Controls.Add(this.herLine15);
            this.panelGroupSearch.Location = new Point(849, 94);
            this.panelGroupSearch.Margin = new Padding(0);
            this.panelGroupSearch.Name = "panelGroupSearch";
            this.panelGroupSearch.Size = new Size(333, 40);
            this.panelGroupSearch.TabIndex = 224;
            this.panelGroupSearch.Click += new EventHandler(this.panelGroupSearch_Click);
            this.panelGroupSearch.Leave += new EventHandler(this.panelGroupSearch_Leave);
            // 
            // txtRuleName
            // 
            this.txtRuleName.BorderStyle = BorderStyle.None;
            this.txtRuleName.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtRuleName.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtRuleName.Location = new Point(10, 12);
            this.txtRuleName.Margin = new Padding(3, 0, 0, 0);
            this.txtRuleName.Name = "txtRuleName";
            this.txtRuleName.Size = new Size(226, 16);
            this.txtRuleName.TabIndex = 70;
            this.txtRuleName.TabStop = false;
            this.txtRuleName.Text = "搜索规则名称";
            this.txtRuleName.Click += new EventHandler(this.panelGroupSearch_Click);
            this.txtRuleName.Leave += new EventHandler(this.panelGroupSearch_Leave);
            // 
            // picGroupSeach
            // 
            this.picGroupSeach.Image = Resources.icon_seach_2x;
            this.picGroupSeach.Location = new Point(297, 11);
            this.picGroupSeach.Margin = new Padding(0);
            this.picGroupSeach.Name = "picGroupSeach";
            this.picGroupSeach.Size = new Size(20, 20);
            this.picGroupSeach.SizeMode = PictureBoxSizeMode.Zoom;
            this.picGroupSeach.TabIndex = 63;
            this.picGroupSeach.TabStop = false;
            this.picGroupSeach.Click += new EventHandler(this.picGroupSeach_Click);
            // 
            // herLine14
            // 
            this.herLine14.Dock = DockStyle.Right;
            this.herLine14.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine14.Location = new Point(332, 1);
            this.herLine14.Margin = new Padding(0);
            this.herLine14.Name = "herLine14";
            this.herLine14.PenWidth = 1;
            this.herLine14.Size = new Size(1, 38);
            this.herLine14.TabIndex = 3;
            this.herLine14.Text = "herLine14";
            // 
            // verLine14
            // 
            this.verLine14.Dock = DockStyle.Bottom;
            this.verLine14.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine14.Location = new Point(1, 39);
            this.verLine14.Margin = new Padding(0);
            this.verLine14.Name = "verLine14";
            this.verLine14.PenWidth = 1;
            this.verLine14.Size = new Size(332, 1);
            this.verLine14.TabIndex = 2;
            this.verLine14.Text = "verLine14";
            // 
            // verLine15
            // 
            this.verLine15.Dock = DockStyle.Top;
            this.verLine15.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine15.Location = new Point(1, 0);
            this.verLine15.Margin = new Padding(0);
            this.verLine15.Name = "verLine15";
            this.verLine15.PenWidth = 1;
            this.verLine15.Size = new Size(332, 1);
            this.verLine15.TabIndex = 1;
            this.verLine15.Text = "verLine15";
            // 
            // herLine15
            // 
            this.herLine15.Dock = DockStyle.Left;
            this.herLine15.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine15.Location = new Point(0, 0);
            this.herLine15.Margin = new Padding(0);
            this.herLine15.Name = "herLine15";
            this.herLine15.PenWidth = 1;
            this.herLine15.Size = new Size(1, 40);
            this.herLine15.TabIndex = 0;
            this.herLine15.Text = "herLine15";
            // 
            // panelName
            // 
            this.panelName.BackColor = Color.White;
            this.panelName.Controls.Add(this.txtNickName);
            this.panelName.Controls.Add(this.picNameSearch);
            this.panelName.Controls.Add(this.herLine3);
            this.panelName.Controls.Add(this.verLine4);
            this.panelName.Controls.Add(this.verLine5);
            this.panelName.Controls.Add(this.herLine4);
            this.panelName.Location = new Point(243, 93);
            this.panelName.Margin = new Padding(0);
            this.panelName.Name = "panelName";
            this.panelName.Size = new Size(333, 40);
            this.panelName.TabIndex = 225;
            this.panelName.Click += new EventHandler(this.panelName_Click);
            this.panelName.Leave += new EventHandler(this.panelName_Leave);
            // 
            // txtNickName
            // 
            this.txtNickName.BorderStyle = BorderStyle.None;
            this.txtNickName.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtNickName.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtNickName.Location = new Point(10, 12);
            this.txtNickName.Margin = new Padding(3, 0, 0, 0);
            this.txtNickName.Name = "txtNickName";
            this.txtNickName.Size = new Size(226, 16);
            this.txtNickName.TabIndex = 70;
            this.txtNickName.TabStop = false;
            this.txtNickName.Text = "搜索姓名或备注";
            this.txtNickName.Click += new EventHandler(this.panelName_Click);
            this.txtNickName.TextChanged += new EventHandler(this.picNameSearch_Click);
            this.txtNickName.Leave += new EventHandler(this.panelName_Leave);
            // 
            // picNameSearch
            // 
            this.picNameSearch.Image = Resources.icon_seach_2x;
            this.picNameSearch.Location = new Point(299, 10);
            this.picNameSearch.Margin = new Padding(0);
            this.picNameSearch.Name = "picNameSearch";
            this.picNameSearch.Size = new Size(20, 20);
            this.picNameSearch.SizeMode = PictureBoxSizeMode.Zoom;
            this.picNameSearch.TabIndex = 63;
            this.picNameSearch.TabStop = false;
            this.picNameSearch.Click += new EventHandler(this.picNameSearch_Click);
            // 
            // herLine3
            // 
            this.herLine3.Dock = DockStyle.Right;
            this.herLine3.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine3.Location = new Point(332, 1);
            this.herLine3.Margin = new Padding(0);
            this.herLine3.Name = "herLine3";
            this.herLine3.PenWidth = 1;
            this.herLine3.Size = new Size(1, 38);
            this.herLine3.TabIndex = 3;
            this.herLine3.Text = "herLine3";
            // 
            // verLine4
            // 
            this.verLine4.Dock = DockStyle.Bottom;
            this.verLine4.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine4.Location = new Point(1, 39);
            this.verLine4.Margin = new Padding(0);
            this.verLine4.Name = "verLine4";
            this.verLine4.PenWidth = 1;
            this.verLine4.Size = new Size(332, 1);
            this.verLine4.TabIndex = 2;
            this.verLine4.Text = "verLine4";
            // 
            // verLine5
            // 
            this.verLine5.Dock = DockStyle.Top;
            this.verLine5.ForeColor = Color.FromArgb(222, 222, 222);
            this.verLine5.Location = new Point(1, 0);
            this.verLine5.Margin = new Padding(0);
            this.verLine5.Name = "verLine5";
            this.verLine5.PenWidth = 1;
            this.verLine5.Size = new Size(332, 1);
            this.verLine5.TabIndex = 1;
            this.verLine5.Text = "verLine5";
            // 
            // herLine4
            // 
            this.herLine4.Dock = DockStyle.Left;
            this.herLine4.ForeColor = Color.FromArgb(222, 222, 222);
            this.herLine4.Location = new Point(0, 0);
            this.herLine4.Margin = new Padding(0);
            this.herLine4.Name = "herLine4";
            this.herLine4.PenWidth = 1;
            this.herLine4.Size = new Size(1, 40);
            this.herLine4.TabIndex = 0;
            this.herLine4.Text = "herLine4";
            // 
            // lbNoWhiteFlg
            // 
            this.lbNoWhiteFlg.AutoSize = true;
            this.lbNoWhiteFlg.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbNoWhiteFlg.ForeColor = Color.FromArgb(153, 153, 153);
            this.lbNoWhiteFlg.Location = new Point(250, 211);
            this.lbNoWhiteFlg.Name = "lbNoWhiteFlg";
            this.lbNoWhiteFlg.Size = new Size(56, 17);
            this.lbNoWhiteFlg.TabIndex = 226;
            this.lbNoWhiteFlg.Text = "暂无数据";
            // 
            // verLine1
            // 
            this.verLine1.ForeColor = Color.FromArgb(153, 153, 153);
            this.verLine1.Location = new Point(20, 54);
            this.verLine1.Margin = new Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new Size(1130, 1);
            this.verLine1.TabIndex = 171;
            this.verLine1.Text = "verLine1";
            // 
            // lbSelAll
            // 
            this.lbSelAll.AutoSize = true;
            this.lbSelAll.BackColor = Color.FromArgb(240, 246, 255);
            this.lbSelAll.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbSelAll.Location = new Point(1097, 161);
            this.lbSelAll.Name = "lbSelAll";
            this.lbSelAll.Size = new Size(32, 17);
            this.lbSelAll.TabIndex = 238;
            this.lbSelAll.Text = "全选";
            // 
            // picOpAll
            // 
            this.picOpAll.BackColor = Color.FromArgb(240, 246, 255);
            this.picOpAll.Image = Resources.iconS_S__Close;
            this.picOpAll.Location = new Point(1132, 160);
            this.picOpAll.Margin = new Padding(0);
            this.picOpAll.Name = "picOpAll";
            this.picOpAll.Size = new Size(34, 20);
            this.picOpAll.SizeMode = PictureBoxSizeMode.Zoom;
            this.picOpAll.TabIndex = 237;
            this.picOpAll.TabStop = false;
            this.picOpAll.Tag = "0";
            this.picOpAll.Click += new EventHandler(this.picOpAll_Click);
            // 
            // lbSelNo
            // 
            this.lbSelNo.AutoSize = true;
            this.lbSelNo.BackColor = Color.FromArgb(240, 246, 255);
            this.lbSelNo.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lbSelNo.Location = new Point(1085, 161);
            this.lbSelNo.Name = "lbSelNo";
            this.lbSelNo.Size = new Size(44, 17);
            this.lbSelNo.TabIndex = 239;
            this.lbSelNo.Text = "全不选";
            this.lbSelNo.Visible = false;
            // 
            // FrmGroupDelete
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1200, 570);
            this.Controls.Add(this.lbSelNo);
            this.Controls.Add(this.lbSelAll);
            this.Controls.Add(this.picOpAll);
            this.Controls.Add(this.lbNoWhiteFlg);
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.panelGroupSearch);
            this.Controls.Add(this.dgvWhite);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.picStopFunc);
            this.Controls.Add(this.lbStopFunc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.btnEditWhite);
            this.Controls.Add(this.btnAddRules);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.verLine1);
            this.Controls.Add(this.dgvRuleData);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGroupDelete";
            this.Text = "FrmGroupDelete";
            ((ISupportInitialize)(this.dgvRuleData)).EndInit();
            ((ISupportInitialize)(this.picStopFunc)).EndInit();
            ((ISupportInitialize)(this.dgvWhite)).EndInit();
            this.panelGroupSearch.ResumeLayout(false);
            this.panelGroupSearch.PerformLayout();
            ((ISupportInitialize)(this.picGroupSeach)).EndInit();
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            ((ISupportInitialize)(this.picNameSearch)).EndInit();
            ((ISupportInitialize)(this.picOpAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
