/*
 * Hosts four settings pages in one borderless window, switching between them from a row of tab
 * buttons in the header. Only one page exists at a time. Each page is a Form embedded in panelMain
 * and is also stored in a CommonSysPara static field. When the tab changes, the current page is
 * closed through that field, selctFlg is moved to the new index, the header image is swapped, and
 * a fresh instance of the new page is built. The Load handler builds page 0, which matches
 * selctFlg's starting value and the header image set in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using System.Data.Common;
using CefSharp;
using CefSharp.WinForms;
using LanteNix.Controls;

namespace LanteNix.NewFrm
{
    public class FrmRespondManage : Form
    {
        /// <summary>
        /// 选中标记
        /// </summary>
        private int selctFlg = 0;

        private IContainer components = null;
        private HerLine herLine1;
        private Panel panelHead;
        private Button btnKeyRespond;
        private Button btnGrouKey;
        private Button btnInGroupWel;
        private Button btnNewFri;
        private Panel panelMain;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRespondManage()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so the first page is built only once all
            // designer controls exist.
            Load += FrmAtuoRespond_Load;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAtuoRespond_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnKeyRespond);
            CommonHelper.SetButton(btnGrouKey);
            CommonHelper.SetButton(btnInGroupWel);
            CommonHelper.SetButton(btnNewFri);

            // TopLevel must be false before the form is added to panelMain, since WinForms rejects
            // a top-level form as a child control.
            FrmRespondFriKey frmResponKey = new FrmRespondFriKey();
            frmResponKey.Dock = DockStyle.Fill;
            frmResponKey.TopLevel = false;
            frmResponKey.Show();
            // Recorded so that CloseOtherFrm can close this page when the first tab switch away
            // from index 0 happens.
            CommonSysPara.frmResFk = frmResponKey;

            panelMain.Controls.Add(frmResponKey);

        }


        /// <summary>
        /// 关键词自动回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKeyRespond_Click(object sender, EventArgs e)
        {
            // Clicking the tab that is already selected does nothing, so the open page is not
            // rebuilt.
            if (selctFlg != 0)
            {
                // This runs before selctFlg is overwritten, so the old index still picks the old
                // page to close.
                CloseOtherFrm(selctFlg);

                selctFlg = 0;
                this.panelHead.BackgroundImage = Properties.Resources.ResSel1;
                // Removes the closed page from the panel. The new page is always a fresh instance,
                // so nothing typed on an earlier visit is kept here.
                this.panelMain.Controls.Clear();

                FrmRespondFriKey frmResponKey = new FrmRespondFriKey();
                frmResponKey.Dock = DockStyle.Fill;
                frmResponKey.TopLevel = false;
                frmResponKey.Show();
                CommonSysPara.frmResFk = frmResponKey;
                panelMain.Controls.Add(frmResponKey);
            }

        }


        /// <summary>
        /// 关闭之前的页面
        /// </summary>
        /// <param name="selctFlg">标记</param>
        private void CloseOtherFrm(int selctFlg)
        {

            // The parameter hides the field of the same name. A value outside 0 to 3 closes
            // nothing.
            switch (selctFlg)
            {
                case 0:
                    CommonSysPara.frmResFk.Close();
                    break;
                case 1:
                    CommonSysPara.frmResGk.Close();
                    break;
                case 2:
                    CommonSysPara.frmResIg.Close();
                    break;
                case 3:
                    CommonSysPara.frmResNf.Close();
                    break;
            }
        }

        /// <summary>
        /// 关键词自动加入群
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGrouKey_Click(object sender, EventArgs e)
        {
            if (selctFlg != 1)
            {
                CloseOtherFrm(selctFlg);

                selctFlg = 1;
                this.panelHead.BackgroundImage = Properties.Resources.ResSel2;
                this.panelMain.Controls.Clear();

                FrmRespondGroupKey frmResGk = new FrmRespondGroupKey();
                frmResGk.Dock = DockStyle.Fill;
                frmResGk.TopLevel = false;
                frmResGk.Show();
                CommonSysPara.frmResGk = frmResGk;
                panelMain.Controls.Add(frmResGk);
            }
        }

        /// <summary>
        /// 进群欢迎自动回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInGroupWel_Click(object sender, EventArgs e)
        {
            if (selctFlg != 2)
            {
                CloseOtherFrm(selctFlg);

                selctFlg = 2;
                this.panelHead.BackgroundImage = Properties.Resources.ResSel3;
                this.panelMain.Controls.Clear();

                FrmRespondInGroup frmInGroup = new FrmRespondInGroup();
                frmInGroup.Dock = DockStyle.Fill;
                frmInGroup.TopLevel = false;
                frmInGroup.Show();
                CommonSysPara.frmResIg = frmInGroup;
                panelMain.Controls.Add(frmInGroup);
            }

        }

        /// <summary>
        /// 新朋友自动回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewFri_Click(object sender, EventArgs e)
        {
            if (selctFlg != 3)
            {
                CloseOtherFrm(selctFlg);

                selctFlg = 3;
                // For example, switching from index 1 to 3 closes frmResGk, sets 3 and shows the
                // ResSel4 header image.
                this.panelHead.BackgroundImage = Properties.Resources.ResSel4;
                this.panelMain.Controls.Clear();

                FrmRespondNewFri frmNewFri = new FrmRespondNewFri();
                frmNewFri.Dock = DockStyle.Fill;
                frmNewFri.TopLevel = false;
                frmNewFri.Show();
                CommonSysPara.frmResNf = frmNewFri;
                panelMain.Controls.Add(frmNewFri);
            }
        }

        /// <summary>
        /// Embedded pages are child controls of panelMain, so the base call disposes them with the
        /// rest of the control tree.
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
        /// herLine1 is added last, so it docks first as a 1-pixel left line. panelHead then docks
        /// across the top at 40 pixels high, and panelMain fills the remaining 1200 by 570 area.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRespondManage));
            this.herLine1 = new HerLine();
            this.panelHead = new Panel();
            this.btnKeyRespond = new Button();
            this.btnGrouKey = new Button();
            this.btnInGroupWel = new Button();
            this.btnNewFri = new Button();
            this.panelMain = new Panel();
            this.panelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // herLine1
            // 
            this.herLine1.Dock = DockStyle.Left;
            this.herLine1.ForeColor = Color.Silver;
            this.herLine1.Location = new Point(0, 0);
            this.herLine1.Margin = new Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new Size(1, 610);
            this.herLine1.TabIndex = 4;
            this.herLine1.Text = "herLine1";
            // 
            // panelHead
            // 
            this.panelHead.BackColor = Color.FromArgb(246, 248, 249);
            this.panelHead.BackgroundImage = Properties.Resources.ResSel1;
            this.panelHead.BackgroundImageLayout = ImageLayout.None;
            this.panelHead.Controls.Add(this.btnKeyRespond);
            this.panelHead.Controls.Add(this.btnGrouKey);
            this.panelHead.Controls.Add(this.btnInGroupWel);
            this.panelHead.Controls.Add(this.btnNewFri);
            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Location = new Point(1, 0);
            this.panelHead.Margin = new Padding(0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new Size(1200, 40);
            this.panelHead.TabIndex = 5;
            // 
            // btnKeyRespond
            // 
            this.btnKeyRespond.BackColor = Color.Transparent;
            this.btnKeyRespond.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnKeyRespond.FlatAppearance.BorderSize = 0;
            this.btnKeyRespond.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnKeyRespond.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnKeyRespond.FlatStyle = FlatStyle.Flat;
            this.btnKeyRespond.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnKeyRespond.Location = new Point(0, 0);
            this.btnKeyRespond.Margin = new Padding(0);
            this.btnKeyRespond.Name = "btnKeyRespond";
            this.btnKeyRespond.Size = new Size(140, 40);
            this.btnKeyRespond.TabIndex = 7;
            this.btnKeyRespond.Text = "关键词自动回复";
            this.btnKeyRespond.UseVisualStyleBackColor = false;
            this.btnKeyRespond.Click += new EventHandler(this.btnKeyRespond_Click);
            // 
            // btnGrouKey
            // 
            this.btnGrouKey.BackColor = Color.Transparent;
            this.btnGrouKey.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnGrouKey.FlatAppearance.BorderSize = 0;
            this.btnGrouKey.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnGrouKey.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnGrouKey.FlatStyle = FlatStyle.Flat;
            this.btnGrouKey.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnGrouKey.Location = new Point(140, 0);
            this.btnGrouKey.Margin = new Padding(0);
            this.btnGrouKey.Name = "btnGrouKey";
            this.btnGrouKey.Size = new Size(132, 40);
            this.btnGrouKey.TabIndex = 6;
            this.btnGrouKey.Text = "关键词自动加入群";
            this.btnGrouKey.UseVisualStyleBackColor = false;
            this.btnGrouKey.Click += new EventHandler(this.btnGrouKey_Click);
            // 
            // btnInGroupWel
            // 
            this.btnInGroupWel.BackColor = Color.Transparent;
            this.btnInGroupWel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnInGroupWel.FlatAppearance.BorderSize = 0;
            this.btnInGroupWel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnInGroupWel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnInGroupWel.FlatStyle = FlatStyle.Flat;
            this.btnInGroupWel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnInGroupWel.Location = new Point(272, 0);
            this.btnInGroupWel.Margin = new Padding(0);
            this.btnInGroupWel.Name = "btnInGroupWel";
            this.btnInGroupWel.Size = new Size(132, 40);
            this.btnInGroupWel.TabIndex = 5;
            this.btnInGroupWel.Text = "进群欢迎自动回复";
            this.btnInGroupWel.UseVisualStyleBackColor = false;
            this.btnInGroupWel.Click += new EventHandler(this.btnInGroupWel_Click);
            // 
            // btnNewFri
            // 
            this.btnNewFri.BackColor = Color.Transparent;
            this.btnNewFri.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNewFri.FlatAppearance.BorderSize = 0;
            this.btnNewFri.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnNewFri.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnNewFri.FlatStyle = FlatStyle.Flat;
            this.btnNewFri.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnNewFri.Location = new Point(413, 0);
            this.btnNewFri.Margin = new Padding(0);
            this.btnNewFri.Name = "btnNewFri";
            this.btnNewFri.Size = new Size(132, 40);
            this.btnNewFri.TabIndex = 4;
            this.btnNewFri.Text = "新朋友自动回复";
            this.btnNewFri.UseVisualStyleBackColor = false;
            this.btnNewFri.Click += new EventHandler(this.btnNewFri_Click);
            // 
            // panelMain
            // 
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(1, 40);
            this.panelMain.Margin = new Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(1200, 570);
            this.panelMain.TabIndex = 6;
            // 
            // FrmRespondManage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1201, 610);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelHead);
            this.Controls.Add(this.herLine1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRespondManage";
            this.Text = "自动回复管理";
            this.panelHead.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
