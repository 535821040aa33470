namespace LanteNix.NewFrm
{
    partial class FrmGroupAutoIn
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupAutoIn));
            this.label2 = new System.Windows.Forms.Label();
            this.panelSelGroup = new System.Windows.Forms.Panel();
            this.lbSelGroup = new System.Windows.Forms.Label();
            this.picSelGroup = new System.Windows.Forms.PictureBox();
            this.herLine1 = new LanteNix.Controls.HerLine();
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.verLine2 = new LanteNix.Controls.VerLine();
            this.herLine2 = new LanteNix.Controls.HerLine();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.herLine12 = new LanteNix.Controls.HerLine();
            this.verLine12 = new LanteNix.Controls.VerLine();
            this.verLine13 = new LanteNix.Controls.VerLine();
            this.herLine13 = new LanteNix.Controls.HerLine();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panelKey = new System.Windows.Forms.Panel();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.herLine5 = new LanteNix.Controls.HerLine();
            this.verLine3 = new LanteNix.Controls.VerLine();
            this.verLine4 = new LanteNix.Controls.VerLine();
            this.herLine6 = new LanteNix.Controls.HerLine();
            this.panelStrate = new System.Windows.Forms.Panel();
            this.herLine7 = new LanteNix.Controls.HerLine();
            this.txtStrate = new System.Windows.Forms.TextBox();
            this.verLine5 = new LanteNix.Controls.VerLine();
            this.verLine6 = new LanteNix.Controls.VerLine();
            this.herLine8 = new LanteNix.Controls.HerLine();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAddKey = new System.Windows.Forms.Button();
            this.panelMatch = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.picCurrent = new System.Windows.Forms.PictureBox();
            this.picLike = new System.Windows.Forms.PictureBox();
            this.herLine9 = new LanteNix.Controls.HerLine();
            this.label8 = new System.Windows.Forms.Label();
            this.verLine7 = new LanteNix.Controls.VerLine();
            this.verLine8 = new LanteNix.Controls.VerLine();
            this.herLine10 = new LanteNix.Controls.HerLine();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StrateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Del = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operate = new System.Windows.Forms.DataGridViewImageColumn();
            this.lbNoDataFlg = new System.Windows.Forms.Label();
            this.panelSelectGroup = new System.Windows.Forms.Panel();
            this.lbNoFlg = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picGroupSelectMode = new System.Windows.Forms.PictureBox();
            this.panelGroupSearch = new System.Windows.Forms.Panel();
            this.txtGroupSearch = new System.Windows.Forms.TextBox();
            this.picGroupSeach = new System.Windows.Forms.PictureBox();
            this.herLine14 = new LanteNix.Controls.HerLine();
            this.verLine14 = new LanteNix.Controls.VerLine();
            this.verLine15 = new LanteNix.Controls.VerLine();
            this.herLine15 = new LanteNix.Controls.HerLine();
            this.verLine9 = new LanteNix.Controls.VerLine();
            this.dgvGroups = new System.Windows.Forms.DataGridView();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.NickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verLine10 = new LanteNix.Controls.VerLine();
            this.verLine11 = new LanteNix.Controls.VerLine();
            this.herLine11 = new LanteNix.Controls.HerLine();
            this.herLine16 = new LanteNix.Controls.HerLine();
            this.flpKeys = new System.Windows.Forms.FlowLayoutPanel();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.verLineTop = new LanteNix.Controls.VerLine();
            this.lbStopFunc = new System.Windows.Forms.Label();
            this.picStopFunc = new System.Windows.Forms.PictureBox();
            this.lbSelAll = new System.Windows.Forms.Label();
            this.picOpAll = new System.Windows.Forms.PictureBox();
            this.lbSelNo = new System.Windows.Forms.Label();
            this.panelSelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelGroup)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.panelKey.SuspendLayout();
            this.panelStrate.SuspendLayout();
            this.panelMatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelSelectGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSelectMode)).BeginInit();
            this.panelGroupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpAll)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(721, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 21);
            this.label2.TabIndex = 120;
            this.label2.Text = "添加转发规则";
            // 
            // panelSelGroup
            // 
            this.panelSelGroup.Controls.Add(this.lbSelGroup);
            this.panelSelGroup.Controls.Add(this.picSelGroup);
            this.panelSelGroup.Controls.Add(this.herLine1);
            this.panelSelGroup.Controls.Add(this.verLine1);
            this.panelSelGroup.Controls.Add(this.verLine2);
            this.panelSelGroup.Controls.Add(this.herLine2);
            this.panelSelGroup.Location = new System.Drawing.Point(789, 285);
            this.panelSelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelGroup.Name = "panelSelGroup";
            this.panelSelGroup.Size = new System.Drawing.Size(354, 40);
            this.panelSelGroup.TabIndex = 119;
            // 
            // lbSelGroup
            // 
            this.lbSelGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbSelGroup.AutoSize = true;
            this.lbSelGroup.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbSelGroup.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbSelGroup.Location = new System.Drawing.Point(14, 12);
            this.lbSelGroup.Name = "lbSelGroup";
            this.lbSelGroup.Size = new System.Drawing.Size(56, 17);
            this.lbSelGroup.TabIndex = 207;
            this.lbSelGroup.Text = "请选择要分享的群组";
            this.lbSelGroup.Click += new System.EventHandler(this.picSelGroup_Click);
            // 
            // picSelGroup
            // 
            this.picSelGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picSelGroup.Image = global::LanteNix.Properties.Resources.icon_arrow_gray_2x;
            this.picSelGroup.Location = new System.Drawing.Point(321, 10);
            this.picSelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.picSelGroup.Name = "picSelGroup";
            this.picSelGroup.Size = new System.Drawing.Size(20, 20);
            this.picSelGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSelGroup.TabIndex = 63;
            this.picSelGroup.TabStop = false;
            this.picSelGroup.Tag = "0";
            this.picSelGroup.Click += new System.EventHandler(this.picSelGroup_Click);
            // 
            // herLine1
            // 
            this.herLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine1.Location = new System.Drawing.Point(353, 1);
            this.herLine1.Margin = new System.Windows.Forms.Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new System.Drawing.Size(1, 38);
            this.herLine1.TabIndex = 3;
            this.herLine1.Text = "herLine1";
            // 
            // verLine1
            // 
            this.verLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine1.Location = new System.Drawing.Point(1, 39);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(353, 1);
            this.verLine1.TabIndex = 2;
            this.verLine1.Text = "verLine1";
            // 
            // verLine2
            // 
            this.verLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine2.Location = new System.Drawing.Point(1, 0);
            this.verLine2.Margin = new System.Windows.Forms.Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new System.Drawing.Size(353, 1);
            this.verLine2.TabIndex = 1;
            this.verLine2.Text = "verLine2";
            // 
            // herLine2
            // 
            this.herLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine2.Location = new System.Drawing.Point(0, 0);
            this.herLine2.Margin = new System.Windows.Forms.Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new System.Drawing.Size(1, 40);
            this.herLine2.TabIndex = 0;
            this.herLine2.Text = "herLine2";
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Controls.Add(this.picSearch);
            this.panelSearch.Controls.Add(this.herLine12);
            this.panelSearch.Controls.Add(this.verLine12);
            this.panelSearch.Controls.Add(this.verLine13);
            this.panelSearch.Controls.Add(this.herLine13);
            this.panelSearch.Location = new System.Drawing.Point(18, 89);
            this.panelSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(662, 40);
            this.panelSearch.TabIndex = 118;
            this.panelSearch.Click += new System.EventHandler(this.panelSearch_Click);
            this.panelSearch.Leave += new System.EventHandler(this.panelSearch_Leave);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtSearch.Location = new System.Drawing.Point(15, 12);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(601, 16);
            this.txtSearch.TabIndex = 137;
            this.txtSearch.TabStop = false;
            this.txtSearch.Text = "请输入规则名称";
            this.txtSearch.Click += new System.EventHandler(this.panelSearch_Click);
            this.txtSearch.TextChanged += new System.EventHandler(this.picSearch_Click);
            this.txtSearch.Leave += new System.EventHandler(this.panelSearch_Leave);
            // 
            // picSearch
            // 
            this.picSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picSearch.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picSearch.Location = new System.Drawing.Point(616, 10);
            this.picSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(22, 20);
            this.picSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSearch.TabIndex = 63;
            this.picSearch.TabStop = false;
            this.picSearch.Click += new System.EventHandler(this.picSearch_Click);
            // 
            // herLine12
            // 
            this.herLine12.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine12.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine12.Location = new System.Drawing.Point(661, 1);
            this.herLine12.Margin = new System.Windows.Forms.Padding(0);
            this.herLine12.Name = "herLine12";
            this.herLine12.PenWidth = 1;
            this.herLine12.Size = new System.Drawing.Size(1, 38);
            this.herLine12.TabIndex = 3;
            this.herLine12.Text = "herLine12";
            // 
            // verLine12
            // 
            this.verLine12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine12.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine12.Location = new System.Drawing.Point(1, 39);
            this.verLine12.Margin = new System.Windows.Forms.Padding(0);
            this.verLine12.Name = "verLine12";
            this.verLine12.PenWidth = 1;
            this.verLine12.Size = new System.Drawing.Size(661, 1);
            this.verLine12.TabIndex = 2;
            this.verLine12.Text = "verLine12";
            // 
            // verLine13
            // 
            this.verLine13.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine13.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine13.Location = new System.Drawing.Point(1, 0);
            this.verLine13.Margin = new System.Windows.Forms.Padding(0);
            this.verLine13.Name = "verLine13";
            this.verLine13.PenWidth = 1;
            this.verLine13.Size = new System.Drawing.Size(661, 1);
            this.verLine13.TabIndex = 1;
            this.verLine13.Text = "verLine13";
            // 
            // herLine13
            // 
            this.herLine13.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine13.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine13.Location = new System.Drawing.Point(0, 0);
            this.herLine13.Margin = new System.Windows.Forms.Padding(0);
            this.herLine13.Name = "herLine13";
            this.herLine13.PenWidth = 1;
            this.herLine13.Size = new System.Drawing.Size(1, 40);
            this.herLine13.TabIndex = 0;
            this.herLine13.Text = "herLine13";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(20, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 21);
            this.label12.TabIndex = 103;
            this.label12.Text = "转发规则";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label13.Location = new System.Drawing.Point(721, 102);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 17);
            this.label13.TabIndex = 127;
            this.label13.Text = "规则名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(722, 354);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 128;
            this.label3.Text = "匹配方式：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(721, 297);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 129;
            this.label4.Text = "选择群组：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(722, 157);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 130;
            this.label5.Text = "关键字：";
            // 
            // panelKey
            // 
            this.panelKey.Controls.Add(this.txtKey);
            this.panelKey.Controls.Add(this.herLine5);
            this.panelKey.Controls.Add(this.verLine3);
            this.panelKey.Controls.Add(this.verLine4);
            this.panelKey.Controls.Add(this.herLine6);
            this.panelKey.Location = new System.Drawing.Point(790, 145);
            this.panelKey.Margin = new System.Windows.Forms.Padding(0);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new System.Drawing.Size(234, 40);
            this.panelKey.TabIndex = 131;
            this.panelKey.Click += new System.EventHandler(this.panelKey_Click);
            this.panelKey.Leave += new System.EventHandler(this.panelKey_Leave);
            // 
            // txtKey
            // 
            this.txtKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtKey.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtKey.Location = new System.Drawing.Point(16, 12);
            this.txtKey.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(210, 16);
            this.txtKey.TabIndex = 141;
            this.txtKey.TabStop = false;
            this.txtKey.Text = "请输入关键字";
            this.txtKey.Click += new System.EventHandler(this.panelKey_Click);
            this.txtKey.Leave += new System.EventHandler(this.panelKey_Leave);
            // 
            // herLine5
            // 
            this.herLine5.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine5.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine5.Location = new System.Drawing.Point(233, 1);
            this.herLine5.Margin = new System.Windows.Forms.Padding(0);
            this.herLine5.Name = "herLine5";
            this.herLine5.PenWidth = 1;
            this.herLine5.Size = new System.Drawing.Size(1, 38);
            this.herLine5.TabIndex = 3;
            this.herLine5.Text = "herLine5";
            // 
            // verLine3
            // 
            this.verLine3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine3.Location = new System.Drawing.Point(1, 39);
            this.verLine3.Margin = new System.Windows.Forms.Padding(0);
            this.verLine3.Name = "verLine3";
            this.verLine3.PenWidth = 1;
            this.verLine3.Size = new System.Drawing.Size(233, 1);
            this.verLine3.TabIndex = 2;
            this.verLine3.Text = "verLine3";
            // 
            // verLine4
            // 
            this.verLine4.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine4.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine4.Location = new System.Drawing.Point(1, 0);
            this.verLine4.Margin = new System.Windows.Forms.Padding(0);
            this.verLine4.Name = "verLine4";
            this.verLine4.PenWidth = 1;
            this.verLine4.Size = new System.Drawing.Size(233, 1);
            this.verLine4.TabIndex = 1;
            this.verLine4.Text = "verLine4";
            // 
            // herLine6
            // 
            this.herLine6.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine6.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine6.Location = new System.Drawing.Point(0, 0);
            this.herLine6.Margin = new System.Windows.Forms.Padding(0);
            this.herLine6.Name = "herLine6";
            this.herLine6.PenWidth = 1;
            this.herLine6.Size = new System.Drawing.Size(1, 40);
            this.herLine6.TabIndex = 0;
            this.herLine6.Text = "herLine6";
            // 
            // panelStrate
            // 
            this.panelStrate.Controls.Add(this.herLine7);
            this.panelStrate.Controls.Add(this.txtStrate);
            this.panelStrate.Controls.Add(this.verLine5);
            this.panelStrate.Controls.Add(this.verLine6);
            this.panelStrate.Controls.Add(this.herLine8);
            this.panelStrate.Location = new System.Drawing.Point(791, 90);
            this.panelStrate.Margin = new System.Windows.Forms.Padding(0);
            this.panelStrate.Name = "panelStrate";
            this.panelStrate.Size = new System.Drawing.Size(354, 40);
            this.panelStrate.TabIndex = 132;
            this.panelStrate.Click += new System.EventHandler(this.panelStrate_Click);
            this.panelStrate.Leave += new System.EventHandler(this.panelStrate_Leave);
            // 
            // herLine7
            // 
            this.herLine7.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine7.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine7.Location = new System.Drawing.Point(353, 1);
            this.herLine7.Margin = new System.Windows.Forms.Padding(0);
            this.herLine7.Name = "herLine7";
            this.herLine7.PenWidth = 1;
            this.herLine7.Size = new System.Drawing.Size(1, 38);
            this.herLine7.TabIndex = 3;
            this.herLine7.Text = "herLine7";
            // 
            // txtStrate
            // 
            this.txtStrate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtStrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStrate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtStrate.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtStrate.Location = new System.Drawing.Point(15, 12);
            this.txtStrate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtStrate.Name = "txtStrate";
            this.txtStrate.Size = new System.Drawing.Size(334, 16);
            this.txtStrate.TabIndex = 138;
            this.txtStrate.TabStop = false;
            this.txtStrate.Text = "请输入规则名称";
            this.txtStrate.Click += new System.EventHandler(this.panelStrate_Click);
            this.txtStrate.Leave += new System.EventHandler(this.panelStrate_Leave);
            // 
            // verLine5
            // 
            this.verLine5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine5.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine5.Location = new System.Drawing.Point(1, 39);
            this.verLine5.Margin = new System.Windows.Forms.Padding(0);
            this.verLine5.Name = "verLine5";
            this.verLine5.PenWidth = 1;
            this.verLine5.Size = new System.Drawing.Size(353, 1);
            this.verLine5.TabIndex = 2;
            this.verLine5.Text = "verLine5";
            // 
            // verLine6
            // 
            this.verLine6.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine6.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine6.Location = new System.Drawing.Point(1, 0);
            this.verLine6.Margin = new System.Windows.Forms.Padding(0);
            this.verLine6.Name = "verLine6";
            this.verLine6.PenWidth = 1;
            this.verLine6.Size = new System.Drawing.Size(353, 1);
            this.verLine6.TabIndex = 1;
            this.verLine6.Text = "verLine6";
            // 
            // herLine8
            // 
            this.herLine8.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine8.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine8.Location = new System.Drawing.Point(0, 0);
            this.herLine8.Margin = new System.Windows.Forms.Padding(0);
            this.herLine8.Name = "herLine8";
            this.herLine8.PenWidth = 1;
            this.herLine8.Size = new System.Drawing.Size(1, 40);
            this.herLine8.TabIndex = 0;
            this.herLine8.Text = "herLine8";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(72, 139, 255);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(107, 164, 253);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(887, 494);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 134;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddKey
            // 
            this.btnAddKey.BackColor = System.Drawing.Color.White;
            this.btnAddKey.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(72, 139, 255);
            this.btnAddKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnAddKey.ForeColor = System.Drawing.Color.FromArgb(72, 139, 255);
            this.btnAddKey.Location = new System.Drawing.Point(1045, 144);
            this.btnAddKey.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddKey.Name = "btnAddKey";
            this.btnAddKey.Size = new System.Drawing.Size(100, 40);
            this.btnAddKey.TabIndex = 135;
            this.btnAddKey.TabStop = false;
            this.btnAddKey.Text = "添加";
            this.btnAddKey.UseVisualStyleBackColor = false;
            this.btnAddKey.Click += new System.EventHandler(this.btnAddKey_Click);
            // 
            // panelMatch
            // 
            this.panelMatch.Controls.Add(this.label9);
            this.panelMatch.Controls.Add(this.picCurrent);
            this.panelMatch.Controls.Add(this.picLike);
            this.panelMatch.Controls.Add(this.herLine9);
            this.panelMatch.Controls.Add(this.label8);
            this.panelMatch.Controls.Add(this.verLine7);
            this.panelMatch.Controls.Add(this.verLine8);
            this.panelMatch.Controls.Add(this.herLine10);
            this.panelMatch.Location = new System.Drawing.Point(789, 341);
            this.panelMatch.Margin = new System.Windows.Forms.Padding(0);
            this.panelMatch.Name = "panelMatch";
            this.panelMatch.Size = new System.Drawing.Size(234, 40);
            this.panelMatch.TabIndex = 136;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label9.Location = new System.Drawing.Point(142, 12);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 138;
            this.label9.Text = "精确匹配";
            this.label9.Click += new System.EventHandler(this.picCurrent_Click);
            // 
            // picCurrent
            // 
            this.picCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picCurrent.Image = global::LanteNix.Properties.Resources.Unselected_2x;
            this.picCurrent.Location = new System.Drawing.Point(122, 13);
            this.picCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.picCurrent.Name = "picCurrent";
            this.picCurrent.Size = new System.Drawing.Size(15, 15);
            this.picCurrent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCurrent.TabIndex = 139;
            this.picCurrent.TabStop = false;
            this.picCurrent.Tag = "0";
            this.picCurrent.Click += new System.EventHandler(this.picCurrent_Click);
            // 
            // picLike
            // 
            this.picLike.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picLike.Image = global::LanteNix.Properties.Resources.Checked_2x;
            this.picLike.Location = new System.Drawing.Point(17, 13);
            this.picLike.Margin = new System.Windows.Forms.Padding(0);
            this.picLike.Name = "picLike";
            this.picLike.Size = new System.Drawing.Size(15, 15);
            this.picLike.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLike.TabIndex = 140;
            this.picLike.TabStop = false;
            this.picLike.Tag = "0";
            this.picLike.Click += new System.EventHandler(this.picLike_Click);
            // 
            // herLine9
            // 
            this.herLine9.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine9.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine9.Location = new System.Drawing.Point(233, 1);
            this.herLine9.Margin = new System.Windows.Forms.Padding(0);
            this.herLine9.Name = "herLine9";
            this.herLine9.PenWidth = 1;
            this.herLine9.Size = new System.Drawing.Size(1, 38);
            this.herLine9.TabIndex = 3;
            this.herLine9.Text = "herLine9";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label8.Location = new System.Drawing.Point(38, 12);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 137;
            this.label8.Text = "模糊匹配";
            this.label8.Click += new System.EventHandler(this.picLike_Click);
            // 
            // verLine7
            // 
            this.verLine7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine7.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine7.Location = new System.Drawing.Point(1, 39);
            this.verLine7.Margin = new System.Windows.Forms.Padding(0);
            this.verLine7.Name = "verLine7";
            this.verLine7.PenWidth = 1;
            this.verLine7.Size = new System.Drawing.Size(233, 1);
            this.verLine7.TabIndex = 2;
            this.verLine7.Text = "verLine7";
            // 
            // verLine8
            // 
            this.verLine8.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine8.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine8.Location = new System.Drawing.Point(1, 0);
            this.verLine8.Margin = new System.Windows.Forms.Padding(0);
            this.verLine8.Name = "verLine8";
            this.verLine8.PenWidth = 1;
            this.verLine8.Size = new System.Drawing.Size(233, 1);
            this.verLine8.TabIndex = 1;
            this.verLine8.Text = "verLine8";
            // 
            // herLine10
            // 
            this.herLine10.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine10.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine10.Location = new System.Drawing.Point(0, 0);
            this.herLine10.Margin = new System.Windows.Forms.Padding(0);
            this.herLine10.Name = "herLine10";
            this.herLine10.PenWidth = 1;
            this.herLine10.Size = new System.Drawing.Size(1, 40);
            this.herLine10.TabIndex = 0;
            this.herLine10.Text = "herLine10";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 39;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.StrateName,
            this.Key,
            this.selGroup,
            this.Edit,
            this.Del,
            this.operate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new System.Drawing.Point(18, 145);
            this.dgvData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dgvData.RowTemplate.Height = 39;
            this.dgvData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.Size = new System.Drawing.Size(662, 391);
            this.dgvData.TabIndex = 199;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // ID
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 58;
            // 
            // StrateName
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.StrateName.DefaultCellStyle = dataGridViewCellStyle6;
            this.StrateName.HeaderText = "规则名称";
            this.StrateName.Name = "StrateName";
            this.StrateName.ReadOnly = true;
            this.StrateName.Width = 115;
            // 
            // Key
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.Key.DefaultCellStyle = dataGridViewCellStyle7;
            this.Key.HeaderText = "关键字";
            this.Key.Name = "Key";
            this.Key.ReadOnly = true;
            this.Key.Width = 130;
            // 
            // selGroup
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.selGroup.DefaultCellStyle = dataGridViewCellStyle8;
            this.selGroup.HeaderText = "请选择要分享的群组";
            this.selGroup.Name = "selGroup";
            this.selGroup.ReadOnly = true;
            this.selGroup.Width = 220;
            // 
            // Edit
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(5, 133, 248);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.Edit.DefaultCellStyle = dataGridViewCellStyle9;
            this.Edit.HeaderText = "操作";
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 40;
            // 
            // Del
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Red;
            this.Del.DefaultCellStyle = dataGridViewCellStyle10;
            this.Del.HeaderText = "";
            this.Del.Name = "Del";
            this.Del.ReadOnly = true;
            this.Del.Width = 40;
            // 
            // operate
            // 
            this.operate.HeaderText = "";
            this.operate.Name = "operate";
            this.operate.ReadOnly = true;
            this.operate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.operate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.operate.Width = 58;
            // 
            // lbNoDataFlg
            // 
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbNoDataFlg.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new System.Drawing.Point(278, 197);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoDataFlg.TabIndex = 201;
            this.lbNoDataFlg.Text = "暂无数据";
            // 
            // panelSelectGroup
            // 
            this.panelSelectGroup.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panelSelectGroup.Controls.Add(this.lbNoFlg);
            this.panelSelectGroup.Controls.Add(this.label1);
            this.panelSelectGroup.Controls.Add(this.picGroupSelectMode);
            this.panelSelectGroup.Controls.Add(this.panelGroupSearch);
            this.panelSelectGroup.Controls.Add(this.verLine9);
            this.panelSelectGroup.Controls.Add(this.dgvGroups);
            this.panelSelectGroup.Controls.Add(this.verLine10);
            this.panelSelectGroup.Controls.Add(this.verLine11);
            this.panelSelectGroup.Controls.Add(this.herLine11);
            this.panelSelectGroup.Controls.Add(this.herLine16);
            this.panelSelectGroup.Location = new System.Drawing.Point(789, 326);
            this.panelSelectGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelectGroup.Name = "panelSelectGroup";
            this.panelSelectGroup.Size = new System.Drawing.Size(354, 210);
            this.panelSelectGroup.TabIndex = 205;
            this.panelSelectGroup.Visible = false;
            // 
            // lbNoFlg
            // 
            this.lbNoFlg.AutoSize = true;
            this.lbNoFlg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbNoFlg.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbNoFlg.Location = new System.Drawing.Point(142, 53);
            this.lbNoFlg.Name = "lbNoFlg";
            this.lbNoFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoFlg.TabIndex = 204;
            this.lbNoFlg.Text = "暂无数据";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(37, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 203;
            this.label1.Text = "全选";
            // 
            // picGroupSelectMode
            // 
            this.picGroupSelectMode.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.picGroupSelectMode.Location = new System.Drawing.Point(10, 10);
            this.picGroupSelectMode.Margin = new System.Windows.Forms.Padding(0);
            this.picGroupSelectMode.Name = "picGroupSelectMode";
            this.picGroupSelectMode.Size = new System.Drawing.Size(20, 20);
            this.picGroupSelectMode.TabIndex = 202;
            this.picGroupSelectMode.TabStop = false;
            this.picGroupSelectMode.Tag = "0";
            this.picGroupSelectMode.Click += new System.EventHandler(this.picGroupSelectMode_Click);
            // 
            // panelGroupSearch
            // 
            this.panelGroupSearch.BackColor = System.Drawing.Color.White;
            this.panelGroupSearch.Controls.Add(this.txtGroupSearch);
            this.panelGroupSearch.Controls.Add(this.picGroupSeach);
            this.panelGroupSearch.Controls.Add(this.herLine14);
            this.panelGroupSearch.Controls.Add(this.verLine14);
            this.panelGroupSearch.Controls.Add(this.verLine15);
            this.panelGroupSearch.Controls.Add(this.herLine15);
            this.panelGroupSearch.Location = new System.Drawing.Point(80, 5);
            this.panelGroupSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroupSearch.Name = "panelGroupSearch";
            this.panelGroupSearch.Size = new System.Drawing.Size(270, 30);
            this.panelGroupSearch.TabIndex = 201;
            this.panelGroupSearch.Click += new System.EventHandler(this.panelGroupSearch_Click);
            this.panelGroupSearch.Leave += new System.EventHandler(this.panelGroupSearch_Leave);
            // 
            // txtGroupSearch
            // 
            this.txtGroupSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroupSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.txtGroupSearch.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtGroupSearch.Location = new System.Drawing.Point(10, 7);
            this.txtGroupSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtGroupSearch.Name = "txtGroupSearch";
            this.txtGroupSearch.Size = new System.Drawing.Size(226, 16);
            this.txtGroupSearch.TabIndex = 70;
            this.txtGroupSearch.TabStop = false;
            this.txtGroupSearch.Text = "搜索";
            this.txtGroupSearch.Click += new System.EventHandler(this.panelGroupSearch_Click);
            this.txtGroupSearch.TextChanged += new System.EventHandler(this.picGroupSeach_Click);
            this.txtGroupSearch.Leave += new System.EventHandler(this.panelGroupSearch_Leave);
            // 
            // picGroupSeach
            // 
            this.picGroupSeach.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picGroupSeach.Location = new System.Drawing.Point(241, 5);
            this.picGroupSeach.Margin = new System.Windows.Forms.Padding(0);
            this.picGroupSeach.Name = "picGroupSeach";
            this.picGroupSeach.Size = new System.Drawing.Size(20, 20);
            this.picGroupSeach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGroupSeach.TabIndex = 63;
            this.picGroupSeach.TabStop = false;
            this.picGroupSeach.Click += new System.EventHandler(this.picGroupSeach_Click);
            // 
            // herLine14
            // 
            this.herLine14.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine14.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine14.Location = new System.Drawing.Point(269, 1);
            this.herLine14.Margin = new System.Windows.Forms.Padding(0);
            this.herLine14.Name = "herLine14";
            this.herLine14.PenWidth = 1;
            this.herLine14.Size = new System.Drawing.Size(1, 28);
            this.herLine14.TabIndex = 3;
            this.herLine14.Text = "herLine14";
            // 
            // verLine14
            // 
            this.verLine14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine14.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine14.Location = new System.Drawing.Point(1, 29);
            this.verLine14.Margin = new System.Windows.Forms.Padding(0);
            this.verLine14.Name = "verLine14";
            this.verLine14.PenWidth = 1;
            this.verLine14.Size = new System.Drawing.Size(269, 1);
            this.verLine14.TabIndex = 2;
            this.verLine14.Text = "verLine14";
            // 
            // verLine15
            // 
            this.verLine15.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine15.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine15.Location = new System.Drawing.Point(1, 0);
            this.verLine15.Margin = new System.Windows.Forms.Padding(0);
            this.verLine15.Name = "verLine15";
            this.verLine15.PenWidth = 1;
            this.verLine15.Size = new System.Drawing.Size(269, 1);
            this.verLine15.TabIndex = 1;
            this.verLine15.Text = "verLine15";
            // 
            // herLine15
            // 
            this.herLine15.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine15.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine15.Location = new System.Drawing.Point(0, 0);
            this.herLine15.Margin = new System.Windows.Forms.Padding(0);
            this.herLine15.Name = "herLine15";
            this.herLine15.PenWidth = 1;
            this.herLine15.Size = new System.Drawing.Size(1, 30);
            this.herLine15.TabIndex = 0;
            this.herLine15.Text = "herLine15";
            // 
            // verLine9
            // 
            this.verLine9.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine9.Location = new System.Drawing.Point(1, 40);
            this.verLine9.Margin = new System.Windows.Forms.Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new System.Drawing.Size(354, 1);
            this.verLine9.TabIndex = 18;
            this.verLine9.Text = "verLine9";
            // 
            // dgvGroups
            // 
            this.dgvGroups.AllowUserToAddRows = false;
            this.dgvGroups.AllowUserToDeleteRows = false;
            this.dgvGroups.AllowUserToOrderColumns = true;
            this.dgvGroups.AllowUserToResizeColumns = false;
            this.dgvGroups.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.LightBlue;
            this.dgvGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.dgvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroups.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvGroups.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvGroups.ColumnHeadersHeight = 39;
            this.dgvGroups.ColumnHeadersVisible = false;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.NickName});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroups.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvGroups.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvGroups.EnableHeadersVisualStyles = false;
            this.dgvGroups.Location = new System.Drawing.Point(1, 43);
            this.dgvGroups.Margin = new System.Windows.Forms.Padding(0);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvGroups.RowHeadersVisible = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvGroups.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvGroups.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGroups.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.dgvGroups.RowTemplate.Height = 39;
            this.dgvGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.ShowEditingIcon = false;
            this.dgvGroups.Size = new System.Drawing.Size(352, 166);
            this.dgvGroups.TabIndex = 17;
            this.dgvGroups.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroups_CellClick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.Width = 36;
            // 
            // NickName
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.NickName.DefaultCellStyle = dataGridViewCellStyle16;
            this.NickName.HeaderText = "昵称";
            this.NickName.Name = "NickName";
            this.NickName.ReadOnly = true;
            this.NickName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NickName.Width = 316;
            // 
            // verLine10
            // 
            this.verLine10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine10.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine10.Location = new System.Drawing.Point(1, 209);
            this.verLine10.Margin = new System.Windows.Forms.Padding(0);
            this.verLine10.Name = "verLine10";
            this.verLine10.PenWidth = 1;
            this.verLine10.Size = new System.Drawing.Size(352, 1);
            this.verLine10.TabIndex = 3;
            this.verLine10.Text = "verLine10";
            // 
            // verLine11
            // 
            this.verLine11.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine11.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine11.Location = new System.Drawing.Point(1, 0);
            this.verLine11.Margin = new System.Windows.Forms.Padding(0);
            this.verLine11.Name = "verLine11";
            this.verLine11.PenWidth = 1;
            this.verLine11.Size = new System.Drawing.Size(352, 1);
            this.verLine11.TabIndex = 2;
            this.verLine11.Text = "verLine11";
            // 
            // herLine11
            // 
            this.herLine11.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine11.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.herLine11.Location = new System.Drawing.Point(353, 0);
            this.herLine11.Margin = new System.Windows.Forms.Padding(0);
            this.herLine11.Name = "herLine11";
            this.herLine11.PenWidth = 1;
            this.herLine11.Size = new System.Drawing.Size(1, 210);
            this.herLine11.TabIndex = 1;
            this.herLine11.Text = "herLine11";
            // 
            // herLine16
            // 
            this.herLine16.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine16.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.herLine16.Location = new System.Drawing.Point(0, 0);
            this.herLine16.Margin = new System.Windows.Forms.Padding(0);
            this.herLine16.Name = "herLine16";
            this.herLine16.PenWidth = 1;
            this.herLine16.Size = new System.Drawing.Size(1, 210);
            this.herLine16.TabIndex = 0;
            this.herLine16.Text = "herLine16";
            // 
            // flpKeys
            // 
            this.flpKeys.AutoScroll = true;
            this.flpKeys.Location = new System.Drawing.Point(790, 188);
            this.flpKeys.Margin = new System.Windows.Forms.Padding(0);
            this.flpKeys.Name = "flpKeys";
            this.flpKeys.Size = new System.Drawing.Size(355, 90);
            this.flpKeys.TabIndex = 206;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.NullValue = resources.GetObject("dataGridViewCellStyle17.NullValue");
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Transparent;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn2.Width = 31;
            // 
            // verLineTop
            // 
            this.verLineTop.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLineTop.Location = new System.Drawing.Point(20, 54);
            this.verLineTop.Margin = new System.Windows.Forms.Padding(0);
            this.verLineTop.Name = "verLineTop";
            this.verLineTop.PenWidth = 1;
            this.verLineTop.Size = new System.Drawing.Size(1130, 1);
            this.verLineTop.TabIndex = 122;
            this.verLineTop.Text = "verLine3";
            // 
            // lbStopFunc
            // 
            this.lbStopFunc.AutoSize = true;
            this.lbStopFunc.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbStopFunc.ForeColor = System.Drawing.Color.Black;
            this.lbStopFunc.Location = new System.Drawing.Point(988, 21);
            this.lbStopFunc.Name = "lbStopFunc";
            this.lbStopFunc.Size = new System.Drawing.Size(106, 21);
            this.lbStopFunc.TabIndex = 207;
            this.lbStopFunc.Text = "已开启";
            // 
            // picStopFunc
            // 
            this.picStopFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStopFunc.Image = global::LanteNix.Properties.Resources.iconF_On;
            this.picStopFunc.Location = new System.Drawing.Point(1097, 17);
            this.picStopFunc.Margin = new System.Windows.Forms.Padding(0);
            this.picStopFunc.Name = "picStopFunc";
            this.picStopFunc.Size = new System.Drawing.Size(50, 30);
            this.picStopFunc.TabIndex = 208;
            this.picStopFunc.TabStop = false;
            this.picStopFunc.Tag = "0";
            this.picStopFunc.Click += new System.EventHandler(this.picStopFunc_Click);
            // 
            // lbSelAll
            // 
            this.lbSelAll.AutoSize = true;
            this.lbSelAll.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.lbSelAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbSelAll.Location = new System.Drawing.Point(598, 156);
            this.lbSelAll.Name = "lbSelAll";
            this.lbSelAll.Size = new System.Drawing.Size(32, 17);
            this.lbSelAll.TabIndex = 240;
            this.lbSelAll.Text = "全选";
            // 
            // picOpAll
            // 
            this.picOpAll.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.picOpAll.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.picOpAll.Location = new System.Drawing.Point(633, 155);
            this.picOpAll.Margin = new System.Windows.Forms.Padding(0);
            this.picOpAll.Name = "picOpAll";
            this.picOpAll.Size = new System.Drawing.Size(34, 20);
            this.picOpAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOpAll.TabIndex = 239;
            this.picOpAll.TabStop = false;
            this.picOpAll.Tag = "0";
            this.picOpAll.Click += new System.EventHandler(this.picOpAll_Click);
            // 
            // lbSelNo
            // 
            this.lbSelNo.AutoSize = true;
            this.lbSelNo.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.lbSelNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lbSelNo.Location = new System.Drawing.Point(586, 156);
            this.lbSelNo.Name = "lbSelNo";
            this.lbSelNo.Size = new System.Drawing.Size(44, 17);
            this.lbSelNo.TabIndex = 241;
            this.lbSelNo.Text = "全不选";
            this.lbSelNo.Visible = false;
            // 
            // FrmGroupAutoIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 570);
            this.Controls.Add(this.panelSelectGroup);
            this.Controls.Add(this.lbSelNo);
            this.Controls.Add(this.lbSelAll);
            this.Controls.Add(this.picOpAll);
            this.Controls.Add(this.picStopFunc);
            this.Controls.Add(this.lbStopFunc);
            this.Controls.Add(this.flpKeys);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.btnAddKey);
            this.Controls.Add(this.panelStrate);
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.verLineTop);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelSelGroup);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.panelMatch);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGroupAutoIn";
            this.Text = "群自动转发";
            this.Click += new System.EventHandler(this.FrmGroupAutoIn_Click);
            this.panelSelGroup.ResumeLayout(false);
            this.panelSelGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelGroup)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.panelKey.ResumeLayout(false);
            this.panelKey.PerformLayout();
            this.panelStrate.ResumeLayout(false);
            this.panelStrate.PerformLayout();
            this.panelMatch.ResumeLayout(false);
            this.panelMatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelSelectGroup.ResumeLayout(false);
            this.panelSelectGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSelectMode)).EndInit();
            this.panelGroupSearch.ResumeLayout(false);
            this.panelGroupSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picSelGroup;
        private LanteNix.Controls.HerLine herLine1;
        private LanteNix.Controls.VerLine verLine1;
        private LanteNix.Controls.VerLine verLine2;
        private LanteNix.Controls.HerLine herLine2;
        private System.Windows.Forms.Panel panelSelGroup;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.Panel panelSearch;
        private LanteNix.Controls.HerLine herLine12;
        private LanteNix.Controls.VerLine verLine12;
        private LanteNix.Controls.VerLine verLine13;
        private LanteNix.Controls.HerLine herLine13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelKey;
        private LanteNix.Controls.HerLine herLine5;
        private LanteNix.Controls.VerLine verLine3;
        private LanteNix.Controls.VerLine verLine4;
        private LanteNix.Controls.HerLine herLine6;
        private System.Windows.Forms.Panel panelStrate;
        private LanteNix.Controls.HerLine herLine7;
        private LanteNix.Controls.VerLine verLine5;
        private LanteNix.Controls.VerLine verLine6;
        private LanteNix.Controls.HerLine herLine8;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddKey;
        private System.Windows.Forms.Panel panelMatch;
        private LanteNix.Controls.HerLine herLine9;
        private LanteNix.Controls.VerLine verLine7;
        private LanteNix.Controls.VerLine verLine8;
        private LanteNix.Controls.HerLine herLine10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox picCurrent;
        private System.Windows.Forms.PictureBox picLike;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.TextBox txtStrate;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Label lbNoDataFlg;
        private System.Windows.Forms.Panel panelSelectGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picGroupSelectMode;
        private System.Windows.Forms.Panel panelGroupSearch;
        private System.Windows.Forms.TextBox txtGroupSearch;
        private System.Windows.Forms.PictureBox picGroupSeach;
        private LanteNix.Controls.HerLine herLine14;
        private LanteNix.Controls.VerLine verLine14;
        private LanteNix.Controls.VerLine verLine15;
        private LanteNix.Controls.HerLine herLine15;
        private LanteNix.Controls.VerLine verLine9;
        private System.Windows.Forms.DataGridView dgvGroups;
        private LanteNix.Controls.VerLine verLine10;
        private LanteNix.Controls.VerLine verLine11;
        private LanteNix.Controls.HerLine herLine11;
        private LanteNix.Controls.HerLine herLine16;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.FlowLayoutPanel flpKeys;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NickName;
        private System.Windows.Forms.Label lbSelGroup;
        private System.Windows.Forms.Label lbNoFlg;
        private LanteNix.Controls.VerLine verLineTop;
        private System.Windows.Forms.Label lbStopFunc;
        private System.Windows.Forms.PictureBox picStopFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StrateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Key;
        private System.Windows.Forms.DataGridViewTextBoxColumn selGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Edit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Del;
        private System.Windows.Forms.DataGridViewImageColumn operate;
        private System.Windows.Forms.Label lbSelAll;
        private System.Windows.Forms.PictureBox picOpAll;
        private System.Windows.Forms.Label lbSelNo;
    }
}
