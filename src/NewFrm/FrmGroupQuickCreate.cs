/*
 * The 快速建群 page of FrmGroupManager (hosted with TopLevel false). It lists the current account's
 * friends in a grid with tick images and the gender, region and name filters of its sibling page
 * FrmGroupAutoCreate, keeps the ticked friends' user names in selectFris across refilters, and with
 * a group name hands them to the account's listSelFriGrou and opens FrmOperateQuickCreGroup, which
 * creates the group. Tick and toggle states live in Tags ("0"/"1" at design time, ints later), read
 * through ToString() as in the sibling page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Objects;
using LanteNix.Properties;

namespace LanteNix.NewFrm
{
    public class FrmGroupQuickCreate : Form
    {
        /// <summary>
        /// Key into dicMulAccount, resolved in Load.
        /// </summary>
        private string userName;
        private List<string> selectFris;

        private Panel panelOperate;
        private Label lbGroupSet;
        private Label lbGroupName;
        private TextBox txtGroupName;
        private Label lbInfo;
        private Button btnQuickCreate;
        private Label lbProvence;
        private TextBox txtProvence;
        private Label lbSex;
        private Panel panelSex;
        private Label lbNoSex;
        private Label lbMale;
        private Label lbFerMale;
        private TextBox txtSearch;
        private PictureBox picSelectMode;
        private DataGridView dgvData;
        private DataGridViewImageColumn chk;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn NickName;
        private DataGridViewTextBoxColumn RemarkName;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Provence;
        private DataGridViewTextBoxColumn City;
        private Label lbNoDataFlg;

        public FrmGroupQuickCreate()
        {
            this.userName = string.Empty;
            this.selectFris = new List<string>();
            this.InitializeComponent();
            this.Load += new EventHandler(this.FrmGroupQuickCreate_Load);
        }

        private void FrmGroupQuickCreate_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(this.btnQuickCreate);
            this.userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            this.FilterData();
            this.dgvData.CurrentCell = null;
        }

        private void AddFriToDgv(WXUser userTemp, bool chked)
        {
            int rowIndex = this.dgvData.Rows.Add();
            this.dgvData.Rows[rowIndex].Tag = userTemp.UserName;
            this.dgvData.Rows[rowIndex].Cells[0].Tag = chked ? 1 : 0;
            this.dgvData.Rows[rowIndex].Cells[0].Value = chked ? Resources.chk_selected : Resources.chk_unselect;
            this.dgvData.Rows[rowIndex].Cells["ID"].Value = rowIndex + 1;
            this.dgvData.Rows[rowIndex].Cells["NickName"].Value = userTemp.NickName;
            this.dgvData.Rows[rowIndex].Cells["RemarkName"].Value = userTemp.RemarkName;
            this.dgvData.Rows[rowIndex].Cells["Sex"].Value = userTemp.Sex == "1" ? "♂" : "♀";
            this.dgvData.Rows[rowIndex].Cells["Provence"].Value = userTemp.Province;
            this.dgvData.Rows[rowIndex].Cells["City"].Value = userTemp.City;
        }

        /// <summary>
        /// Rebuilds the grid from the account's friendList as FrmGroupAutoCreate filters it: exact
        /// gender code ("1" male, "2" female), then nickname or remark text, then province or city
        /// text (the grey hints count as no text). Rows in selectFris come ticked.
        /// </summary>
        private void FilterData()
        {
            List<object> source = CommonSysPara.dicMulAccount[this.userName].friendList;
            string sex = this.lbMale.Tag.ToString() == "1" ? "1" : (this.lbFerMale.Tag.ToString() == "1" ? "2" : string.Empty);
            if (!string.IsNullOrEmpty(sex))
            {
                source = source.FindAll(w => (w as WXUser).Sex == sex);
            }
            if (this.txtSearch.Text != "搜索" && !string.IsNullOrEmpty(this.txtSearch.Text.Trim()))
            {
                string txt = this.txtSearch.Text.Trim();
                source = source.FindAll(w => (w as WXUser).NickName.Contains(txt) || (w as WXUser).RemarkName.Contains(txt));
            }
            if (this.txtProvence.Text != "省市" && !string.IsNullOrEmpty(this.txtProvence.Text.Trim()))
            {
                string provence = this.txtProvence.Text.Trim();
                source = source.FindAll(w => (w as WXUser).Province.Contains(provence) || (w as WXUser).City.Contains(provence));
            }
            this.dgvData.Rows.Clear();
            foreach (object item in source)
            {
                WXUser userTemp = item as WXUser;
                this.AddFriToDgv(userTemp, this.selectFris.Contains(userTemp.UserName));
            }
            this.lbNoDataFlg.Visible = this.dgvData.Rows.Count == 0;
        }

        /// <summary>
        /// Clears the box's grey hint (kept in its Tag) when it is clicked.
        /// </summary>
        private void txtHint_Click(object sender, EventArgs e)
        {
            TextBox box = sender as TextBox;
            if (box.Text == box.Tag.ToString())
            {
                box.Text = string.Empty;
                box.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts the box's grey hint (kept in its Tag) back when it is left empty.
        /// </summary>
        private void txtHint_Leave(object sender, EventArgs e)
        {
            TextBox box = sender as TextBox;
            if (string.IsNullOrEmpty(box.Text))
            {
                box.Text = box.Tag.ToString();
                box.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            this.FilterData();
        }

        /// <summary>
        /// The three gender labels act as one choice: clicking 男 or 女 chooses it, clicking it
        /// again falls back to 全, and exactly one label has Tag 1 and the bgSelectSex look.
        /// </summary>
        private void lbSexItem_Click(object sender, EventArgs e)
        {
            Label chosen = sender as Label;
            if (chosen.Tag.ToString() == "1")
            {
                if (chosen == this.lbNoSex)
                {
                    return;
                }
                chosen = this.lbNoSex;
            }
            foreach (Label label in new Label[] { this.lbNoSex, this.lbMale, this.lbFerMale })
            {
                label.Tag = label == chosen ? 1 : 0;
                label.Image = label == chosen ? Resources.bgSelectSex : null;
                label.ForeColor = label == chosen ? Color.White : Color.Black;
            }
            this.FilterData();
        }

        /// <summary>
        /// Header tick box: ticks the rows shown, or unticks them and drops them from selectFris.
        /// </summary>
        private void picSelectMode_Click(object sender, EventArgs e)
        {
            bool all = this.picSelectMode.Tag.ToString() == "0";
            this.picSelectMode.Tag = all ? 1 : 0;
            this.picSelectMode.Image = all ? Resources.chk_selected : Resources.chk_unselect;
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                string user = this.dgvData.Rows[i].Tag.ToString();
                this.dgvData.Rows[i].Cells[0].Tag = all ? 1 : 0;
                this.dgvData.Rows[i].Cells[0].Value = all ? Resources.chk_selected : Resources.chk_unselect;
                if (all && !this.selectFris.Contains(user))
                {
                    this.selectFris.Add(user);
                }
                else if (!all)
                {
                    this.selectFris.Remove(user);
                }
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewRow row = this.dgvData.Rows[e.RowIndex];
                string user = row.Tag.ToString();
                if (row.Cells[0].Tag.ToString() == "0")
                {
                    row.Cells[0].Tag = 1;
                    row.Cells[0].Value = Resources.chk_selected;
                    if (!this.selectFris.Contains(user))
                    {
                        this.selectFris.Add(user);
                    }
                }
                else
                {
                    row.Cells[0].Tag = 0;
                    row.Cells[0].Value = Resources.chk_unselect;
                    if (this.picSelectMode.Tag.ToString() == "1")
                    {
                        this.picSelectMode.Tag = 0;
                        this.picSelectMode.Image = Resources.chk_unselect;
                    }
                    this.selectFris.Remove(user);
                }
            }
        }

        /// <summary>
        /// Needs a group name and at least two ticked friends (a group holds the account and two
        /// others at least); then the account's listSelFriGrou gets selectFris and
        /// FrmOperateQuickCreGroup creates the group with the name, modally.
        /// </summary>
        private void btnQuickCreate_Click(object sender, EventArgs e)
        {
            string name = this.txtGroupName.Text.Trim();
            if (name == "请输入群名" || string.IsNullOrEmpty(name))
            {
                CommonHelper.ShowWarnInfo("请输入群名");
            }
            else if (this.selectFris.Count < 2)
            {
                CommonHelper.ShowWarnInfo("选择的好友不少于2人，系统才能创建群组");
            }
            else
            {
                CommonSysPara.dicMulAccount[this.userName].listSelFriGrou = this.selectFris;
                FrmOperateQuickCreGroup frm = new FrmOperateQuickCreGroup(name);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
        }

        private static TextBox NewHintBox(string hint, Point location, int width)
        {
            TextBox box = new TextBox();
            box.BorderStyle = BorderStyle.FixedSingle;
            box.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            box.ForeColor = Color.FromArgb(153, 153, 153);
            box.Location = location;
            box.Size = new Size(width, 23);
            box.TabStop = false;
            box.Tag = hint;
            box.Text = hint;
            return box;
        }

        private static Label NewLabel(string text, Point location, float size, Color color)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Font = new Font("微软雅黑", size, FontStyle.Regular, GraphicsUnit.Point, 134);
            label.ForeColor = color;
            label.Location = location;
            label.Text = text;
            return label;
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            Color dark = Color.FromArgb(51, 51, 51);
            this.panelOperate = new Panel();
            this.lbGroupSet = NewLabel("群组设置", new Point(7, 10), 12F, dark);
            this.lbGroupName = NewLabel("群名称", new Point(8, 50), 9F, dark);
            this.txtGroupName = NewHintBox("请输入群名", new Point(10, 75), 270);
            this.lbInfo = NewLabel("在右侧好友列表中勾选群成员（至少2人）", new Point(8, 115), 9F, Color.FromArgb(153, 153, 153));
            this.btnQuickCreate = new Button();
            this.lbProvence = NewLabel("地区：", new Point(330, 53), 9F, Color.Black);
            this.txtProvence = NewHintBox("省市", new Point(375, 50), 120);
            this.lbSex = NewLabel("性别：", new Point(515, 53), 9F, Color.Black);
            this.panelSex = new Panel();
            this.lbNoSex = NewLabel("全", new Point(12, 2), 9F, Color.White);
            this.lbMale = NewLabel("♂", new Point(32, 2), 9F, Color.Black);
            this.lbFerMale = NewLabel("♀", new Point(52, 2), 9F, Color.Black);
            this.txtSearch = NewHintBox("搜索", new Point(660, 50), 200);
            this.picSelectMode = new PictureBox();
            this.dgvData = new DataGridView();
            this.chk = new DataGridViewImageColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.NickName = new DataGridViewTextBoxColumn();
            this.RemarkName = new DataGridViewTextBoxColumn();
            this.Sex = new DataGridViewTextBoxColumn();
            this.Provence = new DataGridViewTextBoxColumn();
            this.City = new DataGridViewTextBoxColumn();
            this.lbNoDataFlg = NewLabel("无数据", new Point(640, 160), 9F, Color.FromArgb(153, 153, 153));
            this.panelOperate.SuspendLayout();
            this.panelSex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picSelectMode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvData).BeginInit();
            this.SuspendLayout();
            this.panelOperate.BackColor = Color.White;
            this.panelOperate.Controls.Add(this.lbGroupSet);
            this.panelOperate.Controls.Add(this.lbGroupName);
            this.panelOperate.Controls.Add(this.txtGroupName);
            this.panelOperate.Controls.Add(this.lbInfo);
            this.panelOperate.Controls.Add(this.btnQuickCreate);
            this.panelOperate.Dock = DockStyle.Left;
            this.panelOperate.Name = "panelOperate";
            this.panelOperate.Size = new Size(300, 570);
            this.txtGroupName.Click += new EventHandler(this.txtHint_Click);
            this.txtGroupName.Leave += new EventHandler(this.txtHint_Leave);
            this.btnQuickCreate.BackColor = Color.FromArgb(5, 133, 248);
            this.btnQuickCreate.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            this.btnQuickCreate.FlatStyle = FlatStyle.Flat;
            this.btnQuickCreate.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnQuickCreate.ForeColor = Color.White;
            this.btnQuickCreate.Location = new Point(73, 160);
            this.btnQuickCreate.Name = "btnQuickCreate";
            this.btnQuickCreate.Size = new Size(150, 40);
            this.btnQuickCreate.TabStop = false;
            this.btnQuickCreate.Text = "快速建群";
            this.btnQuickCreate.UseVisualStyleBackColor = false;
            this.btnQuickCreate.Click += new EventHandler(this.btnQuickCreate_Click);
            this.txtProvence.Click += new EventHandler(this.txtHint_Click);
            this.txtProvence.Leave += new EventHandler(this.txtHint_Leave);
            this.txtProvence.TextChanged += new EventHandler(this.txtFilter_TextChanged);
            this.panelSex.BackgroundImage = Resources.bgsex;
            this.panelSex.BackgroundImageLayout = ImageLayout.Zoom;
            this.panelSex.Controls.Add(this.lbNoSex);
            this.panelSex.Controls.Add(this.lbMale);
            this.panelSex.Controls.Add(this.lbFerMale);
            this.panelSex.Location = new Point(560, 50);
            this.panelSex.Name = "panelSex";
            this.panelSex.Size = new Size(85, 22);
            this.lbNoSex.Image = Resources.bgSelectSex;
            this.lbNoSex.Tag = "1";
            this.lbNoSex.Click += new EventHandler(this.lbSexItem_Click);
            this.lbMale.Tag = "0";
            this.lbMale.Click += new EventHandler(this.lbSexItem_Click);
            this.lbFerMale.Tag = "0";
            this.lbFerMale.Click += new EventHandler(this.lbSexItem_Click);
            this.txtSearch.Click += new EventHandler(this.txtHint_Click);
            this.txtSearch.Leave += new EventHandler(this.txtHint_Leave);
            this.txtSearch.TextChanged += new EventHandler(this.txtFilter_TextChanged);
            this.picSelectMode.BackColor = Color.FromArgb(240, 246, 255);
            this.picSelectMode.Image = Resources.chk_unselect;
            this.picSelectMode.Location = new Point(328, 98);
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
            this.dgvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] { this.chk, this.ID, this.NickName, this.RemarkName, this.Sex, this.Provence, this.City });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.FromArgb(238, 238, 238);
            cellStyle.SelectionForeColor = Color.Black;
            this.dgvData.DefaultCellStyle = cellStyle;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new Point(320, 88);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 39;
            this.dgvData.ScrollBars = ScrollBars.Vertical;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new Size(850, 470);
            this.dgvData.CellClick += new DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.chk.HeaderText = "";
            this.chk.Image = Resources.chk_unselect;
            this.chk.Name = "chk";
            this.chk.Width = 36;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Width = 60;
            this.NickName.HeaderText = "昵称";
            this.NickName.Name = "NickName";
            this.NickName.Width = 252;
            this.RemarkName.HeaderText = "备注";
            this.RemarkName.Name = "RemarkName";
            this.RemarkName.Width = 168;
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.Width = 60;
            this.Provence.HeaderText = "省";
            this.Provence.Name = "Provence";
            this.Provence.Width = 120;
            this.City.HeaderText = "市";
            this.City.Name = "City";
            this.City.Width = 120;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1190, 570);
            this.Controls.Add(this.picSelectMode);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lbProvence);
            this.Controls.Add(this.txtProvence);
            this.Controls.Add(this.lbSex);
            this.Controls.Add(this.panelSex);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.panelOperate);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmGroupQuickCreate";
            this.Text = "快速建群";
            this.panelOperate.ResumeLayout(false);
            this.panelOperate.PerformLayout();
            this.panelSex.ResumeLayout(false);
            this.panelSex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picSelectMode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvData).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
