/*
 * Chooses groups of one account, the group counterpart of FrmOpeFriend. It receives the account's
 * nickname and the list of group user names already chosen; on load it turns the nickname into the
 * account key and lists that account's groupList in a grid with tick images, ticking the groups in
 * the list. A name box narrows the grid. Ticks change the caller's list at once, and 确定 hands it
 * to EventSeleFri subscribers, whose handler closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.Objects;

namespace LanteNix.NewFrm
{
    public class FrmOpeGroup : BaseFrm
    {
        public delegate void DelSeleFri(object sender, EventSelectFriend e);

        /// <summary>
        /// Raised by btnSelectOk_Click with selectGrous.
        /// </summary>
        public event DelSeleFri EventSeleFri;

        private string nickName;
        private string userName;
        /// <summary>
        /// The caller's list itself, not a copy, as in FrmOpeFriend.
        /// </summary>
        private List<string> selectGrous;

        private PictureBox picSelectMode;
        private TextBox txtSearch;
        private DataGridView dgvData;
        private DataGridViewImageColumn chk;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn GroupName;
        private DataGridViewTextBoxColumn GroupNum;
        private DataGridViewTextBoxColumn IsOwer;
        private Label lbNoDataFlg;
        private Button btnSelectOk;

        public FrmOpeGroup(string nick, List<string> list)
        {
            this.InitializeComponent();
            this.nickName = nick;
            this.userName = string.Empty;
            this.selectGrous = list;
            this.Load += new EventHandler(this.FrmOpeGroup_Load);
        }

        private void FrmOpeGroup_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(this.btnSelectOk);
            this.userName = CommonSysPara.dicMulName[this.nickName];
            this.FilterData();
            this.dgvData.CurrentCell = null;
        }

        private void AddGroupToDgv(WXUser userTemp, bool chked)
        {
            int index = this.dgvData.Rows.Add();
            this.dgvData.Rows[index].Tag = userTemp.UserName;
            this.dgvData.Rows[index].Cells[0].Tag = chked ? 1 : 0;
            this.dgvData.Rows[index].Cells[0].Value = chked ? Properties.Resources.chk_selected : Properties.Resources.chk_unselect;
            this.dgvData.Rows[index].Cells["ID"].Value = index + 1;
            this.dgvData.Rows[index].Cells["GroupName"].Value = userTemp.NickName;
            this.dgvData.Rows[index].Cells["GroupNum"].Value = userTemp.MemberCount;
            this.dgvData.Rows[index].Cells["IsOwer"].Value = userTemp.IsOwer == 1 ? "是" : "否";
        }

        /// <summary>
        /// Rebuilds the grid from the account's groupList, keeping the groups whose name contains
        /// the search text (the grey hint counts as no text); rows in selectGrous come ticked.
        /// </summary>
        private void FilterData()
        {
            string inStr = string.Empty;
            if (this.txtSearch.Text != "群名称" && !string.IsNullOrEmpty(this.txtSearch.Text))
            {
                inStr = this.txtSearch.Text.Trim();
            }
            this.dgvData.Rows.Clear();
            foreach (object item in CommonSysPara.dicMulAccount[this.userName].groupList)
            {
                WXUser group = item as WXUser;
                if (group.NickName.Contains(inStr))
                {
                    this.AddGroupToDgv(group, this.selectGrous.Contains(group.UserName));
                }
            }
            this.lbNoDataFlg.Visible = this.dgvData.Rows.Count == 0;
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
            if (this.txtSearch.Text == "群名称")
            {
                this.txtSearch.Text = string.Empty;
                this.txtSearch.ForeColor = Color.Black;
            }
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSearch.Text))
            {
                this.txtSearch.Text = "群名称";
                this.txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            this.FilterData();
        }

        /// <summary>
        /// Ticks every row shown, or unticks them and empties selectGrous, as in FrmOpeFriend.
        /// </summary>
        private void picSelectMode_Click(object sender, EventArgs e)
        {
            bool all = this.picSelectMode.Tag.ToString() == "0";
            this.picSelectMode.Tag = all ? 1 : 0;
            this.picSelectMode.Image = all ? Properties.Resources.chk_selected : Properties.Resources.chk_unselect;
            if (!all)
            {
                this.selectGrous.Clear();
            }
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                this.dgvData.Rows[i].Cells[0].Tag = all ? 1 : 0;
                this.dgvData.Rows[i].Cells[0].Value = all ? Properties.Resources.chk_selected : Properties.Resources.chk_unselect;
                if (all && !this.selectGrous.Contains(this.dgvData.Rows[i].Tag.ToString()))
                {
                    this.selectGrous.Add(this.dgvData.Rows[i].Tag.ToString());
                }
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewRow row = this.dgvData.Rows[e.RowIndex];
                string group = row.Tag.ToString();
                if (row.Cells[0].Tag.ToString() == "0")
                {
                    row.Cells[0].Tag = 1;
                    row.Cells[0].Value = Properties.Resources.chk_selected;
                    if (!this.selectGrous.Contains(group))
                    {
                        this.selectGrous.Add(group);
                    }
                }
                else
                {
                    row.Cells[0].Tag = 0;
                    row.Cells[0].Value = Properties.Resources.chk_unselect;
                    if (this.picSelectMode.Tag.ToString() == "1")
                    {
                        this.picSelectMode.Tag = 0;
                        this.picSelectMode.Image = Properties.Resources.chk_unselect;
                    }
                    this.selectGrous.Remove(group);
                }
            }
        }

        private void btnSelectOk_Click(object sender, EventArgs e)
        {
            if (this.selectGrous.Count <= 0)
            {
                CommonHelper.ShowWarnInfo(CommonEnums.Tips.mp957);
                return;
            }
            if (EventSeleFri != null)
            {
                EventSeleFri(this, new EventSelectFriend(this.selectGrous));
            }
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.picSelectMode = new PictureBox();
            this.txtSearch = new TextBox();
            this.dgvData = new DataGridView();
            this.chk = new DataGridViewImageColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.GroupName = new DataGridViewTextBoxColumn();
            this.GroupNum = new DataGridViewTextBoxColumn();
            this.IsOwer = new DataGridViewTextBoxColumn();
            this.lbNoDataFlg = new Label();
            this.btnSelectOk = new Button();
            ((System.ComponentModel.ISupportInitialize)this.picSelectMode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvData).BeginInit();
            this.SuspendLayout();
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
            this.txtSearch.Location = new Point(250, 20);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(230, 23);
            this.txtSearch.TabStop = false;
            this.txtSearch.Text = "群名称";
            this.txtSearch.Click += new EventHandler(this.txtSearch_Click);
            this.txtSearch.Leave += new EventHandler(this.txtSearch_Leave);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            this.picSelectMode.BackColor = Color.FromArgb(240, 246, 255);
            this.picSelectMode.Image = Properties.Resources.chk_unselect;
            this.picSelectMode.Location = new Point(25, 69);
            this.picSelectMode.Name = "picSelectMode";
            this.picSelectMode.Size = new Size(20, 20);
            this.picSelectMode.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSelectMode.TabStop = false;
            this.picSelectMode.Tag = "0";
            this.picSelectMode.Click += new EventHandler(this.picSelectMode_Click);
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = Color.White;
            this.dgvData.BorderStyle = BorderStyle.None;
            this.dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(240, 246, 255);
            headerStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = Color.FromArgb(153, 153, 153);
            this.dgvData.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvData.ColumnHeadersHeight = 39;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] { this.chk, this.ID, this.GroupName, this.GroupNum, this.IsOwer });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.FromArgb(238, 238, 238);
            cellStyle.SelectionForeColor = Color.Black;
            this.dgvData.DefaultCellStyle = cellStyle;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new Point(18, 60);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 39;
            this.dgvData.ScrollBars = ScrollBars.Vertical;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new Size(462, 400);
            this.dgvData.CellClick += new DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.chk.HeaderText = "";
            this.chk.Image = Properties.Resources.chk_unselect;
            this.chk.Name = "chk";
            this.chk.Width = 31;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.Width = 57;
            this.GroupName.HeaderText = "群名称";
            this.GroupName.Name = "GroupName";
            this.GroupName.Width = 230;
            this.GroupNum.HeaderText = "人数";
            this.GroupNum.Name = "GroupNum";
            this.GroupNum.Width = 70;
            this.IsOwer.HeaderText = "群主";
            this.IsOwer.Name = "IsOwer";
            this.IsOwer.Width = 74;
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.BackColor = Color.White;
            this.lbNoDataFlg.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new Point(221, 160);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Text = "暂无数据";
            this.btnSelectOk.BackColor = Color.FromArgb(5, 133, 248);
            this.btnSelectOk.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            this.btnSelectOk.FlatStyle = FlatStyle.Flat;
            this.btnSelectOk.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSelectOk.ForeColor = Color.White;
            this.btnSelectOk.Location = new Point(199, 475);
            this.btnSelectOk.Name = "btnSelectOk";
            this.btnSelectOk.Size = new Size(100, 40);
            this.btnSelectOk.TabStop = false;
            this.btnSelectOk.Text = "确定";
            this.btnSelectOk.UseVisualStyleBackColor = false;
            this.btnSelectOk.Click += new EventHandler(this.btnSelectOk_Click);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(498, 530);
            this.Controls.Add(this.picSelectMode);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSelectOk);
            this.Name = "FrmOpeGroup";
            this.Text = "选择群聊";
            ((System.ComponentModel.ISupportInitialize)this.picSelectMode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvData).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
