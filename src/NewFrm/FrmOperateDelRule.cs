/*
 * Lets the user build or edit a rule from a name, a set of group chats ticked in a grid, and
 * keyword tags, and on save writes it all through SqliteBll. listSelectGroup holds the chosen
 * group display names and survives every grid rebuild, so selection is kept while search filters
 * the rows. dicContent holds the keyword tags and is what gets saved. Saving checks the inputs,
 * joins groups and keywords into '|' strings, inserts or updates the rule, then inserts or updates
 * the linked DelHelper in the account's cached list, and raises EventRule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanteNix.Objects;
using LanteNix.Controls;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.SQLHelper.Entry;
using LanteNix.Properties;

namespace LanteNix.NewFrm
{
    public class FrmOperateDelRule : BaseFrm
    {
        //放群聊选中项
        List<string> listSelectGroup = new List<string>();
        //区分规则是新建还是修改 -1:新建;其他:修改
        int addOrEdit = -1;
        /// <summary>
        /// Key into CommonSysPara.dicMulAccount; Load, search, save and GetSeleNick all read the
        /// account's data through it, so a key missing from the dictionary makes them throw
        /// KeyNotFoundException.
        /// </summary>
        string userName = string.Empty;
        /// <summary>
        /// Replaced by the constructor argument; when that is null, Load creates a new entry so
        /// save always has an object to fill.
        /// </summary>
        DelEntry delEntry = new DelEntry();
        /// <summary>
        /// One entry per keyword tag, keyed by its delete icon and mapping to the label whose Text
        /// is the keyword; a Count of zero blocks saving.
        /// </summary>
        Dictionary<PictureBox, Label> dicContent = new Dictionary<PictureBox, Label>();

        /// <summary>
        /// Signature for EventRule handlers; EventDelRule carries addOrEdit and the saved entry.
        /// </summary>
        public delegate void DelRule(object sender, EventDelRule e);

        /// <summary>
        /// opeRow -1 means create; any other value means edit, and it is also passed to
        /// UpdateDelHelp and to the event. del may be null when creating.
        /// </summary>
        public FrmOperateDelRule(string user, int opeRow, DelEntry del)
        {
            InitializeComponent();
            userName = user;
            addOrEdit = opeRow;
            delEntry = del;
            // Load runs after the constructor has stored userName and delEntry, which the handler
            // depends on.
            this.Load += new EventHandler(FrmOperateDelRule_Load);
        }

        /// <summary>
        /// Raised after every save that passes validation; the null check lets the dialog work with
        /// no subscriber. Saving does not close the dialog.
        /// </summary>
        public event DelRule EventRule;

        private void FrmOperateDelRule_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnAdd);
            CommonHelper.SetButton(btnSave);

            // A null entry means create mode, so only the title changes; otherwise the name, group
            // count and keyword tags are filled in from the entry.
            if (delEntry == null)
            {
                this.Text = "新建删除好友规则";
                delEntry = new DelEntry();
            }
            else
            {
                txtRule.Text = delEntry.DelRuleName;
                txtRule.ForeColor = Color.Black;

                if (!string.IsNullOrEmpty(delEntry.Groups))
                {
                    // Groups are stored as display names joined by '|', so "A|B" gives two names
                    // and the label reads 2 groups; Trim applies only to the whole string.
                    string[] groups = delEntry.Groups.Trim().Split('|');
                    listSelectGroup.AddRange(groups);
                    lbGroup.Text = string.Format("已选择{0}个群", groups.Length);
                    lbGroup.ForeColor = Color.Black;
                }

                //添加按钮
                if (!string.IsNullOrEmpty(delEntry.DelSensiKey))
                {
                    // Each '|'-separated keyword becomes one tag; any empty segment becomes an
                    // empty tag as it stands.
                    string[] keys = delEntry.DelSensiKey.Split('|');
                    if (keys.Length>0)
                    {
                        for (int i = 0; i < keys.Length; i++)
                        {
                            AddBtnToFlp(keys[i]);
                        }
                    }
                }
            }

            //添加群聊
            List<object> groupList = CommonSysPara.dicMulAccount[userName].groupList;
            // Each group of the account becomes a row, checked when its ShowName is already in
            // listSelectGroup, so selections are matched by display name, not by UserName.
            if (groupList.Count > 0)
            {
                foreach (var item in groupList)
                {
                    // The 'as' cast yields null for an item that is not a WXUser, and reading
                    // ShowName then throws.
                    WXUser userTemp = item as WXUser;
                    if (listSelectGroup.Contains(userTemp.ShowName))
                    {
                        AddGroupToDgv(userTemp, true);
                    }
                    else
                    {
                        AddGroupToDgv(userTemp, false);
                    }
                }
                // Clearing CurrentCell removes the highlight the grid would put on the first row.
                dgvGroups.CurrentCell = null;
            }
        }

        //增加群聊
        private void AddGroupToDgv(WXUser userTemp, bool chked)
        {
            // Row Tag holds UserName; cell 0 Tag holds 0 or 1 as the check flag the click handlers
            // read back, with a matching image; cell 1 holds the display name used as the
            // selection key; cell 2 shows whether IsOwer equals 1.
            int index = dgvGroups.Rows.Add();
            dgvGroups.Rows[index].Tag = userTemp.UserName;

            if (chked)
            {
                dgvGroups.Rows[index].Cells[0].Tag = 1;
                dgvGroups.Rows[index].Cells[0].Value = Resources.chk_selected;
            }
            else
            {
                dgvGroups.Rows[index].Cells[0].Tag = 0;
                dgvGroups.Rows[index].Cells[0].Value = Resources.chk_unselect;
            }

            dgvGroups.Rows[index].Cells[1].Value = userTemp.ShowName;
            dgvGroups.Rows[index].Cells[2].Value = (userTemp.IsOwer == 1 ? "是" : "否");

        }

        /// <summary>
        /// Adds a label sized to the measured text width plus 5 pixels, then a 10x10 delete icon
        /// after it, and records the pair in dicContent so pic_Click can remove both.
        /// </summary>
        private void AddBtnToFlp(string key)
        {
            Font font=new Font("微软雅黑",9);
            Label lbTag = new Label();
            lbTag.BackColor = Color.FromArgb(5, 133, 248);
            lbTag.Font = font;
            lbTag.Text = key;
            lbTag.Margin = new Padding(3, 1, 0, 1);
            lbTag.TextAlign = ContentAlignment.MiddleCenter;

            // Measures with the same font given to the label, and the width is truncated to int.
            Graphics graphics = lbTag.CreateGraphics();
            SizeF sizeF = graphics.MeasureString(lbTag.Text, font);
            lbTag.Width = (int)sizeF.Width + 5;

            flpKeys.Controls.Add(lbTag);
            PictureBox pic = new PictureBox();
            pic.Width = 10;
            pic.Height = 10;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Image = Resources.deleteLable;
            pic.Click += pic_Click;
            pic.Cursor = Cursors.Hand;
            pic.Margin = new Padding(0, 1, 1, 10);

            flpKeys.Controls.Add(pic);
            // Every icon is a new PictureBox, so the key never repeats and the same keyword may
            // appear as several tags.
            dicContent.Add(pic, lbTag);
        }

        //从规则标签中移除
        void pic_Click(object sender, EventArgs e)
        {
            // Removes the icon, its label and then the dictionary entry, so the keywords saved
            // always match the visible tags.
            PictureBox pic = sender as PictureBox;
            flpKeys.Controls.Remove(pic);
            flpKeys.Controls.Remove(dicContent[pic]);
            dicContent.Remove(pic);
        }

        #region 文本框事件
        /// <summary>
        /// 规则名称
        /// </summary>
        private void panelRule_Click(object sender, EventArgs e)
        {
            // The hint text acts as a placeholder: a click clears it and turns the text black, and
            // Leave restores it in gray when the box is empty. btnSave_Click compares against the
            // same literal, so the strings must stay identical.
            if (txtRule.Text == "必填，请输入规则名称")
            {
                txtRule.Focus();
                txtRule.Text = string.Empty;
                txtRule.ForeColor = Color.Black;
            }
        }

        private void panelRule_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtRule.Text))
            {
                txtRule.Text = "必填，请输入规则名称";
                txtRule.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        //敏感词
        private void panelKey_Click(object sender, EventArgs e)
        {
            // btnAdd_Click rejects the same hint literal, so it must match the one used here.
            if (txtKey.Text == "多个关键词用,分开")
            {
                txtKey.Focus();
                txtKey.Text = string.Empty;
                txtKey.ForeColor = Color.Black;
            }
        }

        private void panelKey_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKey.Text))
            {
                txtKey.Text = "多个关键词用,分开";
                txtKey.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        //群聊查询
        private void panelGroupSearch_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged with an empty string, which shows every group.
            if (txtGroupSearch.Text == "搜索")
            {
                txtGroupSearch.Focus();
                txtGroupSearch.Text = string.Empty;
                txtGroupSearch.ForeColor = Color.Black;
            }
        }

        private void panelGroupSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtGroupSearch.Text))
            {
                txtGroupSearch.Text = "搜索";
                txtGroupSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }
        #endregion
        #region Controls Event
        /// <summary>
        /// 选择群聊
        /// </summary>
        private void picGroup_Click(object sender, EventArgs e)
        {
            // Tag starts as the string "0" from the designer and later holds int 1 or 0; ToString
            // lets both forms compare. The toggle shows or hides the group drop-down panel.
            if (picGroup.Tag.ToString() == "0")
            {
                picGroup.Image = Resources.icon_on_gray;
                picGroup.Tag = 1;
                panelSelectGroup.Visible = true;
            }
            else
            {
                picGroup.Image = Resources.icon_arrow_gray_2x;
                picGroup.Tag = 0;
                panelSelectGroup.Visible = false;
            }
        }

        /// <summary>
        /// 全部选择或者取消
        /// </summary>
        private void picGroupSelectMode_Click(object sender, EventArgs e)
        {
            // Select-all ticks only the rows in the grid, which may be filtered by search, and
            // adds names not already listed. Deselect clears the whole listSelectGroup, including
            // groups hidden by the filter; for example, 1 hidden selection plus 2 visible rows
            // gives 3, and then 0.
            if (picGroupSelectMode.Tag.ToString() == "0")
            {
                picGroupSelectMode.Tag = 1;
                picGroupSelectMode.Image = Resources.chk_selected;
                for (int i = 0; i < dgvGroups.Rows.Count; i++)
                {
                    dgvGroups.Rows[i].Cells[0].Tag = 1;
                    dgvGroups.Rows[i].Cells[0].Value = Resources.chk_selected;
                    if (!listSelectGroup.Contains(dgvGroups.Rows[i].Cells[1].Value.ToString()))
                    {
                        listSelectGroup.Add(dgvGroups.Rows[i].Cells[1].Value.ToString());
                        lbGroup.Text = string.Format("已选择{0}个群", listSelectGroup.Count);
                        lbGroup.ForeColor = Color.Black;
                    }
                }
            }
            else
            {
                picGroupSelectMode.Tag = 0;
                picGroupSelectMode.Image = Resources.chk_unselect;
                listSelectGroup.Clear();
                lbGroup.Text = "必选，请选择群聊";
                lbGroup.ForeColor = Color.FromArgb(153, 153, 153);

                for (int i = 0; i < dgvGroups.Rows.Count; i++)
                {
                    dgvGroups.Rows[i].Cells[0].Tag = 0;
                    dgvGroups.Rows[i].Cells[0].Value = Resources.chk_unselect;
                }
            }
        }
                
        /// <summary>
        /// 点选群聊
        /// </summary>
        private void dgvGroups_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the image column toggle; a RowIndex of -1 is the header row.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
                {
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 1;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_selected;
                    if (!listSelectGroup.Contains(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        listSelectGroup.Add(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString());
                        lbGroup.Text = string.Format("已选择{0}个群", listSelectGroup.Count);
                        lbGroup.ForeColor = Color.Black;
                    }
                }
                else
                {
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 0;
                    dgvGroups.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_unselect;
                    if (listSelectGroup.Contains(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        listSelectGroup.Remove(dgvGroups.Rows[e.RowIndex].Cells[1].Value.ToString());
                    }
                    // The label shows the remaining count, or the gray hint once nothing is
                    // selected.
                    if (listSelectGroup.Count > 0)
                    {
                        lbGroup.Text = string.Format("已选择{0}个群", listSelectGroup.Count);
                        lbGroup.ForeColor = Color.Black;
                    }
                    else
                    {
                        lbGroup.Text = "必选，请选择群聊";
                        lbGroup.ForeColor = Color.FromArgb(153, 153, 153);
                    }
                }
            }
        }

        //保存规则
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: name, then groups, then keywords; the first failure warns and
            // returns before anything is stored.
            if (string.IsNullOrEmpty(txtRule.Text) || txtRule.Text == "必填，请输入规则名称")
            {
                CommonHelper.ShowWarnInfo("必填，请输入规则名称");
                return;
            }

            if (listSelectGroup.Count == 0)
            {
                CommonHelper.ShowWarnInfo("必选，请选择群聊");
                return;
            }

            if (dicContent.Count == 0)
            {
                CommonHelper.ShowWarnInfo("必填，请添加关键词");
                return;
            }
            delEntry.DelRuleName = txtRule.Text.Trim();
            string groupTemp = string.Empty;
            // Joining "A","B" gives "A|B|", and TrimEnd turns it into "A|B".
            foreach (string item in listSelectGroup)
            {
                groupTemp = groupTemp + item + "|";
            }
            delEntry.Groups = groupTemp.TrimEnd('|');

            string delKey = string.Empty;
            foreach (PictureBox key in dicContent.Keys)
            {
                // Keywords are joined with a leading pipe, so "|x|y" becomes "x|y" after
                // TrimStart; the order follows dictionary enumeration.
                delKey = delKey + "|" + dicContent[key].Text;
            }
            delKey = delKey.TrimStart('|');
            delEntry.DelSensiKey = delKey;

            //修改或新增规则
            if (addOrEdit == -1)
            {
                // Create stores the Id returned by InsertDel on the entry, and the helper lookup
                // below uses it; edit updates by the existing Id. Only the name and keywords go to
                // these calls.
                delEntry.Id = WeChat.NET.BLL.SqliteBll.InsertDel(delEntry.DelRuleName,delEntry.DelSensiKey);
            }
            else
            {
                WeChat.NET.BLL.SqliteBll.UpdateDel(delEntry.Id,delEntry.DelRuleName,delEntry.DelSensiKey);
            }

            //保存到语句表中
            DelHelper del = CommonSysPara.dicMulAccount[userName].listDelHelp.Find(w => w.Del == delEntry.Id.ToString());
            // The helper record is found by Del equal to the rule Id as a string. When none
            // exists, one is built with the groups, the whitelist nicknames and Status "1", saved
            // to get its Id, and added to the cached list. When one exists, its groups, whitelist
            // and account are refreshed and it is passed to UpdateDelHelp with addOrEdit.
            if (del == null)
            {
                del = new DelHelper();
                del.Groups = groupTemp.TrimEnd('|');
                del.Friends = GetSeleNick();
                del.User = CommonSysPara.mulCurrentName;
                del.Status = "1";
                del.Del = delEntry.Id.ToString();
                del.Id = WeChat.NET.BLL.SqliteBll.InsertDelHelp(del).ToString();
                CommonSysPara.dicMulAccount[userName].listDelHelp.Add(del);
            }
            else
            {
                del.Friends = GetSeleNick();
                del.Groups = delEntry.Groups;
                del.User = CommonSysPara.mulCurrentName;
                WeChat.NET.BLL.SqliteBll.UpdateDelHelp(addOrEdit, del);//修改语句
            }

            // Passes addOrEdit so the caller can tell a new rule from an edited row.
            if (EventRule != null)
            {
                EventRule(this, new EventDelRule(addOrEdit, delEntry));
            }
        }

        /// <summary>
        /// 获取选中的昵称
        /// </summary>
        /// <returns></returns>
        private string GetSeleNick()
        {
            // Joins with '#' the names mapped in dicNameUser for each whitelist entry and skips
            // entries with no mapping. For example, [u1,u2,u3] with u2 unmapped gives "n1#n3"; an
            // empty whitelist gives an empty string.
            string temp = string.Empty;
            foreach (string user in CommonSysPara.dicMulAccount[userName].whiteList)
            {
                if (CommonSysPara.dicMulAccount[userName].dicNameUser.ContainsKey(user))
                {
                    temp = temp + CommonSysPara.dicMulAccount[userName].dicNameUser[user] + "#";
                }
            }
            temp = temp.TrimEnd('#');
            return temp;
        }

        //添加到已选择敏感词
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Each comma-separated part of the trimmed text becomes a tag, as the hint says; the
            // box then returns to its gray hint.
            if (string.IsNullOrEmpty(txtKey.Text.Trim()) || txtKey.Text == "多个关键词用,分开")
            {
                CommonHelper.ShowWarnInfo("多个关键词用,分开");
                return;
            }
            foreach (string key in txtKey.Text.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                AddBtnToFlp(key);
            }
            txtKey.Text = "多个关键词用,分开";
            txtKey.ForeColor = Color.FromArgb(153, 153, 153);
        }

        /// <summary>
        /// 群搜索
        /// </summary>
        private void txtGroupSearch_TextChanged(object sender, EventArgs e)
        {
            // Also wired to the search icon's Click. Any text other than the hint filters
            // groupList by ShowName; an empty string matches every group, since Contains("") is
            // true. The grid is rebuilt only when something matches, so a search with no matches
            // leaves the previous rows, and each row's check state comes from listSelectGroup.
            List<object> listTep = null;
            if (txtGroupSearch.Text != "搜索" || string.IsNullOrEmpty(txtGroupSearch.Text.Trim()))
            {
                listTep = CommonSysPara.dicMulAccount[userName].groupList.FindAll(w => (w as WXUser).ShowName.Contains(txtGroupSearch.Text.Trim()));
                if (listTep.Count > 0)
                {
                    dgvGroups.Rows.Clear();
                    foreach (var item in listTep)
                    {
                        WXUser userTemp = item as WXUser;
                        if (listSelectGroup.Contains(userTemp.ShowName))
                        {
                            AddGroupToDgv(userTemp, true);
                        }
                        else
                        {
                            AddGroupToDgv(userTemp, false);
                        }
                    }
                }
            }
            else
            {
                //清空搜索再添加
                if (dgvGroups.Rows.Count != CommonSysPara.dicMulAccount[userName].groupList.Count)
                {
                    // Reached while the hint is shown; the full list is restored only when the row
                    // count shows the grid is filtered.
                    dgvGroups.Rows.Clear();
                    List<object> groupList = CommonSysPara.dicMulAccount[userName].groupList;
                    foreach (var item in groupList)
                    {
                        WXUser userTemp = item as WXUser;
                        if (listSelectGroup.Contains(userTemp.ShowName))
                        {
                            AddGroupToDgv(userTemp, true);
                        }
                        else
                        {
                            AddGroupToDgv(userTemp, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click on the form body closes an open group drop-down by reusing picGroup_Click, which
        /// ignores its arguments.
        /// </summary>
        private void FrmOperateDelRule_Click(object sender, EventArgs e)
        {
            if (picGroup.Tag.ToString() == "1")
            {
                picGroup_Click(null, null);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds components created by the designer; Dispose releases them before the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order (image, name, owner) fixes the cell indexes 0, 1 and 2 used above. picGroup
        /// and picGroupSelectMode start with Tag "0", panelSelectGroup starts hidden, and the
        /// read-only grid changes only through CellClick.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOperateDelRule));
            this.btnSave = new System.Windows.Forms.Button();
            this.flpKeys = new System.Windows.Forms.FlowLayoutPanel();
            this.panelRule = new System.Windows.Forms.Panel();
            this.txtRule = new System.Windows.Forms.TextBox();
            this.herLine1 = new LanteNix.Controls.HerLine();
            this.verLine2 = new LanteNix.Controls.VerLine();
            this.verLine5 = new LanteNix.Controls.VerLine();
            this.herLine2 = new LanteNix.Controls.HerLine();
            this.panelKey = new System.Windows.Forms.Panel();
            this.herLine3 = new LanteNix.Controls.HerLine();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.verLine3 = new LanteNix.Controls.VerLine();
            this.verLine4 = new LanteNix.Controls.VerLine();
            this.herLine5 = new LanteNix.Controls.HerLine();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGroup = new System.Windows.Forms.Panel();
            this.lbGroup = new System.Windows.Forms.Label();
            this.picGroup = new System.Windows.Forms.PictureBox();
            this.herLine4 = new LanteNix.Controls.HerLine();
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.verLine6 = new LanteNix.Controls.VerLine();
            this.herLine6 = new LanteNix.Controls.HerLine();
            this.panelSelectGroup = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.picGroupSelectMode = new System.Windows.Forms.PictureBox();
            this.panelGroupSearch = new System.Windows.Forms.Panel();
            this.txtGroupSearch = new System.Windows.Forms.TextBox();
            this.picGroupSeach = new System.Windows.Forms.PictureBox();
            this.herLine14 = new LanteNix.Controls.HerLine();
            this.verLine14 = new LanteNix.Controls.VerLine();
            this.verLine15 = new LanteNix.Controls.VerLine();
            this.herLine15 = new LanteNix.Controls.HerLine();
            this.verLine7 = new LanteNix.Controls.VerLine();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isOwer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verLine8 = new LanteNix.Controls.VerLine();
            this.verLine9 = new LanteNix.Controls.VerLine();
            this.herLine7 = new LanteNix.Controls.HerLine();
            this.herLine8 = new LanteNix.Controls.HerLine();
            this.label3 = new System.Windows.Forms.Label();
            this.panelRule.SuspendLayout();
            this.panelKey.SuspendLayout();
            this.panelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).BeginInit();
            this.panelSelectGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSelectMode)).BeginInit();
            this.panelGroupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(107, 164, 253);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(265, 449);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 214;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flpKeys
            // 
            this.flpKeys.AutoScroll = true;
            this.flpKeys.Location = new System.Drawing.Point(104, 252);
            this.flpKeys.Name = "flpKeys";
            this.flpKeys.Size = new System.Drawing.Size(379, 182);
            this.flpKeys.TabIndex = 212;
            // 
            // panelRule
            // 
            this.panelRule.Controls.Add(this.txtRule);
            this.panelRule.Controls.Add(this.herLine1);
            this.panelRule.Controls.Add(this.verLine2);
            this.panelRule.Controls.Add(this.verLine5);
            this.panelRule.Controls.Add(this.herLine2);
            this.panelRule.Location = new System.Drawing.Point(103, 65);
            this.panelRule.Margin = new System.Windows.Forms.Padding(0);
            this.panelRule.Name = "panelRule";
            this.panelRule.Size = new System.Drawing.Size(300, 40);
            this.panelRule.TabIndex = 211;
            this.panelRule.Click += new System.EventHandler(this.panelRule_Click);
            this.panelRule.Leave += new System.EventHandler(this.panelRule_Leave);
            // 
            // txtRule
            // 
            this.txtRule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRule.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtRule.Location = new System.Drawing.Point(16, 12);
            this.txtRule.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtRule.Name = "txtRule";
            this.txtRule.Size = new System.Drawing.Size(278, 16);
            this.txtRule.TabIndex = 193;
            this.txtRule.TabStop = false;
            this.txtRule.Text = "必填，请输入规则名称";
            this.txtRule.Click += new System.EventHandler(this.panelRule_Click);
            this.txtRule.Leave += new System.EventHandler(this.panelRule_Leave);
            // 
            // herLine1
            // 
            this.herLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine1.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine1.Location = new System.Drawing.Point(299, 1);
            this.herLine1.Margin = new System.Windows.Forms.Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new System.Drawing.Size(1, 38);
            this.herLine1.TabIndex = 3;
            this.herLine1.Text = "herLine1";
            // 
            // verLine2
            // 
            this.verLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine2.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine2.Location = new System.Drawing.Point(1, 39);
            this.verLine2.Margin = new System.Windows.Forms.Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new System.Drawing.Size(299, 1);
            this.verLine2.TabIndex = 2;
            this.verLine2.Text = "verLine2";
            // 
            // verLine5
            // 
            this.verLine5.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine5.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine5.Location = new System.Drawing.Point(1, 0);
            this.verLine5.Margin = new System.Windows.Forms.Padding(0);
            this.verLine5.Name = "verLine5";
            this.verLine5.PenWidth = 1;
            this.verLine5.Size = new System.Drawing.Size(299, 1);
            this.verLine5.TabIndex = 1;
            this.verLine5.Text = "verLine5";
            // 
            // herLine2
            // 
            this.herLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine2.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine2.Location = new System.Drawing.Point(0, 0);
            this.herLine2.Margin = new System.Windows.Forms.Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new System.Drawing.Size(1, 40);
            this.herLine2.TabIndex = 0;
            this.herLine2.Text = "herLine2";
            // 
            // panelKey
            // 
            this.panelKey.Controls.Add(this.herLine3);
            this.panelKey.Controls.Add(this.txtKey);
            this.panelKey.Controls.Add(this.verLine3);
            this.panelKey.Controls.Add(this.verLine4);
            this.panelKey.Controls.Add(this.herLine5);
            this.panelKey.Location = new System.Drawing.Point(103, 196);
            this.panelKey.Margin = new System.Windows.Forms.Padding(0);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new System.Drawing.Size(380, 40);
            this.panelKey.TabIndex = 210;
            this.panelKey.Click += new System.EventHandler(this.panelKey_Click);
            this.panelKey.Leave += new System.EventHandler(this.panelKey_Leave);
            // 
            // herLine3
            // 
            this.herLine3.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine3.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine3.Location = new System.Drawing.Point(379, 1);
            this.herLine3.Margin = new System.Windows.Forms.Padding(0);
            this.herLine3.Name = "herLine3";
            this.herLine3.PenWidth = 1;
            this.herLine3.Size = new System.Drawing.Size(1, 38);
            this.herLine3.TabIndex = 3;
            this.herLine3.Text = "herLine3";
            // 
            // txtKey
            // 
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKey.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtKey.Location = new System.Drawing.Point(16, 12);
            this.txtKey.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(358, 16);
            this.txtKey.TabIndex = 192;
            this.txtKey.TabStop = false;
            this.txtKey.Text = "多个关键词用,分开";
            this.txtKey.Click += new System.EventHandler(this.panelKey_Click);
            this.txtKey.Leave += new System.EventHandler(this.panelKey_Leave);
            // 
            // verLine3
            // 
            this.verLine3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine3.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine3.Location = new System.Drawing.Point(1, 39);
            this.verLine3.Margin = new System.Windows.Forms.Padding(0);
            this.verLine3.Name = "verLine3";
            this.verLine3.PenWidth = 1;
            this.verLine3.Size = new System.Drawing.Size(379, 1);
            this.verLine3.TabIndex = 2;
            this.verLine3.Text = "verLine3";
            // 
            // verLine4
            // 
            this.verLine4.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine4.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine4.Location = new System.Drawing.Point(1, 0);
            this.verLine4.Margin = new System.Windows.Forms.Padding(0);
            this.verLine4.Name = "verLine4";
            this.verLine4.PenWidth = 1;
            this.verLine4.Size = new System.Drawing.Size(379, 1);
            this.verLine4.TabIndex = 1;
            this.verLine4.Text = "verLine4";
            // 
            // herLine5
            // 
            this.herLine5.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine5.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine5.Location = new System.Drawing.Point(0, 0);
            this.herLine5.Margin = new System.Windows.Forms.Padding(0);
            this.herLine5.Name = "herLine5";
            this.herLine5.PenWidth = 1;
            this.herLine5.Size = new System.Drawing.Size(1, 40);
            this.herLine5.TabIndex = 0;
            this.herLine5.Text = "herLine5";
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(107, 164, 253);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(72, 139, 255);
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(507, 197);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 40);
            this.btnAdd.TabIndex = 208;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label8.Location = new System.Drawing.Point(24, 76);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 207;
            this.label8.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label7.Location = new System.Drawing.Point(24, 206);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 206;
            this.label7.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(24, 141);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 215;
            this.label1.Text = "";
            // 
            // panelGroup
            // 
            this.panelGroup.Controls.Add(this.lbGroup);
            this.panelGroup.Controls.Add(this.picGroup);
            this.panelGroup.Controls.Add(this.herLine4);
            this.panelGroup.Controls.Add(this.verLine1);
            this.panelGroup.Controls.Add(this.verLine6);
            this.panelGroup.Controls.Add(this.herLine6);
            this.panelGroup.Location = new System.Drawing.Point(102, 131);
            this.panelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(505, 40);
            this.panelGroup.TabIndex = 216;
            // 
            // lbGroup
            // 
            this.lbGroup.AutoSize = true;
            this.lbGroup.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGroup.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbGroup.Location = new System.Drawing.Point(14, 10);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(92, 17);
            this.lbGroup.TabIndex = 204;
            this.lbGroup.Text = "必选，请选择群聊";
            this.lbGroup.Click += new System.EventHandler(this.picGroup_Click);
            // 
            // picGroup
            // 
            this.picGroup.Image = global::LanteNix.Properties.Resources.icon_arrow_gray_2x;
            this.picGroup.Location = new System.Drawing.Point(474, 10);
            this.picGroup.Margin = new System.Windows.Forms.Padding(0);
            this.picGroup.Name = "picGroup";
            this.picGroup.Size = new System.Drawing.Size(20, 20);
            this.picGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGroup.TabIndex = 194;
            this.picGroup.TabStop = false;
            this.picGroup.Tag = "0";
            this.picGroup.Click += new System.EventHandler(this.picGroup_Click);
            // 
            // herLine4
            // 
            this.herLine4.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine4.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine4.Location = new System.Drawing.Point(504, 1);
            this.herLine4.Margin = new System.Windows.Forms.Padding(0);
            this.herLine4.Name = "herLine4";
            this.herLine4.PenWidth = 1;
            this.herLine4.Size = new System.Drawing.Size(1, 38);
            this.herLine4.TabIndex = 3;
            this.herLine4.Text = "herLine4";
            // 
            // verLine1
            // 
            this.verLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine1.Location = new System.Drawing.Point(1, 39);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(504, 1);
            this.verLine1.TabIndex = 2;
            this.verLine1.Text = "verLine1";
            // 
            // verLine6
            // 
            this.verLine6.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine6.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine6.Location = new System.Drawing.Point(1, 0);
            this.verLine6.Margin = new System.Windows.Forms.Padding(0);
            this.verLine6.Name = "verLine6";
            this.verLine6.PenWidth = 1;
            this.verLine6.Size = new System.Drawing.Size(504, 1);
            this.verLine6.TabIndex = 1;
            this.verLine6.Text = "verLine6";
            // 
            // herLine6
            // 
            this.herLine6.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine6.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine6.Location = new System.Drawing.Point(0, 0);
            this.herLine6.Margin = new System.Windows.Forms.Padding(0);
            this.herLine6.Name = "herLine6";
            this.herLine6.PenWidth = 1;
            this.herLine6.Size = new System.Drawing.Size(1, 40);
            this.herLine6.TabIndex = 0;
            this.herLine6.Text = "herLine6";
            // 
            // panelSelectGroup
            // 
            this.panelSelectGroup.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panelSelectGroup.Controls.Add(this.label2);
            this.panelSelectGroup.Controls.Add(this.picGroupSelectMode);
            this.panelSelectGroup.Controls.Add(this.panelGroupSearch);
            this.panelSelectGroup.Controls.Add(this.verLine7);
            this.panelSelectGroup.Controls.Add(this.dgvGroups);
            this.panelSelectGroup.Controls.Add(this.verLine8);
            this.panelSelectGroup.Controls.Add(this.verLine9);
            this.panelSelectGroup.Controls.Add(this.herLine7);
            this.panelSelectGroup.Controls.Add(this.herLine8);
            this.panelSelectGroup.Location = new System.Drawing.Point(102, 172);
            this.panelSelectGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelectGroup.Name = "panelSelectGroup";
            this.panelSelectGroup.Size = new System.Drawing.Size(505, 288);
            this.panelSelectGroup.TabIndex = 205;
            this.panelSelectGroup.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(37, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 203;
            this.label2.Text = "";
            // 
            // picGroupSelectMode
            // 
            this.picGroupSelectMode.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.picGroupSelectMode.Location = new System.Drawing.Point(10, 10);
            this.picGroupSelectMode.Margin = new System.Windows.Forms.Padding(0);
            this.picGroupSelectMode.Name = "picGroupSelectMode";
            this.picGroupSelectMode.Size = new System.Drawing.Size(20, 20);
            this.picGroupSelectMode.TabIndex = 202;
            this.picGroupSelectMode.TabStop = false;
            this.picGroupSelectMode.Tag = "0";
            this.picGroupSelectMode.Click += new System.EventHandler(this.picGroupSelectMode_Click);
            // 
            // panelGroupSearch
            // 
            this.panelGroupSearch.BackColor = System.Drawing.Color.White;
            this.panelGroupSearch.Controls.Add(this.txtGroupSearch);
            this.panelGroupSearch.Controls.Add(this.picGroupSeach);
            this.panelGroupSearch.Controls.Add(this.herLine14);
            this.panelGroupSearch.Controls.Add(this.verLine14);
            this.panelGroupSearch.Controls.Add(this.verLine15);
            this.panelGroupSearch.Controls.Add(this.herLine15);
            this.panelGroupSearch.Location = new System.Drawing.Point(80, 5);
            this.panelGroupSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroupSearch.Name = "panelGroupSearch";
            this.panelGroupSearch.Size = new System.Drawing.Size(420, 30);
            this.panelGroupSearch.TabIndex = 201;
            this.panelGroupSearch.Click += new System.EventHandler(this.panelGroupSearch_Click);
            this.panelGroupSearch.Leave += new System.EventHandler(this.panelGroupSearch_Leave);
            // 
            // txtGroupSearch
            // 
            this.txtGroupSearch.BackColor = System.Drawing.Color.White;
            this.txtGroupSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroupSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGroupSearch.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtGroupSearch.Location = new System.Drawing.Point(10, 7);
            this.txtGroupSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtGroupSearch.Name = "txtGroupSearch";
            this.txtGroupSearch.Size = new System.Drawing.Size(376, 16);
            this.txtGroupSearch.TabIndex = 70;
            this.txtGroupSearch.TabStop = false;
            this.txtGroupSearch.Text = "搜索";
            this.txtGroupSearch.Click += new System.EventHandler(this.panelGroupSearch_Click);
            this.txtGroupSearch.TextChanged += new System.EventHandler(this.txtGroupSearch_TextChanged);
            this.txtGroupSearch.Leave += new System.EventHandler(this.panelGroupSearch_Leave);
            // 
            // picGroupSeach
            // 
            this.picGroupSeach.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picGroupSeach.Location = new System.Drawing.Point(394, 5);
            this.picGroupSeach.Margin = new System.Windows.Forms.Padding(0);
            this.picGroupSeach.Name = "picGroupSeach";
            this.picGroupSeach.Size = new System.Drawing.Size(20, 20);
            this.picGroupSeach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGroupSeach.TabIndex = 63;
            this.picGroupSeach.TabStop = false;
            this.picGroupSeach.Click += new System.EventHandler(this.txtGroupSearch_TextChanged);
            // 
            // herLine14
            // 
            this.herLine14.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine14.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine14.Location = new System.Drawing.Point(419, 1);
            this.herLine14.Margin = new System.Windows.Forms.Padding(0);
            this.herLine14.Name = "herLine14";
            this.herLine14.PenWidth = 1;
            this.herLine14.Size = new System.Drawing.Size(1, 28);
            this.herLine14.TabIndex = 3;
            this.herLine14.Text = "herLine14";
            // 
            // verLine14
            // 
            this.verLine14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine14.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine14.Location = new System.Drawing.Point(1, 29);
            this.verLine14.Margin = new System.Windows.Forms.Padding(0);
            this.verLine14.Name = "verLine14";
            this.verLine14.PenWidth = 1;
            this.verLine14.Size = new System.Drawing.Size(419, 1);
            this.verLine14.TabIndex = 2;
            this.verLine14.Text = "verLine14";
            // 
            // verLine15
            // 
            this.verLine15.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine15.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine15.Location = new System.Drawing.Point(1, 0);
            this.verLine15.Margin = new System.Windows.Forms.Padding(0);
            this.verLine15.Name = "verLine15";
            this.verLine15.PenWidth = 1;
            this.verLine15.Size = new System.Drawing.Size(419, 1);
            this.verLine15.TabIndex = 1;
            this.verLine15.Text = "verLine15";
            // 
            // herLine15
            // 
            this.herLine15.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine15.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine15.Location = new System.Drawing.Point(0, 0);
            this.herLine15.Margin = new System.Windows.Forms.Padding(0);
            this.herLine15.Name = "herLine15";
            this.herLine15.PenWidth = 1;
            this.herLine15.Size = new System.Drawing.Size(1, 30);
            this.herLine15.TabIndex = 0;
            this.herLine15.Text = "herLine15";
            // 
            // verLine7
            // 
            this.verLine7.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine7.Location = new System.Drawing.Point(1, 40);
            this.verLine7.Margin = new System.Windows.Forms.Padding(0);
            this.verLine7.Name = "verLine7";
            this.verLine7.PenWidth = 1;
            this.verLine7.Size = new System.Drawing.Size(503, 1);
            this.verLine7.TabIndex = 18;
            this.verLine7.Text = "verLine7";
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.AllowUserToOrderColumns = true;
            this.dgvGroups.AllowUserToResizeColumns = false;
            this.dgvGroups.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
            this.dgvGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.dgvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroups.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvGroups.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroups.ColumnHeadersHeight = 39;
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.Status,
            this.isOwer});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroups.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGroups.EnableHeadersVisualStyles = false;
            this.dgvGroups.Location = new System.Drawing.Point(1, 40);
            this.dgvGroups.Margin = new System.Windows.Forms.Padding(0);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGroups.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvGroups.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGroups.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGroups.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroups.RowTemplate.Height = 39;
            this.dgvGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.ShowEditingIcon = false;
            this.dgvGroups.Size = new System.Drawing.Size(503, 247);
            this.dgvGroups.TabIndex = 17;
            this.dgvGroups.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellClick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 36;
            // 
            // Status
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Status.DefaultCellStyle = dataGridViewCellStyle6;
            this.Status.HeaderText = "";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Status.Width = 367;
            // 
            // isOwer
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.isOwer.DefaultCellStyle = dataGridViewCellStyle7;
            this.isOwer.HeaderText = "";
            this.isOwer.Name = "isOwer";
            this.isOwer.ReadOnly = true;
            // 
            // verLine8
            // 
            this.verLine8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine8.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine8.Location = new System.Drawing.Point(1, 287);
            this.verLine8.Margin = new System.Windows.Forms.Padding(0);
            this.verLine8.Name = "verLine8";
            this.verLine8.PenWidth = 1;
            this.verLine8.Size = new System.Drawing.Size(503, 1);
            this.verLine8.TabIndex = 3;
            this.verLine8.Text = "verLine8";
            // 
            // verLine9
            // 
            this.verLine9.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine9.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine9.Location = new System.Drawing.Point(1, 0);
            this.verLine9.Margin = new System.Windows.Forms.Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new System.Drawing.Size(503, 1);
            this.verLine9.TabIndex = 2;
            this.verLine9.Text = "verLine9";
            // 
            // herLine7
            // 
            this.herLine7.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine7.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.herLine7.Location = new System.Drawing.Point(504, 0);
            this.herLine7.Margin = new System.Windows.Forms.Padding(0);
            this.herLine7.Name = "herLine7";
            this.herLine7.PenWidth = 1;
            this.herLine7.Size = new System.Drawing.Size(1, 288);
            this.herLine7.TabIndex = 1;
            this.herLine7.Text = "herLine7";
            // 
            // herLine8
            // 
            this.herLine8.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine8.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.herLine8.Location = new System.Drawing.Point(0, 0);
            this.herLine8.Margin = new System.Windows.Forms.Padding(0);
            this.herLine8.Name = "herLine8";
            this.herLine8.PenWidth = 1;
            this.herLine8.Size = new System.Drawing.Size(1, 288);
            this.herLine8.TabIndex = 0;
            this.herLine8.Text = "herLine8";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label3.Location = new System.Drawing.Point(7, 472);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 21);
            this.label3.TabIndex = 220;
            this.label3.Text = "";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // FrmOperateDelRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 500);
            this.Controls.Add(this.panelSelectGroup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panelGroup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.flpKeys);
            this.Controls.Add(this.panelRule);
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmOperateDelRule";
            this.Text = "";
            this.Click += new System.EventHandler(this.FrmOperateDelRule_Click);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.panelKey, 0);
            this.Controls.SetChildIndex(this.panelRule, 0);
            this.Controls.SetChildIndex(this.flpKeys, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panelGroup, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.panelSelectGroup, 0);
            this.panelRule.ResumeLayout(false);
            this.panelRule.PerformLayout();
            this.panelKey.ResumeLayout(false);
            this.panelKey.PerformLayout();
            this.panelGroup.ResumeLayout(false);
            this.panelGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).EndInit();
            this.panelSelectGroup.ResumeLayout(false);
            this.panelSelectGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSelectMode)).EndInit();
            this.panelGroupSearch.ResumeLayout(false);
            this.panelGroupSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Holds the label and icon pairs created by AddBtnToFlp.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpKeys;
        private System.Windows.Forms.Panel panelRule;
        private System.Windows.Forms.TextBox txtRule;
        private LanteNix.Controls.HerLine herLine1;
        private LanteNix.Controls.VerLine verLine2;
        private LanteNix.Controls.VerLine verLine5;
        private LanteNix.Controls.HerLine herLine2;
        private System.Windows.Forms.Panel panelKey;
        private LanteNix.Controls.HerLine herLine3;
        private System.Windows.Forms.TextBox txtKey;
        private LanteNix.Controls.VerLine verLine3;
        private LanteNix.Controls.VerLine verLine4;
        private LanteNix.Controls.HerLine herLine5;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelGroup;
        private LanteNix.Controls.HerLine herLine4;
        private LanteNix.Controls.VerLine verLine1;
        private LanteNix.Controls.VerLine verLine6;
        private LanteNix.Controls.HerLine herLine6;
        private System.Windows.Forms.PictureBox picGroup;
        private System.Windows.Forms.Panel panelSelectGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picGroupSelectMode;
        private System.Windows.Forms.Panel panelGroupSearch;
        private System.Windows.Forms.TextBox txtGroupSearch;
        private System.Windows.Forms.PictureBox picGroupSeach;
        private LanteNix.Controls.HerLine herLine14;
        private LanteNix.Controls.VerLine verLine14;
        private LanteNix.Controls.VerLine verLine15;
        private LanteNix.Controls.HerLine herLine15;
        private LanteNix.Controls.VerLine verLine7;
        /// <summary>
        /// Rows are built only by AddGroupToDgv, and the search and select-all handlers read them
        /// back.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvGroups;
        private LanteNix.Controls.VerLine verLine8;
        private LanteNix.Controls.VerLine verLine9;
        private LanteNix.Controls.HerLine herLine7;
        private LanteNix.Controls.HerLine herLine8;
        private System.Windows.Forms.Label lbGroup;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn isOwer;
        private System.Windows.Forms.Label label3;

        #endregion
    }
}
