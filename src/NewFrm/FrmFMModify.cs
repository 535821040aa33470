/*
 * Dialog that changes one contact's remark name for the current chat account. The constructor
 * stores the caller's row index, the contact's user name and the old remark. Load shows the old
 * remark, and the input box switches a gray placeholder on and off when it is clicked or left.
 * Saving checks the input, then calls CommonHelper.ModifyUserRemarkName for the account that
 * CommonSysPara.mulCurrentName maps to. On an "ok" reply it updates the matching WXUser in that
 * account's friend and recent lists and raises EventModify. The window has no border; it gets a
 * DWM frame when composition is on and is dragged by its header panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using LanteNix.Common;

namespace LanteNix.NewFrm
{
	public class FrmFMModify : Form
	{
        /// <summary>
        /// Subscribers receive an EventRemark built from editIndex and the trimmed new remark.
        /// </summary>
        public delegate void DelModify(object sender, LanteNix.Event.EventRemark e);
		/// <summary>
		/// These two constants are not used by name; panelHead_MouseDown passes 274 (0x112) and
		/// 61458 (0xF010 + 2) as literals.
		/// </summary>
		public const int WM_SYSCOMMAND = 0x112;
		public const int SC_MOVE = 0xF010;
		[DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
		[DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
		public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);
		[DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
		public static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);
		[DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
		public static extern int DwmIsCompositionEnabled(ref int pfEnabled);
		[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
		public static extern bool ReleaseCapture();
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
		/// <summary>
		/// Widths of the frame that DwmExtendFrameIntoClientArea pulls into the client area;
		/// WndProc sets each side to 1.
		/// </summary>
		public struct MARGINS
		{
			public int leftWidth;
			public int rightWidth;
			public int topHeight;
			public int bottomHeight;
		}
		/// <summary>
		/// Set only in the CreateParams getter, which runs when the handle is created, so WndProc
		/// sees the value from the first messages on.
		/// </summary>
		private bool m_aeroEnabled;
		/// <summary>
		/// Starts at -1 and is then replaced by the constructor argument; it goes back to
		/// subscribers unchanged, so the caller knows which row to update.
		/// </summary>
		private int editIndex;
		private string oldRemark;
		private string userName;
		/// <summary>
		/// Delegate that holds EventModify's handlers; btnSave_Click invokes it directly.
		/// </summary>
		private FrmFMModify.DelModify ib;
		private IContainer components;
		private Panel panelMain;
		private Label lbOldRemark;
		private Panel panel1;
		private TextBox txtNewMark;
		private Controls.HerLine herLine2;
		private Controls.VerLine verLine1;
		private Controls.VerLine verLine3;
		private Controls.HerLine herLine3;
		private Label label1;
		private Button btnModify;
		private Button btnCancle;
		private Label label8;
		private Panel panelHead;
		private PictureBox picClose;
		private Label lbTitle;
		private Label lbError;
		/// <summary>
		/// Reads the composition state on every handle creation and adds flag 131072 to the window
		/// style; it adds the same flag to the class style only when composition is off.
		/// </summary>
		protected override CreateParams CreateParams
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
				this.m_aeroEnabled = this.CheckAeroEnabled();
				CreateParams createParams = base.CreateParams;
				if (!this.m_aeroEnabled)
				{
					createParams.ClassStyle |= 131072;
				}
				createParams.Style |= 131072;
				return createParams;
			}
		}
        /// <summary>
        /// DwmIsCompositionEnabled is only called when the OS major version is 6 or higher; older
        /// systems always report false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckAeroEnabled()
		{
			bool result;
			if (Environment.OSVersion.Version.Major >= 6)
			{
				int num = 0;
				// The return code is ignored; if the call fails, num stays 0 and the result is
				// false.
				FrmFMModify.DwmIsCompositionEnabled(ref num);
				result = (num == 1);
			}
			else
			{
				result = false;
			}
			return result;
		}
        /// <summary>
        /// With composition on, every message first sets window attribute 2 to 2 (4 bytes, an int)
        /// and extends the frame by 1 pixel on each side; then the message goes to the base
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void WndProc(ref Message m)
		{
			int num;
			if (this.m_aeroEnabled)
			{
				num = 2;
				FrmFMModify.DwmSetWindowAttribute(this.Handle, 2, ref num, 4);
                FrmFMModify.MARGINS marInset = new FrmFMModify.MARGINS
                {
                    bottomHeight = 1,
                    leftWidth = 1,
                    rightWidth = 1,
                    topHeight = 1
                };
                FrmFMModify.DwmExtendFrameIntoClientArea(this.Handle, ref marInset);
			}
			base.WndProc(ref m);
		}
        /// <summary>
        /// InitializeComponent runs before the arguments are stored, so the designer defaults exist
        /// first and are then overwritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmFMModify(int index, string username, string nickname)
		{
			this.editIndex = -1;
			this.oldRemark = string.Empty;
			this.userName = string.Empty;
			this.components = null;
			this.InitializeComponent();
            this.editIndex = index;
			this.userName = username;
			this.oldRemark = nickname;
            Load += FrmOperatePhraseGroup_Load;
		}
        /// <summary>
        /// When oldRemark is null or empty, the label keeps its designer text in gray; otherwise it
        /// shows the remark in black.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmOperatePhraseGroup_Load(object sender, EventArgs e)
		{
			CommonHelper.SetButton(this.btnCancle);
			CommonHelper.SetButton(this.btnModify);
			if (!string.IsNullOrEmpty(this.oldRemark))
			{
				this.lbOldRemark.Text = this.oldRemark;
				this.lbOldRemark.ForeColor = Color.Black;
			}
		}
		/// <summary>
		/// Add and remove retry a compare-exchange until ib has not changed between the read and
		/// the swap, so concurrent subscriptions are not lost.
		/// </summary>
		public event FrmFMModify.DelModify EventModify
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
			{
				FrmFMModify.DelModify delModify = this.ib;
				FrmFMModify.DelModify delModify2;
                do
                {
					delModify2 = delModify;
					FrmFMModify.DelModify value2 = (FrmFMModify.DelModify)Delegate.Combine(delModify2, value);
					delModify = Interlocked.CompareExchange<FrmFMModify.DelModify>(ref this.ib, value2, delModify2);
				}
                while (delModify != delModify2);
			}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
			{
				FrmFMModify.DelModify delModify = this.ib;
				FrmFMModify.DelModify delModify2;
                do
                {
					delModify2 = delModify;
					FrmFMModify.DelModify value2 = (FrmFMModify.DelModify)Delegate.Remove(delModify2, value);
					delModify = Interlocked.CompareExchange<FrmFMModify.DelModify>(ref this.ib, value2, delModify2);
				}
                while (delModify != delModify2);
			}
		}
        /// <summary>
        /// Wired to both panel1 and txtNewMark; it clears the box only while it still holds the
        /// placeholder, so typed text is never wiped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panelRule_Click(object sender, EventArgs e)
		{
			if (this.txtNewMark.Text == "输入新备注名")
			{
				this.txtNewMark.Focus();
				this.txtNewMark.Text = string.Empty;
				this.txtNewMark.ForeColor = Color.Black;
			}
		}
        /// <summary>
        /// Puts the gray placeholder back when the box is left empty, which btnSave_Click then
        /// rejects as no input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panelRule_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtNewMark.Text))
			{
				this.txtNewMark.Text = "输入新备注名";
				this.txtNewMark.ForeColor = Color.FromArgb(153, 153, 153);
			}
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnCancle_Click(object sender, EventArgs e)
		{
			this.Close();
		}
        /// <summary>
        /// On success the dialog stays open and the caller is told through EventModify; on a
        /// non-"ok" reply only lbError is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
		{
			// Rejects blank or whitespace-only input as well as the untouched placeholder.
			if (string.IsNullOrEmpty(this.txtNewMark.Text.Trim()) || this.txtNewMark.Text == "输入新备注名")
			{
				CommonHelper.ShowWarnInfo("输入新备注名");
			}
			else
			{
				// An empty trim array removes trailing whitespace only; for example, "Tom " equals
				// an old remark "Tom" and is refused.
				if (this.txtNewMark.Text.TrimEnd(new char[]
				{

				}) == this.oldRemark)
				{
					CommonHelper.ShowWarnInfo("与当前备注相同");
					this.txtNewMark.Text = string.Empty;
					this.txtNewMark.Focus();
				}
				else
				{
					// If the current account name has no mapping, the click does nothing.
					if (CommonSysPara.dicMulName.ContainsKey(CommonSysPara.mulCurrentName))
					{
						string text = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
						// The trimmed text is sent, and only the exact string "ok" counts as
						// success.
						string str = CommonHelper.ModifyUserRemarkName(text, this.userName, this.txtNewMark.Text.Trim());
						if (str == "ok")
						{
							// Updates the cached friend entry so other views show the new remark
							// without a reload.
							Objects.WXUser wXUser = (Objects.WXUser)CommonSysPara.dicMulAccount[text].friendList.Find((object w) => (w as Objects.WXUser).UserName == this.userName);
							if (wXUser != null)
							{
								wXUser.RemarkName = this.txtNewMark.Text.Trim();
							}
							// The recent list is searched on its own, since the same contact can
							// appear in both lists.
							object obj = CommonSysPara.dicMulAccount[text].recentList.Find((object w) => (w as Objects.WXUser).UserName == this.userName);
							if (obj != null)
							{
								(obj as Objects.WXUser).RemarkName = this.txtNewMark.Text.Trim();
							}
							if (this.ib != null)
							{
                                this.ib(this, new Event.EventRemark(this.editIndex, this.txtNewMark.Text.Trim()));
							}
						}
						else
						{
							// lbError stays visible after it is first shown, even if a later
							// attempt succeeds.
							this.lbError.Visible = true;
						}
					}
				}
			}
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void picClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
        /// <summary>
        /// Releases the mouse capture and sends a system move command, so the borderless window can
        /// be dragged by its header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panelHead_MouseDown(object sender, MouseEventArgs e)
		{
			FrmFMModify.ReleaseCapture();
			FrmFMModify.SendMessage(base.Handle, 274, 61458, 0);
		}
        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from the finalizer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Builds the layout: the header with title and close image, a bordered input panel made of
        /// four line controls, the old and new remark labels, the hidden error label and the two
        /// buttons, and it connects their events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmFMModify));
			this.panelMain = new Panel();
			this.lbError = new Label();
			this.lbOldRemark = new Label();
			this.panel1 = new Panel();
			this.txtNewMark = new TextBox();
			this.herLine2 = new Controls.HerLine();
			this.verLine1 = new Controls.VerLine();
			this.verLine3 = new Controls.VerLine();
			this.herLine3 = new Controls.HerLine();
			this.label1 = new Label();
			this.btnModify = new Button();
			this.btnCancle = new Button();
			this.label8 = new Label();
			this.panelHead = new Panel();
			this.picClose = new PictureBox();
			this.lbTitle = new Label();
			this.panelMain.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelHead.SuspendLayout();
			((ISupportInitialize)this.picClose).BeginInit();
			base.SuspendLayout();
			this.panelMain.Controls.Add(this.lbError);
			this.panelMain.Controls.Add(this.lbOldRemark);
			this.panelMain.Controls.Add(this.panel1);
			this.panelMain.Controls.Add(this.label1);
			this.panelMain.Controls.Add(this.btnModify);
			this.panelMain.Controls.Add(this.btnCancle);
			this.panelMain.Controls.Add(this.label8);
			this.panelMain.Dock = DockStyle.Fill;
			this.panelMain.Location = new Point(5, 0);
			this.panelMain.Margin = new Padding(0);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new Size(359, 249);
			this.panelMain.TabIndex = 0;
			this.lbError.AutoSize = true;
			this.lbError.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbError.ForeColor = Color.Red;
			this.lbError.Location = new Point(47, 158);
			this.lbError.Name = "lbError";
			this.lbError.Size = new Size(169, 17);
			this.lbError.TabIndex = 228;
			this.lbError.Text = "修改备注失败，请重试。";
			this.lbError.Visible = false;
			this.lbOldRemark.AutoSize = true;
			this.lbOldRemark.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbOldRemark.ForeColor = Color.FromArgb(153, 153, 153);
			this.lbOldRemark.Location = new Point(127, 71);
			this.lbOldRemark.Name = "lbOldRemark";
			this.lbOldRemark.Size = new Size(20, 17);
			this.lbOldRemark.TabIndex = 222;
			this.lbOldRemark.Text = "无";
			this.panel1.Controls.Add(this.txtNewMark);
			this.panel1.Controls.Add(this.herLine2);
			this.panel1.Controls.Add(this.verLine1);
			this.panel1.Controls.Add(this.verLine3);
			this.panel1.Controls.Add(this.herLine3);
			this.panel1.Location = new Point(114, 109);
			this.panel1.Margin = new Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(200, 40);
			this.panel1.TabIndex = 227;
			this.panel1.Click += this.panelRule_Click;
			this.panel1.Leave += this.panelRule_Leave;
			this.txtNewMark.BorderStyle = BorderStyle.None;
			this.txtNewMark.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtNewMark.ForeColor = Color.FromArgb(153, 153, 153);
			this.txtNewMark.Location = new Point(16, 12);
			this.txtNewMark.Margin = new Padding(3, 0, 0, 0);
			this.txtNewMark.Name = "txtNewMark";
			this.txtNewMark.Size = new Size(173, 16);
			this.txtNewMark.TabIndex = 193;
			this.txtNewMark.TabStop = false;
			this.txtNewMark.Text = "输入新备注名";
			this.txtNewMark.Click += this.panelRule_Click;
			this.txtNewMark.Leave += this.panelRule_Leave;
			this.herLine2.Dock = DockStyle.Right;
			this.herLine2.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine2.Location = new Point(199, 1);
			this.herLine2.Margin = new Padding(0);
			this.herLine2.Name = "herLine2";
			this.herLine2.PenWidth = 1;
			this.herLine2.Size = new Size(1, 38);
			this.herLine2.TabIndex = 3;
			this.herLine2.Text = "herLine2";
			this.verLine1.Dock = DockStyle.Bottom;
			this.verLine1.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine1.Location = new Point(1, 39);
			this.verLine1.Margin = new Padding(0);
			this.verLine1.Name = "verLine1";
			this.verLine1.PenWidth = 1;
			this.verLine1.Size = new Size(199, 1);
			this.verLine1.TabIndex = 2;
			this.verLine1.Text = "verLine1";
			this.verLine3.Dock = DockStyle.Top;
			this.verLine3.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine3.Location = new Point(1, 0);
			this.verLine3.Margin = new Padding(0);
			this.verLine3.Name = "verLine3";
			this.verLine3.PenWidth = 1;
			this.verLine3.Size = new Size(199, 1);
			this.verLine3.TabIndex = 1;
			this.verLine3.Text = "verLine3";
			this.herLine3.Dock = DockStyle.Left;
			this.herLine3.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine3.Location = new Point(0, 0);
			this.herLine3.Margin = new Padding(0);
			this.herLine3.Name = "herLine3";
			this.herLine3.PenWidth = 1;
			this.herLine3.Size = new Size(1, 40);
			this.herLine3.TabIndex = 0;
			this.herLine3.Text = "herLine3";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label1.ForeColor = Color.FromArgb(51, 51, 51);
			this.label1.Location = new Point(46, 120);
			this.label1.Margin = new Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(56, 17);
			this.label1.TabIndex = 226;
			this.label1.Text = "新备注名";
			this.btnModify.BackColor = Color.FromArgb(5, 133, 248);
			this.btnModify.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
			this.btnModify.FlatStyle = FlatStyle.Flat;
			this.btnModify.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnModify.ForeColor = Color.White;
			this.btnModify.Location = new Point(213, 184);
			this.btnModify.Margin = new Padding(0);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new Size(100, 40);
			this.btnModify.TabIndex = 225;
			this.btnModify.TabStop = false;
			this.btnModify.Text = "保存";
			this.btnModify.UseVisualStyleBackColor = false;
			this.btnModify.Click += this.btnSave_Click;
			this.btnCancle.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
			this.btnCancle.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
			this.btnCancle.FlatStyle = FlatStyle.Flat;
			this.btnCancle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnCancle.ForeColor = Color.FromArgb(5, 133, 248);
			this.btnCancle.Location = new Point(48, 185);
			this.btnCancle.Margin = new Padding(0);
			this.btnCancle.Name = "btnCancle";
			this.btnCancle.Size = new Size(100, 40);
			this.btnCancle.TabIndex = 224;
			this.btnCancle.TabStop = false;
			this.btnCancle.Text = "取消";
			this.btnCancle.UseVisualStyleBackColor = false;
			this.btnCancle.Click += this.btnCancle_Click;
			this.label8.AutoSize = true;
			this.label8.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label8.ForeColor = Color.FromArgb(51, 51, 51);
			this.label8.Location = new Point(45, 71);
			this.label8.Margin = new Padding(0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(56, 17);
			this.label8.TabIndex = 223;
			this.label8.Text = "旧备注名";
			this.panelHead.BackColor = Color.Transparent;
			this.panelHead.Controls.Add(this.picClose);
			this.panelHead.Controls.Add(this.lbTitle);
			this.panelHead.Dock = DockStyle.Top;
			this.panelHead.Location = new Point(5, 0);
			this.panelHead.Margin = new Padding(0);
			this.panelHead.Name = "panelHead";
			this.panelHead.Size = new Size(359, 40);
			this.panelHead.TabIndex = 1;
			this.panelHead.MouseDown += this.panelHead_MouseDown;
			this.picClose.BackColor = Color.Transparent;
			this.picClose.Image = Properties.Resources.btn_top_close_pre_2x;
			this.picClose.Location = new Point(322, 9);
			this.picClose.Margin = new Padding(0);
			this.picClose.Name = "picClose";
			this.picClose.Size = new Size(18, 18);
			this.picClose.SizeMode = PictureBoxSizeMode.Zoom;
			this.picClose.TabIndex = 5;
			this.picClose.TabStop = false;
			this.picClose.Click += this.picClose_Click;
			this.lbTitle.AutoSize = true;
			this.lbTitle.BackColor = Color.Transparent;
			this.lbTitle.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lbTitle.ForeColor = Color.White;
			this.lbTitle.Location = new Point(142, 9);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new Size(74, 22);
			this.lbTitle.TabIndex = 4;
			this.lbTitle.Text = "修改备注";
			this.lbTitle.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.BackgroundImage = Properties.Resources.pic_pop_bg1;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.ClientSize = new Size(369, 254);
			base.Controls.Add(this.panelHead);
			base.Controls.Add(this.panelMain);
			this.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmFMModify";
			base.Padding = new Padding(5, 0, 5, 5);
			this.Text = "修改备注";
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panelHead.ResumeLayout(false);
			this.panelHead.PerformLayout();
			((ISupportInitialize)this.picClose).EndInit();
			base.ResumeLayout(false);
		}
    }
}
