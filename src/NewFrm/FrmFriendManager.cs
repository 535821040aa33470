/*
 * The friend-management page of the main window (hosted in FrmMain's panelMain with TopLevel
 * false). On load it hosts the friend list FrmFM in its panel and stores it in CommonSysPara.frmFm;
 * closing this page disposes the hosted list with it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Controls;

namespace LanteNix.NewFrm
{
    public class FrmFriendManager : Form
    {
        private HerLine herLine1;
        private Panel panelMain;

        public FrmFriendManager()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(this.FrmFriendManager_Load);
        }

        private void FrmFriendManager_Load(object sender, EventArgs e)
        {
            FrmFM fm = new FrmFM();
            fm.TopLevel = false;
            fm.Dock = DockStyle.Fill;
            this.panelMain.Controls.Add(fm);
            CommonSysPara.frmFm = fm;
            fm.Show();
        }

        private void InitializeComponent()
        {
            this.herLine1 = new HerLine();
            this.panelMain = new Panel();
            this.SuspendLayout();
            this.herLine1.Dock = DockStyle.Left;
            this.herLine1.ForeColor = Color.Silver;
            this.herLine1.Name = "herLine1";
            this.herLine1.Size = new Size(1, 610);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1201, 610);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.herLine1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmFriendManager";
            this.Text = "好友管理";
            this.ResumeLayout(false);
        }
    }
}
