/*
 * Detail dialog of one hosting feature line of FrmOperateTuoguan for one account. It lists the
 * entries the summary line counts: 0 the started auto-join rules (dicAtuoStrate), 1 the started
 * banned-word rules (dicDel), 2 and 3 the enabled friend and group keyword-reply rules
 * (listResFriRule, listResGrouRule: rule ids, read from tb_ruleResp), 4 the started join greetings
 * (dicStrate); line 5, the keep-alive, counts nothing and shows no row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.SQLHelper.Entry;
using WeChat.NET.BLL;

namespace LanteNix.NewFrm
{
    public class FrmOperateTuoguanPre : BaseFrm
    {
        private static readonly string[] titles = { "自动进群规则", "删除监控规则", "好友关键词回复规则", "群关键词回复规则", "入群欢迎词", "保活程序" };

        /// <summary>
        /// Account key into CommonSysPara.dicMulAccount.
        /// </summary>
        private string userName;
        /// <summary>
        /// Feature line 0-5 of FrmOperateTuoguan.AddTuoGuanContent.
        /// </summary>
        private int index;

        private Label lbTitle;
        private DataGridView dgvData;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ItemName;
        private DataGridViewTextBoxColumn ItemKey;
        private DataGridViewTextBoxColumn ItemMore;
        private Label lbNoDataFlg;

        public FrmOperateTuoguanPre(string userName, int index)
        {
            this.InitializeComponent();
            this.userName = userName;
            this.index = index;
            this.Load += new EventHandler(this.FrmOperateTuoguanPre_Load);
        }

        private void FrmOperateTuoguanPre_Load(object sender, EventArgs e)
        {
            MultiAccount account = CommonSysPara.dicMulAccount[this.userName];
            this.lbTitle.Text = titles[this.index];
            this.ItemKey.HeaderText = this.index == 4 ? "欢迎词" : "关键词";
            this.ItemMore.HeaderText = this.index == 2 || this.index == 3 ? "回复内容" : "群组";
            switch (this.index)
            {
                case 0:
                    foreach (StrateEntry se in account.dicAtuoStrate.Values)
                    {
                        if (se.IsStart)
                        {
                            this.AddRow(se.StrateName, se.StrateKey, se.Groups);
                        }
                    }
                    break;
                case 1:
                    foreach (DelEntry de in account.dicDel.Values)
                    {
                        if (de.Start)
                        {
                            this.AddRow(de.DelRuleName, de.DelSensiKey, de.Groups);
                        }
                    }
                    break;
                case 2:
                case 3:
                    string ids = string.Join(",", this.index == 2 ? account.listResFriRule : account.listResGrouRule);
                    DataTable dt = string.IsNullOrEmpty(ids) ? null : SqliteBll.GetRuleRespByID(ids);
                    if (dt != null)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            this.AddRow(row["rule_name"].ToString(), row["rule_key"].ToString(), row["rule_content"].ToString());
                        }
                    }
                    break;
                case 4:
                    foreach (StrateEntry se in account.dicStrate.Values)
                    {
                        if (se.IsStart)
                        {
                            this.AddRow(se.StrateName, se.StrateKey, se.Groups);
                        }
                    }
                    break;
            }
            this.lbNoDataFlg.Visible = this.dgvData.Rows.Count == 0;
            this.dgvData.CurrentCell = null;
        }

        private void AddRow(string name, string key, string more)
        {
            int rowIndex = this.dgvData.Rows.Add();
            this.dgvData.Rows[rowIndex].Cells["ID"].Value = rowIndex + 1;
            this.dgvData.Rows[rowIndex].Cells["ItemName"].Value = name;
            this.dgvData.Rows[rowIndex].Cells["ItemKey"].Value = key;
            this.dgvData.Rows[rowIndex].Cells["ItemMore"].Value = more;
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.lbTitle = new Label();
            this.dgvData = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.ItemName = new DataGridViewTextBoxColumn();
            this.ItemKey = new DataGridViewTextBoxColumn();
            this.ItemMore = new DataGridViewTextBoxColumn();
            this.lbNoDataFlg = new Label();
            ((System.ComponentModel.ISupportInitialize)this.dgvData).BeginInit();
            this.SuspendLayout();
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbTitle.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbTitle.Location = new Point(15, 15);
            this.lbTitle.Name = "lbTitle";
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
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
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] { this.ID, this.ItemName, this.ItemKey, this.ItemMore });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.FromArgb(238, 238, 238);
            cellStyle.SelectionForeColor = Color.Black;
            this.dgvData.DefaultCellStyle = cellStyle;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new Point(15, 45);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 39;
            this.dgvData.ScrollBars = ScrollBars.Vertical;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new Size(520, 300);
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.Width = 50;
            this.ItemName.HeaderText = "名称";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 120;
            this.ItemKey.HeaderText = "关键词";
            this.ItemKey.Name = "ItemKey";
            this.ItemKey.Width = 150;
            this.ItemMore.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ItemMore.HeaderText = "群组";
            this.ItemMore.Name = "ItemMore";
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.BackColor = Color.White;
            this.lbNoDataFlg.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new Point(247, 140);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Text = "暂无数据";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(550, 360);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lbTitle);
            this.Name = "FrmOperateTuoguanPre";
            this.Text = "托管详情";
            ((System.ComponentModel.ISupportInitialize)this.dgvData).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
