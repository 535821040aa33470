using CefSharp;
using CefSharp.WinForms;

namespace LanteNix
{
    partial class FrmMain
    {
        /// <summary>
        /// 初始化组件
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名样式")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imgPhrase = new System.Windows.Forms.ImageList(this.components);
            this.cmsGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.添加回复ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenuAccount = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.退出ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain = new System.Windows.Forms.Panel();
            this.tlpMainPage = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.lbNoDataFlg = new System.Windows.Forms.Label();
            this.panelOpe = new System.Windows.Forms.Panel();
            this.lbModified = new System.Windows.Forms.Label();
            this.lbDel = new System.Windows.Forms.Label();
            this.lbAdd = new System.Windows.Forms.Label();
            this.picRefPhrase = new System.Windows.Forms.PictureBox();
            this.btnAddPhrase = new System.Windows.Forms.Button();
            this.picCollca = new System.Windows.Forms.PictureBox();
            this.tvPhrase = new System.Windows.Forms.TreeView();
            this.lbPhrase = new System.Windows.Forms.Label();
            this.herLineRight = new LanteNix.Controls.HerLine();
            this.herLineLeft = new LanteNix.Controls.HerLine();
            this.panelWxWeb = new System.Windows.Forms.Panel();
            this.lbLoginTitle = new System.Windows.Forms.Label();
            this.lbSet = new System.Windows.Forms.Label();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.panelFrist = new System.Windows.Forms.Panel();
            this.picFristS = new System.Windows.Forms.PictureBox();
            this.picFristB = new System.Windows.Forms.PictureBox();
            this.lbFirstS = new System.Windows.Forms.Label();
            this.lbFirstB = new System.Windows.Forms.Label();
            this.panelFourth = new System.Windows.Forms.Panel();
            this.picFourthB = new System.Windows.Forms.PictureBox();
            this.picFourthS = new System.Windows.Forms.PictureBox();
            this.lbFourthS = new System.Windows.Forms.Label();
            this.panelSecond = new System.Windows.Forms.Panel();
            this.picSecondB = new System.Windows.Forms.PictureBox();
            this.picSecondS = new System.Windows.Forms.PictureBox();
            this.lbSecondS = new System.Windows.Forms.Label();
            this.lbSecondB = new System.Windows.Forms.Label();
            this.panelThree = new System.Windows.Forms.Panel();
            this.picThreeB = new System.Windows.Forms.PictureBox();
            this.picThreeS = new System.Windows.Forms.PictureBox();
            this.lbThreeS = new System.Windows.Forms.Label();
            this.lbThreeB = new System.Windows.Forms.Label();
            this.lbFourthB = new System.Windows.Forms.Label();
            this.panelHead = new System.Windows.Forms.Panel();
            this.btnMassSend = new System.Windows.Forms.Button();
            this.btnMainPage = new System.Windows.Forms.Button();
            this.btnTuoGuan = new System.Windows.Forms.Button();
            this.btnGroupManage = new System.Windows.Forms.Button();
            this.btnAtuoRespond = new System.Windows.Forms.Button();
            this.btnAddGroupFriend = new System.Windows.Forms.Button();
            this.btnMsgManger = new System.Windows.Forms.Button();
            this.tlpOper = new System.Windows.Forms.TableLayoutPanel();
            this.Line_Main = new LanteNix.Controls.VerLine();
            this.Line_Mass = new LanteNix.Controls.VerLine();
            this.Line_Group = new LanteNix.Controls.VerLine();
            this.Line_Auto = new LanteNix.Controls.VerLine();
            this.Line_Add = new LanteNix.Controls.VerLine();
            this.Line_Msg = new LanteNix.Controls.VerLine();
            this.Line_Prog = new LanteNix.Controls.VerLine();
            this.contextMenuStrip1.SuspendLayout();
            this.cmsGroup.SuspendLayout();
            this.cmenuAccount.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tlpMainPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelOpe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefPhrase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCollca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            this.panelFrist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFristS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFristB)).BeginInit();
            this.panelFourth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFourthB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFourthS)).BeginInit();
            this.panelSecond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondS)).BeginInit();
            this.panelThree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picThreeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThreeS)).BeginInit();
            this.panelHead.SuspendLayout();
            this.tlpOper.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 41);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(211, 420);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "在线总览";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 41);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(211, 417);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "黑名单";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "微信聊天狗";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示界面ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // 显示界面ToolStripMenuItem
            // 
            this.显示界面ToolStripMenuItem.Name = "显示界面ToolStripMenuItem";
            this.显示界面ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.显示界面ToolStripMenuItem.Text = "显示界面";
            this.显示界面ToolStripMenuItem.Click += new System.EventHandler(this.显示界面ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出ToolStripMenuItem.Text = "退出(&e)";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // imgPhrase
            // 
            this.imgPhrase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPhrase.ImageStream")));
            this.imgPhrase.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPhrase.Images.SetKeyName(0, "group_collapse.png");
            this.imgPhrase.Images.SetKeyName(1, "Search.png");
            this.imgPhrase.Images.SetKeyName(2, "topic_group_closed.png");
            this.imgPhrase.Images.SetKeyName(3, "topic_group_opened.png");
            this.imgPhrase.Images.SetKeyName(4, "topic_item.png");
            this.imgPhrase.Images.SetKeyName(5, "topic_item_selected.png");
            this.imgPhrase.Images.SetKeyName(6, "xuanzhong.png");
            this.imgPhrase.Images.SetKeyName(7, "weixuanzhong.png");
            this.imgPhrase.Images.SetKeyName(8, "icon_add_2x.png");
            this.imgPhrase.Images.SetKeyName(9, "icon3.png");
            this.imgPhrase.Images.SetKeyName(10, "icon4.png");
            // 
            // cmsGroup
            // 
            this.cmsGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加分组ToolStripMenuItem,
            this.编辑分组ToolStripMenuItem,
            this.删除分组ToolStripMenuItem,
            this.toolStripSeparator1,
            this.添加回复ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.cmsGroup.Name = "cmsGroup";
            this.cmsGroup.Size = new System.Drawing.Size(125, 142);
            // 
            // 添加分组ToolStripMenuItem
            // 
            this.添加分组ToolStripMenuItem.Image = global::LanteNix.Properties.Resources.icon3;
            this.添加分组ToolStripMenuItem.Name = "添加分组ToolStripMenuItem";
            this.添加分组ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加分组ToolStripMenuItem.Text = "添加分组";
            this.添加分组ToolStripMenuItem.Click += new System.EventHandler(this.添加分组ToolStripMenuItem_Click);
            // 
            // 编辑分组ToolStripMenuItem
            // 
            this.编辑分组ToolStripMenuItem.Name = "编辑分组ToolStripMenuItem";
            this.编辑分组ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.编辑分组ToolStripMenuItem.Text = "编辑分组";
            this.编辑分组ToolStripMenuItem.Click += new System.EventHandler(this.编辑分组ToolStripMenuItem_Click);
            // 
            // 删除分组ToolStripMenuItem
            // 
            this.删除分组ToolStripMenuItem.Name = "删除分组ToolStripMenuItem";
            this.删除分组ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除分组ToolStripMenuItem.Text = "删除分组";
            this.删除分组ToolStripMenuItem.Click += new System.EventHandler(this.删除分组ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // 添加回复ToolStripMenuItem
            // 
            this.添加回复ToolStripMenuItem.Image = global::LanteNix.Properties.Resources.icon4;
            this.添加回复ToolStripMenuItem.Name = "添加回复ToolStripMenuItem";
            this.添加回复ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加回复ToolStripMenuItem.Text = "添加话术";
            this.添加回复ToolStripMenuItem.Click += new System.EventHandler(this.添加回复ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = global::LanteNix.Properties.Resources.icon8;
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.编辑ToolStripMenuItem.Text = "编辑话术";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.lbModified_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::LanteNix.Properties.Resources.icon91;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除ToolStripMenuItem.Text = "删除话术";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.lbDel_Click);
            // 
            // cmenuAccount
            // 
            this.cmenuAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.退出ToolStripMenuItem1});
            this.cmenuAccount.Name = "cmenuAccount";
            this.cmenuAccount.Size = new System.Drawing.Size(125, 26);
            // 
            // 退出ToolStripMenuItem1
            // 
            this.退出ToolStripMenuItem1.Name = "退出ToolStripMenuItem1";
            this.退出ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.退出ToolStripMenuItem1.Text = "退出登录";
            this.退出ToolStripMenuItem1.Click += new System.EventHandler(this.退出ToolStripMenuItem1_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 2500;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.tlpMainPage);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(68, 100);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1201, 609);
            this.panelMain.TabIndex = 21;
            // 
            // tlpMainPage
            // 
            this.tlpMainPage.BackColor = System.Drawing.Color.White;
            this.tlpMainPage.ColumnCount = 2;
            this.tlpMainPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 805F));
            this.tlpMainPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMainPage.Controls.Add(this.splitContainer, 1, 0);
            this.tlpMainPage.Controls.Add(this.panelWxWeb, 0, 0);
            this.tlpMainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMainPage.Location = new System.Drawing.Point(0, 0);
            this.tlpMainPage.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMainPage.Name = "tlpMainPage";
            this.tlpMainPage.RowCount = 1;
            this.tlpMainPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMainPage.Size = new System.Drawing.Size(1201, 609);
            this.tlpMainPage.TabIndex = 22;
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.White;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(805, 0);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.lbNoDataFlg);
            this.splitContainer.Panel1.Controls.Add(this.panelOpe);
            this.splitContainer.Panel1.Controls.Add(this.picRefPhrase);
            this.splitContainer.Panel1.Controls.Add(this.btnAddPhrase);
            this.splitContainer.Panel1.Controls.Add(this.picCollca);
            this.splitContainer.Panel1.Controls.Add(this.tvPhrase);
            this.splitContainer.Panel1.Controls.Add(this.lbPhrase);
            this.splitContainer.Panel1.Controls.Add(this.herLineRight);
            this.splitContainer.Panel1.Controls.Add(this.herLineLeft);
            this.splitContainer.Size = new System.Drawing.Size(396, 609);
            this.splitContainer.SplitterDistance = 187;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 1;
            this.splitContainer.TabStop = false;
            // 
            // lbNoDataFlg
            // 
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoDataFlg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbNoDataFlg.Location = new System.Drawing.Point(66, 46);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoDataFlg.TabIndex = 215;
            this.lbNoDataFlg.Text = "暂无话术";
            // 
            // panelOpe
            // 
            this.panelOpe.BackColor = System.Drawing.Color.White;
            this.panelOpe.Controls.Add(this.lbModified);
            this.panelOpe.Controls.Add(this.lbDel);
            this.panelOpe.Controls.Add(this.lbAdd);
            this.panelOpe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOpe.Location = new System.Drawing.Point(1, 579);
            this.panelOpe.Margin = new System.Windows.Forms.Padding(0);
            this.panelOpe.Name = "panelOpe";
            this.panelOpe.Size = new System.Drawing.Size(185, 30);
            this.panelOpe.TabIndex = 8;
            // 
            // lbModified
            // 
            this.lbModified.AutoSize = true;
            this.lbModified.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbModified.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbModified.ImageKey = "topic_item_selected.png";
            this.lbModified.ImageList = this.imgPhrase;
            this.lbModified.Location = new System.Drawing.Point(88, 7);
            this.lbModified.Name = "lbModified";
            this.lbModified.Size = new System.Drawing.Size(48, 17);
            this.lbModified.TabIndex = 13;
            this.lbModified.Text = " 修改";
            this.lbModified.Click += new System.EventHandler(this.lbModified_Click);
            // 
            // lbDel
            // 
            this.lbDel.AutoSize = true;
            this.lbDel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDel.ImageKey = "xuanzhong.png";
            this.lbDel.ImageList = this.imgPhrase;
            this.lbDel.Location = new System.Drawing.Point(140, 7);
            this.lbDel.Name = "lbDel";
            this.lbDel.Size = new System.Drawing.Size(48, 17);
            this.lbDel.TabIndex = 12;
            this.lbDel.Text = " 删除";
            this.lbDel.Click += new System.EventHandler(this.lbDel_Click);
            // 
            // lbAdd
            // 
            this.lbAdd.AutoSize = true;
            this.lbAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAdd.ImageKey = "topic_item.png";
            this.lbAdd.ImageList = this.imgPhrase;
            this.lbAdd.Location = new System.Drawing.Point(12, 7);
            this.lbAdd.Name = "lbAdd";
            this.lbAdd.Size = new System.Drawing.Size(72, 17);
            this.lbAdd.TabIndex = 11;
            this.lbAdd.Text = " 查找话术";
            this.lbAdd.Click += new System.EventHandler(this.lbAdd_Click);
            // 
            // picRefPhrase
            // 
            this.picRefPhrase.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.picRefPhrase.Image = global::LanteNix.Properties.Resources.msg_refresh_;
            this.picRefPhrase.Location = new System.Drawing.Point(154, 5);
            this.picRefPhrase.Margin = new System.Windows.Forms.Padding(0);
            this.picRefPhrase.Name = "picRefPhrase";
            this.picRefPhrase.Size = new System.Drawing.Size(0, 608);
            this.picRefPhrase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picRefPhrase.TabIndex = 7;
            this.picRefPhrase.TabStop = false;
            this.picRefPhrase.Visible = false;
            // 
            // btnAddPhrase
            // 
            this.btnAddPhrase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPhrase.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnAddPhrase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPhrase.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddPhrase.Image = global::LanteNix.Properties.Resources.icon31;
            this.btnAddPhrase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPhrase.Location = new System.Drawing.Point(45, 539);
            this.btnAddPhrase.Name = "btnAddPhrase";
            this.btnAddPhrase.Size = new System.Drawing.Size(106, 32);
            this.btnAddPhrase.TabIndex = 5;
            this.btnAddPhrase.Text = "添加分组";
            this.btnAddPhrase.UseVisualStyleBackColor = true;
            this.btnAddPhrase.Click += new System.EventHandler(this.btnEditPhrase_Click);
            // 
            // picCollca
            // 
            this.picCollca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picCollca.Image = global::LanteNix.Properties.Resources.pic_shou_2x;
            this.picCollca.Location = new System.Drawing.Point(165, 238);
            this.picCollca.Margin = new System.Windows.Forms.Padding(0);
            this.picCollca.Name = "picCollca";
            this.picCollca.Size = new System.Drawing.Size(20, 132);
            this.picCollca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCollca.TabIndex = 0;
            this.picCollca.TabStop = false;
            this.picCollca.Click += new System.EventHandler(this.picCollca_Click);
            // 
            // tvPhrase
            // 
            this.tvPhrase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvPhrase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvPhrase.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvPhrase.HideSelection = false;
            this.tvPhrase.ImageIndex = 0;
            this.tvPhrase.ImageList = this.imgPhrase;
            this.tvPhrase.Location = new System.Drawing.Point(6, 36);
            this.tvPhrase.Name = "tvPhrase";
            this.tvPhrase.SelectedImageIndex = 3;
            this.tvPhrase.Size = new System.Drawing.Size(156, 497);
            this.tvPhrase.StateImageList = this.imgPhrase;
            this.tvPhrase.TabIndex = 4;
            this.tvPhrase.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.tvPhrase_NodeMouseHover);
            this.tvPhrase.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvPhrase_BeforeSelect);
            this.tvPhrase.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPhrase_AfterSelect);
            this.tvPhrase.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvPhrase_NodeMouseDoubleClick);
            this.tvPhrase.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tvPhrase_MouseClick);
            // 
            // lbPhrase
            // 
            this.lbPhrase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPhrase.AutoSize = true;
            this.lbPhrase.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPhrase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPhrase.Location = new System.Drawing.Point(4, 16);
            this.lbPhrase.Name = "lbPhrase";
            this.lbPhrase.Size = new System.Drawing.Size(44, 17);
            this.lbPhrase.TabIndex = 3;
            this.lbPhrase.Text = "回复库";
            // 
            // herLineRight
            // 
            this.herLineRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLineRight.ForeColor = System.Drawing.Color.Silver;
            this.herLineRight.Location = new System.Drawing.Point(186, 0);
            this.herLineRight.Margin = new System.Windows.Forms.Padding(0);
            this.herLineRight.Name = "herLineRight";
            this.herLineRight.PenWidth = 1;
            this.herLineRight.Size = new System.Drawing.Size(1, 609);
            this.herLineRight.TabIndex = 2;
            this.herLineRight.Text = "herLine2";
            // 
            // herLineLeft
            // 
            this.herLineLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLineLeft.ForeColor = System.Drawing.Color.Silver;
            this.herLineLeft.Location = new System.Drawing.Point(0, 0);
            this.herLineLeft.Margin = new System.Windows.Forms.Padding(0);
            this.herLineLeft.Name = "herLineLeft";
            this.herLineLeft.PenWidth = 1;
            this.herLineLeft.Size = new System.Drawing.Size(1, 609);
            this.herLineLeft.TabIndex = 1;
            this.herLineLeft.Text = "herLine2";
            // 
            // panelWxWeb
            // 
            this.panelWxWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelWxWeb.Location = new System.Drawing.Point(0, 0);
            this.panelWxWeb.Margin = new System.Windows.Forms.Padding(0);
            this.panelWxWeb.Name = "panelWxWeb";
            this.panelWxWeb.Size = new System.Drawing.Size(805, 609);
            this.panelWxWeb.TabIndex = 2;
            // 
            // lbLoginTitle
            // 
            this.lbLoginTitle.AutoSize = true;
            this.lbLoginTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbLoginTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLoginTitle.ForeColor = System.Drawing.Color.White;
            this.lbLoginTitle.Location = new System.Drawing.Point(12, 9);
            this.lbLoginTitle.Name = "lbLoginTitle";
            this.lbLoginTitle.Size = new System.Drawing.Size(107, 20);
            this.lbLoginTitle.TabIndex = 0;
            this.lbLoginTitle.Text = "微信聊天狗v2.0";
            // 
            // lbSet
            // 
            this.lbSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSet.AutoSize = true;
            this.lbSet.BackColor = System.Drawing.Color.Transparent;
            this.lbSet.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSet.ForeColor = System.Drawing.Color.White;
            this.lbSet.Location = new System.Drawing.Point(1127, 8);
            this.lbSet.Margin = new System.Windows.Forms.Padding(0);
            this.lbSet.Name = "lbSet";
            this.lbSet.Size = new System.Drawing.Size(65, 20);
            this.lbSet.TabIndex = 1;
            this.lbSet.Text = "设置(&x)";
            this.lbSet.Click += new System.EventHandler(this.lbSet_Click);
            // 
            // picMin
            // 
            this.picMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picMin.BackColor = System.Drawing.Color.Transparent;
            this.picMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMin.Image = global::LanteNix.Properties.Resources.btn_top_fold_pre_2x;
            this.picMin.Location = new System.Drawing.Point(1203, 8);
            this.picMin.Margin = new System.Windows.Forms.Padding(0);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(16, 16);
            this.picMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMin.TabIndex = 2;
            this.picMin.TabStop = false;
            this.picMin.Click += new System.EventHandler(this.picMini_Click);
            this.picMin.MouseEnter += new System.EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::LanteNix.Properties.Resources.btn_top_close_pre_2x;
            this.picClose.Location = new System.Drawing.Point(1237, 8);
            this.picClose.Margin = new System.Windows.Forms.Padding(0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(16, 16);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picClose.TabIndex = 3;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Image = global::LanteNix.Properties.Resources.logo_2x;
            this.picLogo.Location = new System.Drawing.Point(1131, 41);
            this.picLogo.Margin = new System.Windows.Forms.Padding(0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(123, 42);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 4;
            this.picLogo.TabStop = false;
            // 
            // picAdd
            // 
            this.picAdd.BackColor = System.Drawing.Color.Transparent;
            this.picAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd.Image = global::LanteNix.Properties.Resources.icon_add_2x;
            this.picAdd.Location = new System.Drawing.Point(20, 50);
            this.picAdd.Margin = new System.Windows.Forms.Padding(0);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(35, 35);
            this.picAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAdd.TabIndex = 5;
            this.picAdd.TabStop = false;
            this.picAdd.Click += new System.EventHandler(this.picAdd_Click);
            this.picAdd.MouseEnter += new System.EventHandler(this.picAdd_MouseEnter);
            this.picAdd.MouseLeave += new System.EventHandler(this.picAdd_MouseLeave);
            // 
            // panelFrist
            // 
            this.panelFrist.BackColor = System.Drawing.Color.Transparent;
            this.panelFrist.BackgroundImage = global::LanteNix.Properties.Resources.bg_2x;
            this.panelFrist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelFrist.Controls.Add(this.picFristS);
            this.panelFrist.Controls.Add(this.picFristB);
            this.panelFrist.Controls.Add(this.lbFirstS);
            this.panelFrist.Controls.Add(this.lbFirstB);
            this.panelFrist.Location = new System.Drawing.Point(70, 30);
            this.panelFrist.Margin = new System.Windows.Forms.Padding(0);
            this.panelFrist.Name = "panelFrist";
            this.panelFrist.Size = new System.Drawing.Size(70, 70);
            this.panelFrist.TabIndex = 6;
            this.panelFrist.Tag = "fristPanel";
            this.panelFrist.Visible = false;
            this.panelFrist.MouseEnter += new System.EventHandler(this.panelFrist_MouseEnter);
            // 
            // picFristS
            // 
            this.picFristS.ContextMenuStrip = this.cmenuAccount;
            this.picFristS.Location = new System.Drawing.Point(20, 20);
            this.picFristS.Margin = new System.Windows.Forms.Padding(0);
            this.picFristS.Name = "picFristS";
            this.picFristS.Size = new System.Drawing.Size(30, 30);
            this.picFristS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFristS.TabIndex = 10;
            this.picFristS.TabStop = false;
            this.picFristS.Tag = "fristPanel";
            this.picFristS.Visible = false;
            this.picFristS.Click += new System.EventHandler(this.picFrist_Click);
            this.picFristS.MouseEnter += new System.EventHandler(this.panelFrist_MouseEnter);
            // 
            // picFristB
            // 
            this.picFristB.ContextMenuStrip = this.cmenuAccount;
            this.picFristB.Location = new System.Drawing.Point(15, 15);
            this.picFristB.Margin = new System.Windows.Forms.Padding(0);
            this.picFristB.Name = "picFristB";
            this.picFristB.Size = new System.Drawing.Size(40, 40);
            this.picFristB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFristB.TabIndex = 0;
            this.picFristB.TabStop = false;
            this.picFristB.Tag = "fristPanel";
            this.picFristB.Visible = false;
            this.picFristB.Click += new System.EventHandler(this.picFrist_Click);
            this.picFristB.MouseEnter += new System.EventHandler(this.panelFrist_MouseEnter);
            // 
            // lbFirstS
            // 
            this.lbFirstS.AutoSize = true;
            this.lbFirstS.BackColor = System.Drawing.Color.Transparent;
            this.lbFirstS.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFirstS.ForeColor = System.Drawing.Color.White;
            this.lbFirstS.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbFirstS.Location = new System.Drawing.Point(52, 11);
            this.lbFirstS.Margin = new System.Windows.Forms.Padding(0);
            this.lbFirstS.Name = "lbFirstS";
            this.lbFirstS.Size = new System.Drawing.Size(21, 14);
            this.lbFirstS.TabIndex = 10;
            this.lbFirstS.Text = "  ";
            this.lbFirstS.Visible = false;
            // 
            // lbFirstB
            // 
            this.lbFirstB.AutoSize = true;
            this.lbFirstB.BackColor = System.Drawing.Color.Transparent;
            this.lbFirstB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFirstB.ForeColor = System.Drawing.Color.White;
            this.lbFirstB.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbFirstB.Location = new System.Drawing.Point(52, 3);
            this.lbFirstB.Margin = new System.Windows.Forms.Padding(0);
            this.lbFirstB.Name = "lbFirstB";
            this.lbFirstB.Size = new System.Drawing.Size(21, 14);
            this.lbFirstB.TabIndex = 9;
            this.lbFirstB.Text = "  ";
            this.lbFirstB.Visible = false;
            // 
            // panelFourth
            // 
            this.panelFourth.BackColor = System.Drawing.Color.Transparent;
            this.panelFourth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelFourth.Controls.Add(this.picFourthB);
            this.panelFourth.Controls.Add(this.picFourthS);
            this.panelFourth.Controls.Add(this.lbFourthS);
            this.panelFourth.Location = new System.Drawing.Point(280, 30);
            this.panelFourth.Margin = new System.Windows.Forms.Padding(0);
            this.panelFourth.Name = "panelFourth";
            this.panelFourth.Size = new System.Drawing.Size(70, 70);
            this.panelFourth.TabIndex = 7;
            this.panelFourth.Tag = "fristPanel";
            this.panelFourth.Visible = false;
            this.panelFourth.MouseEnter += new System.EventHandler(this.panelFourth_MouseEnter);
            // 
            // picFourthB
            // 
            this.picFourthB.ContextMenuStrip = this.cmenuAccount;
            this.picFourthB.Location = new System.Drawing.Point(15, 15);
            this.picFourthB.Margin = new System.Windows.Forms.Padding(0);
            this.picFourthB.Name = "picFourthB";
            this.picFourthB.Size = new System.Drawing.Size(40, 40);
            this.picFourthB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFourthB.TabIndex = 11;
            this.picFourthB.TabStop = false;
            this.picFourthB.Tag = "fristPanel";
            this.picFourthB.Visible = false;
            this.picFourthB.Click += new System.EventHandler(this.picFourth_Click);
            this.picFourthB.MouseEnter += new System.EventHandler(this.panelFourth_MouseEnter);
            // 
            // picFourthS
            // 
            this.picFourthS.ContextMenuStrip = this.cmenuAccount;
            this.picFourthS.Location = new System.Drawing.Point(20, 20);
            this.picFourthS.Margin = new System.Windows.Forms.Padding(0);
            this.picFourthS.Name = "picFourthS";
            this.picFourthS.Size = new System.Drawing.Size(30, 30);
            this.picFourthS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFourthS.TabIndex = 2;
            this.picFourthS.TabStop = false;
            this.picFourthS.Tag = "fristPanel";
            this.picFourthS.Visible = false;
            this.picFourthS.Click += new System.EventHandler(this.picFourth_Click);
            this.picFourthS.MouseEnter += new System.EventHandler(this.panelFourth_MouseEnter);
            // 
            // lbFourthS
            // 
            this.lbFourthS.AutoSize = true;
            this.lbFourthS.BackColor = System.Drawing.Color.Transparent;
            this.lbFourthS.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFourthS.ForeColor = System.Drawing.Color.White;
            this.lbFourthS.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbFourthS.Location = new System.Drawing.Point(53, 11);
            this.lbFourthS.Margin = new System.Windows.Forms.Padding(0);
            this.lbFourthS.Name = "lbFourthS";
            this.lbFourthS.Size = new System.Drawing.Size(21, 14);
            this.lbFourthS.TabIndex = 13;
            this.lbFourthS.Text = "  ";
            this.lbFourthS.Visible = false;
            // 
            // panelSecond
            // 
            this.panelSecond.BackColor = System.Drawing.Color.Transparent;
            this.panelSecond.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelSecond.Controls.Add(this.picSecondB);
            this.panelSecond.Controls.Add(this.picSecondS);
            this.panelSecond.Controls.Add(this.lbSecondS);
            this.panelSecond.Controls.Add(this.lbSecondB);
            this.panelSecond.Location = new System.Drawing.Point(140, 30);
            this.panelSecond.Margin = new System.Windows.Forms.Padding(0);
            this.panelSecond.Name = "panelSecond";
            this.panelSecond.Size = new System.Drawing.Size(70, 70);
            this.panelSecond.TabIndex = 7;
            this.panelSecond.Tag = "fristPanel";
            this.panelSecond.Visible = false;
            this.panelSecond.MouseEnter += new System.EventHandler(this.panelSecond_MouseEnter);
            // 
            // picSecondB
            // 
            this.picSecondB.ContextMenuStrip = this.cmenuAccount;
            this.picSecondB.Location = new System.Drawing.Point(15, 15);
            this.picSecondB.Margin = new System.Windows.Forms.Padding(0);
            this.picSecondB.Name = "picSecondB";
            this.picSecondB.Size = new System.Drawing.Size(40, 40);
            this.picSecondB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSecondB.TabIndex = 9;
            this.picSecondB.TabStop = false;
            this.picSecondB.Tag = "fristPanel";
            this.picSecondB.Visible = false;
            this.picSecondB.Click += new System.EventHandler(this.picSecond_Click);
            this.picSecondB.MouseEnter += new System.EventHandler(this.panelSecond_MouseEnter);
            // 
            // picSecondS
            // 
            this.picSecondS.ContextMenuStrip = this.cmenuAccount;
            this.picSecondS.Location = new System.Drawing.Point(20, 20);
            this.picSecondS.Margin = new System.Windows.Forms.Padding(0);
            this.picSecondS.Name = "picSecondS";
            this.picSecondS.Size = new System.Drawing.Size(30, 30);
            this.picSecondS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSecondS.TabIndex = 1;
            this.picSecondS.TabStop = false;
            this.picSecondS.Tag = "fristPanel";
            this.picSecondS.Visible = false;
            this.picSecondS.Click += new System.EventHandler(this.picSecond_Click);
            this.picSecondS.MouseEnter += new System.EventHandler(this.panelSecond_MouseEnter);
            // 
            // lbSecondS
            // 
            this.lbSecondS.AutoSize = true;
            this.lbSecondS.BackColor = System.Drawing.Color.Transparent;
            this.lbSecondS.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSecondS.ForeColor = System.Drawing.Color.White;
            this.lbSecondS.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbSecondS.Location = new System.Drawing.Point(52, 11);
            this.lbSecondS.Margin = new System.Windows.Forms.Padding(0);
            this.lbSecondS.Name = "lbSecondS";
            this.lbSecondS.Size = new System.Drawing.Size(21, 14);
            this.lbSecondS.TabIndex = 11;
            this.lbSecondS.Text = "  ";
            this.lbSecondS.Visible = false;
            // 
            // lbSecondB
            // 
            this.lbSecondB.AutoSize = true;
            this.lbSecondB.BackColor = System.Drawing.Color.Transparent;
            this.lbSecondB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSecondB.ForeColor = System.Drawing.Color.White;
            this.lbSecondB.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbSecondB.Location = new System.Drawing.Point(52, 3);
            this.lbSecondB.Margin = new System.Windows.Forms.Padding(0);
            this.lbSecondB.Name = "lbSecondB";
            this.lbSecondB.Size = new System.Drawing.Size(21, 14);
            this.lbSecondB.TabIndex = 16;
            this.lbSecondB.Text = "  ";
            this.lbSecondB.Visible = false;
            // 
            // panelThree
            // 
            this.panelThree.BackColor = System.Drawing.Color.Transparent;
            this.panelThree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelThree.Controls.Add(this.picThreeB);
            this.panelThree.Controls.Add(this.picThreeS);
            this.panelThree.Controls.Add(this.lbThreeS);
            this.panelThree.Controls.Add(this.lbThreeB);
            this.panelThree.Location = new System.Drawing.Point(210, 30);
            this.panelThree.Margin = new System.Windows.Forms.Padding(0);
            this.panelThree.Name = "panelThree";
            this.panelThree.Size = new System.Drawing.Size(70, 70);
            this.panelThree.TabIndex = 7;
            this.panelThree.Tag = "fristPanel";
            this.panelThree.Visible = false;
            this.panelThree.MouseEnter += new System.EventHandler(this.panelThree_MouseEnter);
            // 
            // picThreeB
            // 
            this.picThreeB.ContextMenuStrip = this.cmenuAccount;
            this.picThreeB.Location = new System.Drawing.Point(15, 15);
            this.picThreeB.Margin = new System.Windows.Forms.Padding(0);
            this.picThreeB.Name = "picThreeB";
            this.picThreeB.Size = new System.Drawing.Size(40, 40);
            this.picThreeB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picThreeB.TabIndex = 10;
            this.picThreeB.TabStop = false;
            this.picThreeB.Tag = "fristPanel";
            this.picThreeB.Visible = false;
            this.picThreeB.Click += new System.EventHandler(this.picThree_Click);
            this.picThreeB.MouseEnter += new System.EventHandler(this.panelThree_MouseEnter);
            // 
            // picThreeS
            // 
            this.picThreeS.ContextMenuStrip = this.cmenuAccount;
            this.picThreeS.Location = new System.Drawing.Point(20, 20);
            this.picThreeS.Margin = new System.Windows.Forms.Padding(0);
            this.picThreeS.Name = "picThreeS";
            this.picThreeS.Size = new System.Drawing.Size(30, 30);
            this.picThreeS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picThreeS.TabIndex = 2;
            this.picThreeS.TabStop = false;
            this.picThreeS.Tag = "fristPanel";
            this.picThreeS.Visible = false;
            this.picThreeS.Click += new System.EventHandler(this.picThree_Click);
            this.picThreeS.MouseEnter += new System.EventHandler(this.panelThree_MouseEnter);
            // 
            // lbThreeS
            // 
            this.lbThreeS.AutoSize = true;
            this.lbThreeS.BackColor = System.Drawing.Color.Transparent;
            this.lbThreeS.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThreeS.ForeColor = System.Drawing.Color.White;
            this.lbThreeS.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbThreeS.Location = new System.Drawing.Point(52, 11);
            this.lbThreeS.Margin = new System.Windows.Forms.Padding(0);
            this.lbThreeS.Name = "lbThreeS";
            this.lbThreeS.Size = new System.Drawing.Size(21, 14);
            this.lbThreeS.TabIndex = 12;
            this.lbThreeS.Text = "  ";
            this.lbThreeS.Visible = false;
            // 
            // lbThreeB
            // 
            this.lbThreeB.AutoSize = true;
            this.lbThreeB.BackColor = System.Drawing.Color.Transparent;
            this.lbThreeB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbThreeB.ForeColor = System.Drawing.Color.White;
            this.lbThreeB.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbThreeB.Location = new System.Drawing.Point(52, 1);
            this.lbThreeB.Margin = new System.Windows.Forms.Padding(0);
            this.lbThreeB.Name = "lbThreeB";
            this.lbThreeB.Size = new System.Drawing.Size(21, 14);
            this.lbThreeB.TabIndex = 15;
            this.lbThreeB.Text = "  ";
            this.lbThreeB.Visible = false;
            // 
            // lbFourthB
            // 
            this.lbFourthB.AutoSize = true;
            this.lbFourthB.BackColor = System.Drawing.Color.Transparent;
            this.lbFourthB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFourthB.ForeColor = System.Drawing.Color.White;
            this.lbFourthB.Image = LanteNix.Properties.Resources.msgback_15x15;
            this.lbFourthB.Location = new System.Drawing.Point(333, 31);
            this.lbFourthB.Margin = new System.Windows.Forms.Padding(0);
            this.lbFourthB.Name = "lbFourthB";
            this.lbFourthB.Size = new System.Drawing.Size(21, 14);
            this.lbFourthB.TabIndex = 14;
            this.lbFourthB.Text = "  ";
            this.lbFourthB.Visible = false;
            // 
            // panelHead
            // 
            this.panelHead.BackgroundImage = global::LanteNix.Properties.Resources.bg_top1;
            this.panelHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelHead.Controls.Add(this.panelThree);
            this.panelHead.Controls.Add(this.panelSecond);
            this.panelHead.Controls.Add(this.panelFourth);
            this.panelHead.Controls.Add(this.panelFrist);
            this.panelHead.Controls.Add(this.picAdd);
            this.panelHead.Controls.Add(this.picLogo);
            this.panelHead.Controls.Add(this.picClose);
            this.panelHead.Controls.Add(this.picMin);
            this.panelHead.Controls.Add(this.lbSet);
            this.panelHead.Controls.Add(this.lbLoginTitle);
            this.panelHead.Controls.Add(this.lbFourthB);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(0, 0);
            this.panelHead.Margin = new System.Windows.Forms.Padding(0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(1269, 100);
            this.panelHead.TabIndex = 11;
            this.panelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelHead_MouseDown);
            // 
            // btnMassSend
            // 
            this.btnMassSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMassSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMassSend.FlatAppearance.BorderSize = 0;
            this.btnMassSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnMassSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnMassSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMassSend.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMassSend.ForeColor = System.Drawing.Color.Transparent;
            this.btnMassSend.Image = global::LanteNix.Properties.Resources.iconM_Mass_aide_default;
            this.btnMassSend.Location = new System.Drawing.Point(0, 152);
            this.btnMassSend.Margin = new System.Windows.Forms.Padding(0);
            this.btnMassSend.Name = "btnMassSend";
            this.btnMassSend.Size = new System.Drawing.Size(68, 73);
            this.btnMassSend.TabIndex = 15;
            this.btnMassSend.Tag = "send";
            this.btnMassSend.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMassSend.UseVisualStyleBackColor = true;
            this.btnMassSend.Click += new System.EventHandler(this.btnMassSend_Click);
            this.btnMassSend.MouseEnter += new System.EventHandler(this.btnTuoGuan_MouseEnter);
            this.btnMassSend.MouseLeave += new System.EventHandler(this.btnTuoGuan_MouseLeave);
            // 
            // btnMainPage
            // 
            this.btnMainPage.BackColor = System.Drawing.Color.Transparent;
            this.btnMainPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMainPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMainPage.FlatAppearance.BorderSize = 0;
            this.btnMainPage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnMainPage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnMainPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMainPage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMainPage.ForeColor = System.Drawing.Color.White;
            this.btnMainPage.Image = global::LanteNix.Properties.Resources.iconH_home_Click;
            this.btnMainPage.Location = new System.Drawing.Point(0, 76);
            this.btnMainPage.Margin = new System.Windows.Forms.Padding(0);
            this.btnMainPage.Name = "btnMainPage";
            this.btnMainPage.Size = new System.Drawing.Size(68, 73);
            this.btnMainPage.TabIndex = 14;
            this.btnMainPage.Tag = "fristPanel";
            this.btnMainPage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMainPage.UseVisualStyleBackColor = false;
            this.btnMainPage.Click += new System.EventHandler(this.btnMainPage_Click);
            this.btnMainPage.MouseEnter += new System.EventHandler(this.btnTuoGuan_MouseEnter);
            this.btnMainPage.MouseLeave += new System.EventHandler(this.btnTuoGuan_MouseLeave);
            // 
            // btnTuoGuan
            // 
            this.btnTuoGuan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnTuoGuan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTuoGuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTuoGuan.FlatAppearance.BorderSize = 0;
            this.btnTuoGuan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnTuoGuan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnTuoGuan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTuoGuan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTuoGuan.ForeColor = System.Drawing.Color.White;
            this.btnTuoGuan.Image = global::LanteNix.Properties.Resources.iconT_default;
            this.btnTuoGuan.Location = new System.Drawing.Point(0, 0);
            this.btnTuoGuan.Margin = new System.Windows.Forms.Padding(0);
            this.btnTuoGuan.Name = "btnTuoGuan";
            this.btnTuoGuan.Size = new System.Drawing.Size(68, 73);
            this.btnTuoGuan.TabIndex = 0;
            this.btnTuoGuan.Tag = "onlyNormal";
            this.btnTuoGuan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTuoGuan.UseVisualStyleBackColor = false;
            this.btnTuoGuan.Click += new System.EventHandler(this.btnTuoGuan_Click);
            this.btnTuoGuan.MouseEnter += new System.EventHandler(this.btnTuoGuan_MouseEnter);
            this.btnTuoGuan.MouseLeave += new System.EventHandler(this.btnTuoGuan_MouseLeave);
            // 
            // btnGroupManage
            // 
            this.btnGroupManage.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupManage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGroupManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGroupManage.FlatAppearance.BorderSize = 0;
            this.btnGroupManage.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnGroupManage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnGroupManage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnGroupManage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupManage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGroupManage.ForeColor = System.Drawing.Color.Transparent;
            this.btnGroupManage.Image = global::LanteNix.Properties.Resources.iconH_Housekeeper_default;
            this.btnGroupManage.Location = new System.Drawing.Point(0, 228);
            this.btnGroupManage.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupManage.Name = "btnGroupManage";
            this.btnGroupManage.Size = new System.Drawing.Size(68, 73);
            this.btnGroupManage.TabIndex = 13;
            this.btnGroupManage.TabStop = false;
            this.btnGroupManage.Tag = "fristPanelPhrase";
            this.btnGroupManage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGroupManage.UseVisualStyleBackColor = false;
            this.btnGroupManage.Click += new System.EventHandler(this.btnGroupManage_Click);
            this.btnGroupManage.MouseEnter += new System.EventHandler(this.btnTuoGuan_MouseEnter);
            this.btnGroupManage.MouseLeave += new System.EventHandler(this.btnTuoGuan_MouseLeave);
            // 
            // btnAtuoRespond
            // 
            this.btnAtuoRespond.BackColor = System.Drawing.Color.Transparent;
            this.btnAtuoRespond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtuoRespond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAtuoRespond.FlatAppearance.BorderSize = 0;
            this.btnAtuoRespond.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAtuoRespond.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnAtuoRespond.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnAtuoRespond.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtuoRespond.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAtuoRespond.ForeColor = System.Drawing.Color.Transparent;
            this.btnAtuoRespond.Image = global::LanteNix.Properties.Resources.iconA_automatic_response_default;
            this.btnAtuoRespond.Location = new System.Drawing.Point(0, 304);
            this.btnAtuoRespond.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtuoRespond.Name = "btnAtuoRespond";
            this.btnAtuoRespond.Size = new System.Drawing.Size(68, 73);
            this.btnAtuoRespond.TabIndex = 16;
            this.btnAtuoRespond.TabStop = false;
            this.btnAtuoRespond.Tag = "fristPanelAuto";
            this.btnAtuoRespond.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAtuoRespond.UseVisualStyleBackColor = false;
            this.btnAtuoRespond.Click += new System.EventHandler(this.btnAtuoRespond_Click);
            this.btnAtuoRespond.MouseEnter += new System.EventHandler(this.btnTuoGuan_MouseEnter);
            this.btnAtuoRespond.MouseLeave += new System.EventHandler(this.btnTuoGuan_MouseLeave);
            // 
            // btnAddGroupFriend
            // 
            this.btnAddGroupFriend.BackColor = System.Drawing.Color.Transparent;
            this.btnAddGroupFriend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddGroupFriend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddGroupFriend.FlatAppearance.BorderSize = 0;
            this.btnAddGroupFriend.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddGroupFriend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnAddGroupFriend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnAddGroupFriend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddGroupFriend.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddGroupFriend.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddGroupFriend.Image = global::LanteNix.Properties.Resources.iconF_friendMu;
            this.btnAddGroupFriend.Location = new System.Drawing.Point(0, 380);
            this.btnAddGroupFriend.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddGroupFriend.Name = "btnAddGroupFriend";
            this.btnAddGroupFriend.Size = new System.Drawing.Size(68, 73);
            this.btnAddGroupFriend.TabIndex = 17;
            this.btnAddGroupFriend.TabStop = false;
            this.btnAddGroupFriend.Tag = "fristPanelFriendMu";
            this.btnAddGroupFriend.Text = "添加拉群";
            this.btnAddGroupFriend.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddGroupFriend.UseVisualStyleBackColor = false;
            this.btnAddGroupFriend.Click += new System.EventHandler(this.btnAddGroupFriend_Click);
            this.btnAddGroupFriend.MouseEnter += new System.EventHandler(this.btnTuoGuan_MouseEnter);
            this.btnAddGroupFriend.MouseLeave += new System.EventHandler(this.btnTuoGuan_MouseLeave);
            // 
            // btnMsgManger
            // 
            this.btnMsgManger.BackColor = System.Drawing.Color.Transparent;
            this.btnMsgManger.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMsgManger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMsgManger.FlatAppearance.BorderSize = 0;
            this.btnMsgManger.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnMsgManger.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnMsgManger.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.btnMsgManger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMsgManger.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMsgManger.ForeColor = System.Drawing.Color.Transparent;
            this.btnMsgManger.Image = global::LanteNix.Properties.Resources.iconM_Message_default;
            this.btnMsgManger.Location = new System.Drawing.Point(0, 456);
            this.btnMsgManger.Margin = new System.Windows.Forms.Padding(0);
            this.btnMsgManger.Name = "btnMsgManger";
            this.btnMsgManger.Size = new System.Drawing.Size(68, 73);
            this.btnMsgManger.TabIndex = 18;
            this.btnMsgManger.TabStop = false;
            this.btnMsgManger.Tag = "fristPanelMsg";
            this.btnMsgManger.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMsgManger.UseVisualStyleBackColor = false;
            this.btnMsgManger.Click += new System.EventHandler(this.btnMsgManger_Click);
            this.btnMsgManger.MouseEnter += new System.EventHandler(this.btnTuoGuan_MouseEnter);
            this.btnMsgManger.MouseLeave += new System.EventHandler(this.btnTuoGuan_MouseLeave);
            // 
            // tlpOper
            // 
            this.tlpOper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(41)))), ((int)(((byte)(46)))));
            this.tlpOper.ColumnCount = 1;
            this.tlpOper.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOper.Controls.Add(this.btnMsgManger, 0, 12);
            this.tlpOper.Controls.Add(this.btnAddGroupFriend, 0, 10);
            this.tlpOper.Controls.Add(this.btnAtuoRespond, 0, 8);
            this.tlpOper.Controls.Add(this.btnGroupManage, 0, 6);
            this.tlpOper.Controls.Add(this.btnTuoGuan, 0, 0);
            this.tlpOper.Controls.Add(this.btnMainPage, 0, 2);
            this.tlpOper.Controls.Add(this.btnMassSend, 0, 4);
            this.tlpOper.Controls.Add(this.Line_Main, 0, 1);
            this.tlpOper.Controls.Add(this.Line_Mass, 0, 3);
            this.tlpOper.Controls.Add(this.Line_Group, 0, 5);
            this.tlpOper.Controls.Add(this.Line_Auto, 0, 7);
            this.tlpOper.Controls.Add(this.Line_Add, 0, 9);
            this.tlpOper.Controls.Add(this.Line_Msg, 0, 11);
            this.tlpOper.Controls.Add(this.Line_Prog, 0, 13);
            this.tlpOper.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlpOper.Location = new System.Drawing.Point(0, 100);
            this.tlpOper.Margin = new System.Windows.Forms.Padding(0);
            this.tlpOper.Name = "tlpOper";
            this.tlpOper.RowCount = 15;
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpOper.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOper.Size = new System.Drawing.Size(68, 609);
            this.tlpOper.TabIndex = 20;
            // 
            // Line_Main
            // 
            this.Line_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(68)))));
            this.Line_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Line_Main.Location = new System.Drawing.Point(0, 73);
            this.Line_Main.Margin = new System.Windows.Forms.Padding(0);
            this.Line_Main.Name = "Line_Main";
            this.Line_Main.PenWidth = 2;
            this.Line_Main.Size = new System.Drawing.Size(68, 3);
            this.Line_Main.TabIndex = 19;
            this.Line_Main.Text = "verLine1";
            this.Line_Main.Visible = false;
            // 
            // Line_Mass
            // 
            this.Line_Mass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(66)))), ((int)(((byte)(68)))));
            this.Line_Mass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Mass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Line_Mass.Location = new System.Drawing.Point(0, 149);
            this.Line_Mass.Margin = new System.Windows.Forms.Padding(0);
            this.Line_Mass.Name = "Line_Mass";
            this.Line_Mass.PenWidth = 2;
            this.Line_Mass.Size = new System.Drawing.Size(68, 3);
            this.Line_Mass.TabIndex = 20;
            this.Line_Mass.Text = "verLine1";
            this.Line_Mass.Visible = false;
            // 
            // Line_Group
            // 
            this.Line_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Group.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Line_Group.Location = new System.Drawing.Point(0, 225);
            this.Line_Group.Margin = new System.Windows.Forms.Padding(0);
            this.Line_Group.Name = "Line_Group";
            this.Line_Group.PenWidth = 2;
            this.Line_Group.Size = new System.Drawing.Size(68, 3);
            this.Line_Group.TabIndex = 21;
            this.Line_Group.Text = "verLine1";
            this.Line_Group.Visible = false;
            // 
            // Line_Auto
            // 
            this.Line_Auto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Auto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Line_Auto.Location = new System.Drawing.Point(0, 301);
            this.Line_Auto.Margin = new System.Windows.Forms.Padding(0);
            this.Line_Auto.Name = "Line_Auto";
            this.Line_Auto.PenWidth = 2;
            this.Line_Auto.Size = new System.Drawing.Size(68, 3);
            this.Line_Auto.TabIndex = 22;
            this.Line_Auto.Text = "verLine1";
            this.Line_Auto.Visible = false;
            // 
            // Line_Add
            // 
            this.Line_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Line_Add.Location = new System.Drawing.Point(0, 377);
            this.Line_Add.Margin = new System.Windows.Forms.Padding(0);
            this.Line_Add.Name = "Line_Add";
            this.Line_Add.PenWidth = 2;
            this.Line_Add.Size = new System.Drawing.Size(68, 3);
            this.Line_Add.TabIndex = 23;
            this.Line_Add.Text = "verLine1";
            this.Line_Add.Visible = false;
            // 
            // Line_Msg
            // 
            this.Line_Msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Line_Msg.Location = new System.Drawing.Point(0, 453);
            this.Line_Msg.Margin = new System.Windows.Forms.Padding(0);
            this.Line_Msg.Name = "Line_Msg";
            this.Line_Msg.PenWidth = 2;
            this.Line_Msg.Size = new System.Drawing.Size(68, 3);
            this.Line_Msg.TabIndex = 24;
            this.Line_Msg.Text = "verLine1";
            this.Line_Msg.Visible = false;
            // 
            // Line_Prog
            // 
            this.Line_Prog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Line_Prog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Line_Prog.Location = new System.Drawing.Point(0, 529);
            this.Line_Prog.Margin = new System.Windows.Forms.Padding(0);
            this.Line_Prog.Name = "Line_Prog";
            this.Line_Prog.PenWidth = 2;
            this.Line_Prog.Size = new System.Drawing.Size(68, 3);
            this.Line_Prog.TabIndex = 25;
            this.Line_Prog.Text = "verLine1";
            this.Line_Prog.Visible = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(133)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(1270, 710);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.tlpOper);
            this.Controls.Add(this.panelHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1270, 710);
            this.Name = "FrmMain";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "微信聊天狗";
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.cmsGroup.ResumeLayout(false);
            this.cmenuAccount.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.tlpMainPage.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelOpe.ResumeLayout(false);
            this.panelOpe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRefPhrase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCollca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            this.panelFrist.ResumeLayout(false);
            this.panelFrist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFristS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFristB)).EndInit();
            this.panelFourth.ResumeLayout(false);
            this.panelFourth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFourthB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFourthS)).EndInit();
            this.panelSecond.ResumeLayout(false);
            this.panelSecond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecondS)).EndInit();
            this.panelThree.ResumeLayout(false);
            this.panelThree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picThreeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThreeS)).EndInit();
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            this.tlpOper.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 微信在线 标签
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// 黑名单 标签
        /// </summary>
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// 图标
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// 右键菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// 退出
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        /// <summary>
        /// 显示界面
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 显示界面ToolStripMenuItem;
        /// <summary>
        /// 图片ImageList
        /// </summary>
        private System.Windows.Forms.ImageList imgPhrase;
        /// <summary>
        /// 分组 右键窗口
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGroup;
        /// <summary>
        /// 添加分组
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 添加分组ToolStripMenuItem;
        /// <summary>
        /// 编辑分组
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 编辑分组ToolStripMenuItem;
        /// <summary>
        /// 删除分组
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 删除分组ToolStripMenuItem;
        /// <summary>
        /// 菜单分隔线
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// 添加话术
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 添加回复ToolStripMenuItem;
        /// <summary>
        /// 编辑话术
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        /// <summary>
        /// 删除话术
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        /// <summary>
        /// 账号右键菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmenuAccount;
        /// <summary>
        /// 退出
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem1;
        /// <summary>
        /// 提示
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// 主界面
        /// </summary>
        private System.Windows.Forms.Panel panelMain;
        /// <summary>
        /// 上方panel
        /// </summary>
        private System.Windows.Forms.Panel panelHead;
        /// <summary>
        /// 版本 Label
        /// </summary>
        private System.Windows.Forms.Label lbLoginTitle;
        /// <summary>
        /// 设置 Label
        /// </summary>
        private System.Windows.Forms.Label lbSet;
        /// <summary>
        /// 最小化 图片
        /// </summary>
        private System.Windows.Forms.PictureBox picMin;
        /// <summary>
        /// 关闭 图片
        /// </summary>
        private System.Windows.Forms.PictureBox picClose;
        /// <summary>
        /// Logo 图片
        /// </summary>
        private System.Windows.Forms.PictureBox picLogo;
        /// <summary>
        /// 添加账号图片
        /// </summary>
        private System.Windows.Forms.PictureBox picAdd;
        /// <summary>
        /// 账号Panel 按钮
        /// </summary>
        private System.Windows.Forms.Panel panelFrist;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picFristS;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picFristB;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbFirstS;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbFirstB;
        /// <summary>
        /// 账号按钮
        /// </summary>
        private System.Windows.Forms.Panel panelFourth;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picFourthB;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picFourthS;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbFourthS;
        /// <summary>
        /// 账号按钮
        /// </summary>
        private System.Windows.Forms.Panel panelSecond;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picSecondB;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picSecondS;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbSecondS;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbSecondB;
        /// <summary>
        /// 账号按钮
        /// </summary>
        private System.Windows.Forms.Panel panelThree;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picThreeB;
        /// <summary>
        /// 账号按钮 图片头像
        /// </summary>
        private System.Windows.Forms.PictureBox picThreeS;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbThreeS;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbThreeB;
        /// <summary>
        /// 消息红点
        /// </summary>
        private System.Windows.Forms.Label lbFourthB;
        /// <summary>
        /// 菜单栏
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpOper;
        /// <summary>
        /// 群发按钮
        /// </summary>
        private System.Windows.Forms.Button btnMassSend;
        /// <summary>
        /// 首页按钮
        /// </summary>
        private System.Windows.Forms.Button btnMainPage;
        /// <summary>
        /// 托管按钮
        /// </summary>
        private System.Windows.Forms.Button btnTuoGuan;
        /// <summary>
        /// 群管理按钮
        /// </summary>
        private System.Windows.Forms.Button btnGroupManage;
        /// <summary>
        /// 自动回复按钮
        /// </summary>
        private System.Windows.Forms.Button btnAtuoRespond;
        /// <summary>
        /// 添加好友
        /// </summary>
        private System.Windows.Forms.Button btnAddGroupFriend;
        /// <summary>
        /// 消息管理按钮
        /// </summary>
        private System.Windows.Forms.Button btnMsgManger;
        /// <summary>
        /// 首页分割线
        /// </summary>
        private Controls.VerLine Line_Main;
        /// <summary>
        /// 群发分割线
        /// </summary>
        private Controls.VerLine Line_Mass;
        /// <summary>
        /// 群管理分割线
        /// </summary>
        private Controls.VerLine Line_Group;
        /// <summary>
        /// 自动回复分割线
        /// </summary>
        private Controls.VerLine Line_Auto;
        /// <summary>
        /// 添加好友分割线
        /// </summary>
        private Controls.VerLine Line_Add;
        /// <summary>
        /// 消息管理分割线
        /// </summary>
        private Controls.VerLine Line_Msg;
        /// <summary>
        /// 底部分割线
        /// </summary>
        private Controls.VerLine Line_Prog;
        /// <summary>
        /// 右侧布局
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpMainPage;
        /// <summary>
        /// 话术界面
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
        /// <summary>
        /// 右侧 分割线
        /// </summary>
        private Controls.HerLine herLineRight;
        /// <summary>
        /// 左侧 分割线
        /// </summary>
        private Controls.HerLine herLineLeft;
        /// <summary>
        /// 话术底部操作栏
        /// </summary>
        private System.Windows.Forms.Panel panelOpe;
        /// <summary>
        /// 修改
        /// </summary>
        private System.Windows.Forms.Label lbModified;
        /// <summary>
        /// 删除
        /// </summary>
        private System.Windows.Forms.Label lbDel;
        /// <summary>
        /// 查找话术
        /// </summary>
        private System.Windows.Forms.Label lbAdd;
        /// <summary>
        /// 刷新
        /// </summary>
        private System.Windows.Forms.PictureBox picRefPhrase;
        /// <summary>
        /// 添加分组
        /// </summary>
        private System.Windows.Forms.Button btnAddPhrase;
        /// <summary>
        /// 话术展开与收起
        /// </summary>
        private System.Windows.Forms.PictureBox picCollca;
        /// <summary>
        /// 话术列表
        /// </summary>
        private System.Windows.Forms.TreeView tvPhrase;
        /// <summary>
        /// 话术
        /// </summary>
        private System.Windows.Forms.Label lbPhrase;
        /// <summary>
        /// 微信的web界面
        /// </summary>
        private System.Windows.Forms.Panel panelWxWeb;
        /// <summary>
        /// 数据为空提示
        /// </summary>
        private System.Windows.Forms.Label lbNoDataFlg;
    }
}
