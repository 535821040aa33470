/*
 * The settings dialog opened from the main window. A header with the title and a close image, a
 * left menu and a panel that hosts the settings page; the only page there is, the About page
 * FrmSetAbout (account, version, expiry date, update check), is hosted on load and stored in
 * CommonSysPara.frmSAbout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Controls;

namespace LanteNix.NewFrm
{
    public class FrmSet : Form
    {
        private Panel panelHead;
        private Label lbTitle;
        private PictureBox picClose;
        private Panel panelMenu;
        private Button btnAbout;
        private HerLine herLine1;
        private Panel panelMain;

        /// <summary>
        /// page is the main window's menu entry the dialog is opened from (FrmMain passes
        /// EnumMenu.MainPage); with the About page the only page, every value opens on it.
        /// </summary>
        public FrmSet(int page)
        {
            this.InitializeComponent();
            this.Load += new EventHandler(this.FrmSet_Load);
        }

        private void FrmSet_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(this.btnAbout);
            FrmSetAbout about = new FrmSetAbout();
            about.TopLevel = false;
            about.Dock = DockStyle.Fill;
            this.panelMain.Controls.Add(about);
            CommonSysPara.frmSAbout = about;
            about.Show();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.panelHead = new Panel();
            this.lbTitle = new Label();
            this.picClose = new PictureBox();
            this.panelMenu = new Panel();
            this.btnAbout = new Button();
            this.herLine1 = new HerLine();
            this.panelMain = new Panel();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picClose).BeginInit();
            this.panelMenu.SuspendLayout();
            this.SuspendLayout();
            this.panelHead.BackColor = Color.Transparent;
            this.panelHead.Controls.Add(this.picClose);
            this.panelHead.Controls.Add(this.lbTitle);
            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new Size(780, 40);
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = Color.Transparent;
            this.lbTitle.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lbTitle.ForeColor = Color.White;
            this.lbTitle.Location = new Point(15, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Text = "设置";
            this.picClose.BackColor = Color.Transparent;
            this.picClose.Cursor = Cursors.Hand;
            this.picClose.Image = Properties.Resources.btn_top_close_pre_2x;
            this.picClose.Location = new Point(747, 11);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(18, 18);
            this.picClose.SizeMode = PictureBoxSizeMode.Zoom;
            this.picClose.TabStop = false;
            this.picClose.Click += new EventHandler(this.picClose_Click);
            this.panelMenu.BackColor = Color.White;
            this.panelMenu.Controls.Add(this.btnAbout);
            this.panelMenu.Dock = DockStyle.Left;
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new Size(150, 549);
            this.btnAbout.BackColor = Color.FromArgb(240, 246, 255);
            this.btnAbout.FlatStyle = FlatStyle.Flat;
            this.btnAbout.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnAbout.ForeColor = Color.FromArgb(5, 133, 248);
            this.btnAbout.Location = new Point(0, 10);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new Size(150, 40);
            this.btnAbout.TabStop = false;
            this.btnAbout.Text = "关于";
            this.btnAbout.UseVisualStyleBackColor = false;
            this.herLine1.Dock = DockStyle.Left;
            this.herLine1.ForeColor = Color.Silver;
            this.herLine1.Name = "herLine1";
            this.herLine1.Size = new Size(1, 549);
            this.panelMain.BackColor = Color.White;
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = Properties.Resources.pic_pop_bg1;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(790, 594);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.herLine1);
            this.Controls.Add(this.panelMenu);
            this.Controls.Add(this.panelHead);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmSet";
            this.Padding = new Padding(5, 0, 5, 5);
            this.ShowInTaskbar = false;
            this.Text = "设置";
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picClose).EndInit();
            this.panelMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
