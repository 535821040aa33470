/*
 * Small modal wait box. It shows CommonSysPara.strWait, runs the given work on a worker thread once
 * it is shown, and closes itself when the work has ended, so ShowDialog returns after the work and
 * the caller can read what the work set. The UI keeps painting meanwhile.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace LanteNix.Common
{
    public class FrmWaittingBoxtingBox : Form
    {
        private EventHandler work;
        private Label lbWait;

        public FrmWaittingBoxtingBox(EventHandler work)
        {
            this.InitializeComponent();
            this.work = work;
            this.lbWait.Text = CommonSysPara.strWait;
            this.Shown += new EventHandler(this.FrmWaittingBoxtingBox_Shown);
        }

        private void FrmWaittingBoxtingBox_Shown(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ThreadStart(this.RunWork));
            thread.IsBackground = true;
            thread.Start();
        }

        private void RunWork()
        {
            try
            {
                this.work(this, EventArgs.Empty);
            }
            finally
            {
                this.BeginInvoke(new Action(this.Close));
            }
        }

        private void InitializeComponent()
        {
            this.lbWait = new Label();
            this.SuspendLayout();
            this.lbWait.BorderStyle = BorderStyle.FixedSingle;
            this.lbWait.Dock = DockStyle.Fill;
            this.lbWait.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbWait.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbWait.Name = "lbWait";
            this.lbWait.TextAlign = ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(260, 80);
            this.Controls.Add(this.lbWait);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmWaittingBoxtingBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
