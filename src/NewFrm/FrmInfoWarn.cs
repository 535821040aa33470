/*
 * Small modal message: a title, a text and, for the choice type, a confirm and a cancel button
 * (otherwise only the confirm button). Every way out raises EventClick with the answer:
 * ResultType.Choice for 确定, ResultType.Cancel for 取消 or the close image. The form does not close
 * itself; the callers' handlers close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Event;

namespace LanteNix.NewFrm
{
    public class FrmInfoWarn : Form
    {
        public enum InfoType
        {
            ChoiceBtn = 2
        }

        public enum ResultType
        {
            Cancel = 1,
            Choice = 2
        }

        public delegate void DelBtnClick(object sender, EventBtnClick e);

        public event DelBtnClick EventClick;

        private Panel panelHead;
        private Label lbTitle;
        private PictureBox picClose;
        private Panel panelMain;
        private Label lbText;
        private Button btnOk;
        private Button btnCancle;

        /// <summary>
        /// type 2 (InfoType.ChoiceBtn) shows both buttons; any other type only 确定, centred.
        /// </summary>
        public FrmInfoWarn(string title, string text, int type)
        {
            this.InitializeComponent();
            this.lbTitle.Text = title;
            this.Text = title;
            this.lbText.Text = text;
            if (type != (int)InfoType.ChoiceBtn)
            {
                this.btnCancle.Visible = false;
                this.btnOk.Left = (this.panelMain.Width - this.btnOk.Width) / 2;
            }
            this.Load += new EventHandler(this.FrmInfoWarn_Load);
        }

        public FrmInfoWarn(string title, string text, InfoType type) : this(title, text, (int)type)
        {
        }

        private void FrmInfoWarn_Load(object sender, EventArgs e)
        {
            Common.CommonHelper.SetButton(this.btnOk);
            Common.CommonHelper.SetButton(this.btnCancle);
        }

        private void Answer(ResultType result)
        {
            if (EventClick != null)
            {
                EventClick(this, new EventBtnClick((int)result));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Answer(ResultType.Choice);
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Answer(ResultType.Cancel);
        }

        private void InitializeComponent()
        {
            this.panelHead = new Panel();
            this.lbTitle = new Label();
            this.picClose = new PictureBox();
            this.panelMain = new Panel();
            this.lbText = new Label();
            this.btnOk = new Button();
            this.btnCancle = new Button();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picClose).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            this.panelHead.BackColor = Color.Transparent;
            this.panelHead.Controls.Add(this.picClose);
            this.panelHead.Controls.Add(this.lbTitle);
            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new Size(350, 40);
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.Location = new Point(15, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Text = "提示";
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Image = Properties.Resources.btn_top_close_pre_2x;
            this.picClose.Location = new Point(317, 11);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(18, 18);
            this.picClose.SizeMode = PictureBoxSizeMode.Zoom;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.btnCancle_Click);
            this.panelMain.BackColor = Color.White;
            this.panelMain.Controls.Add(this.lbText);
            this.panelMain.Controls.Add(this.btnOk);
            this.panelMain.Controls.Add(this.btnCancle);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(350, 150);
            this.lbText.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbText.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbText.Location = new Point(20, 15);
            this.lbText.Name = "lbText";
            this.lbText.Size = new Size(310, 70);
            this.lbText.TextAlign = ContentAlignment.MiddleCenter;
            this.btnOk.BackColor = Color.FromArgb(5, 133, 248);
            this.btnOk.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Location = new Point(200, 95);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 40);
            this.btnOk.TabStop = false;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancle.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
            this.btnCancle.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
            this.btnCancle.FlatStyle = FlatStyle.Flat;
            this.btnCancle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnCancle.ForeColor = Color.FromArgb(5, 133, 248);
            this.btnCancle.Location = new Point(50, 95);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(100, 40);
            this.btnCancle.TabStop = false;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Properties.Resources.pic_pop_bg1;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(360, 195);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelHead);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmInfoWarn";
            this.Padding = new Padding(5, 0, 5, 5);
            this.ShowInTaskbar = false;
            this.Text = "提示";
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picClose).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
