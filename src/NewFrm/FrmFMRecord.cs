/*
 * Chat record of one friend, opened from the friend list (FrmFM). It receives the account's
 * nickname (the [user] of tb_message) and the friend's name, reads the messages from and to that
 * friend through SqliteBll.GetMsgByUserName and lists them as time, sender and text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeChat.NET.BLL;

namespace LanteNix.NewFrm
{
    public class FrmFMRecord : Form
    {
        private string user;
        private string nickName;

        private Panel panelHead;
        private Label lbTitle;
        private PictureBox picClose;
        private DataGridView dgvData;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn From;
        private DataGridViewTextBoxColumn MsgText;
        private Label lbNoDataFlg;

        public FrmFMRecord(string user, string nickName)
        {
            this.InitializeComponent();
            this.user = user;
            this.nickName = nickName;
            this.lbTitle.Text = string.Format("与{0}的聊天记录", nickName);
            this.Load += new EventHandler(this.FrmFMRecord_Load);
        }

        private void FrmFMRecord_Load(object sender, EventArgs e)
        {
            DataTable dt = SqliteBll.GetMsgByUserName(this.user, this.nickName);
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int index = this.dgvData.Rows.Add();
                    this.dgvData.Rows[index].Cells["Time"].Value = Convert.ToDateTime(row["time"]).ToString("yyyy-MM-dd HH:mm:ss");
                    this.dgvData.Rows[index].Cells["From"].Value = row["from"].ToString();
                    this.dgvData.Rows[index].Cells["MsgText"].Value = row["text"].ToString();
                }
            }
            this.lbNoDataFlg.Visible = this.dgvData.Rows.Count == 0;
            this.dgvData.CurrentCell = null;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.panelHead = new Panel();
            this.lbTitle = new Label();
            this.picClose = new PictureBox();
            this.dgvData = new DataGridView();
            this.Time = new DataGridViewTextBoxColumn();
            this.From = new DataGridViewTextBoxColumn();
            this.MsgText = new DataGridViewTextBoxColumn();
            this.lbNoDataFlg = new Label();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvData).BeginInit();
            this.SuspendLayout();
            this.panelHead.BackColor = Color.Transparent;
            this.panelHead.Controls.Add(this.picClose);
            this.panelHead.Controls.Add(this.lbTitle);
            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new Size(590, 40);
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.Location = new Point(15, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Text = "聊天记录";
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Image = Properties.Resources.btn_top_close_pre_2x;
            this.picClose.Location = new Point(557, 11);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(18, 18);
            this.picClose.SizeMode = PictureBoxSizeMode.Zoom;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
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
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] { this.Time, this.From, this.MsgText });
            cellStyle.BackColor = Color.White;
            cellStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.FromArgb(238, 238, 238);
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvData.DefaultCellStyle = cellStyle;
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvData.ScrollBars = ScrollBars.Vertical;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Time.HeaderText = "时间";
            this.Time.Name = "Time";
            this.Time.Width = 140;
            this.From.HeaderText = "发送者";
            this.From.Name = "From";
            this.From.Width = 110;
            this.MsgText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.MsgText.HeaderText = "内容";
            this.MsgText.Name = "MsgText";
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.BackColor = Color.White;
            this.lbNoDataFlg.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new Point(267, 150);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Text = "暂无数据";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Properties.Resources.pic_pop_bg1;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(600, 450);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panelHead);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmFMRecord";
            this.Padding = new Padding(5, 0, 5, 5);
            this.ShowInTaskbar = false;
            this.Text = "聊天记录";
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dgvData).EndInit();
            this.ResumeLayout(false);
        }
    }
}
