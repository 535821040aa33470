namespace LanteNix.NewFrm
{
    partial class FrmOperateRules
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOperateRules));
            this.panelMatch = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.picCurrent = new System.Windows.Forms.PictureBox();
            this.picLike = new System.Windows.Forms.PictureBox();
            this.herLine9 = new LanteNix.Controls.HerLine();
            this.label10 = new System.Windows.Forms.Label();
            this.verLine7 = new LanteNix.Controls.VerLine();
            this.verLine8 = new LanteNix.Controls.VerLine();
            this.herLine10 = new LanteNix.Controls.HerLine();
            this.flpKeys = new System.Windows.Forms.FlowLayoutPanel();
            this.panelRule = new System.Windows.Forms.Panel();
            this.txtRule = new System.Windows.Forms.TextBox();
            this.herLine1 = new LanteNix.Controls.HerLine();
            this.verLine2 = new LanteNix.Controls.VerLine();
            this.verLine5 = new LanteNix.Controls.VerLine();
            this.herLine2 = new LanteNix.Controls.HerLine();
            this.panelKey = new System.Windows.Forms.Panel();
            this.herLine3 = new LanteNix.Controls.HerLine();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.verLine3 = new LanteNix.Controls.VerLine();
            this.verLine4 = new LanteNix.Controls.VerLine();
            this.herLine5 = new LanteNix.Controls.HerLine();
            this.txtResContent = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.panEmo = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbWarn = new System.Windows.Forms.Label();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.herLine4 = new LanteNix.Controls.HerLine();
            this.herLine6 = new LanteNix.Controls.HerLine();
            this.picEmotion = new System.Windows.Forms.PictureBox();
            this.panelMatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLike)).BeginInit();
            this.panelRule.SuspendLayout();
            this.panelKey.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMatch
            // 
            this.panelMatch.Controls.Add(this.label4);
            this.panelMatch.Controls.Add(this.picCurrent);
            this.panelMatch.Controls.Add(this.picLike);
            this.panelMatch.Controls.Add(this.herLine9);
            this.panelMatch.Controls.Add(this.label10);
            this.panelMatch.Controls.Add(this.verLine7);
            this.panelMatch.Controls.Add(this.verLine8);
            this.panelMatch.Controls.Add(this.herLine10);
            this.panelMatch.Location = new System.Drawing.Point(109, 439);
            this.panelMatch.Margin = new System.Windows.Forms.Padding(0);
            this.panelMatch.Name = "panelMatch";
            this.panelMatch.Size = new System.Drawing.Size(234, 40);
            this.panelMatch.TabIndex = 202;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(142, 12);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 138;
            this.label4.Text = "";
            this.label4.Click += new System.EventHandler(this.picCurrent_Click);
            // 
            // picCurrent
            // 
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
            this.picLike.Image = global::LanteNix.Properties.Resources.Checked_2x;
            this.picLike.Location = new System.Drawing.Point(17, 13);
            this.picLike.Margin = new System.Windows.Forms.Padding(0);
            this.picLike.Name = "picLike";
            this.picLike.Size = new System.Drawing.Size(15, 15);
            this.picLike.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLike.TabIndex = 140;
            this.picLike.TabStop = false;
            this.picLike.Tag = "1";
            this.picLike.Click += new System.EventHandler(this.picLike_Click);
            // 
            // herLine9
            // 
            this.herLine9.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine9.Location = new System.Drawing.Point(233, 1);
            this.herLine9.Margin = new System.Windows.Forms.Padding(0);
            this.herLine9.Name = "herLine9";
            this.herLine9.PenWidth = 1;
            this.herLine9.Size = new System.Drawing.Size(1, 38);
            this.herLine9.TabIndex = 3;
            this.herLine9.Text = "herLine9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label10.Location = new System.Drawing.Point(38, 12);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 137;
            this.label10.Text = "";
            this.label10.Click += new System.EventHandler(this.picLike_Click);
            // 
            // verLine7
            // 
            this.verLine7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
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
            this.verLine8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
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
            this.herLine10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine10.Location = new System.Drawing.Point(0, 0);
            this.herLine10.Margin = new System.Windows.Forms.Padding(0);
            this.herLine10.Name = "herLine10";
            this.herLine10.PenWidth = 1;
            this.herLine10.Size = new System.Drawing.Size(1, 40);
            this.herLine10.TabIndex = 0;
            this.herLine10.Text = "herLine10";
            // 
            // flpKeys
            // 
            this.flpKeys.AutoScroll = true;
            this.flpKeys.Location = new System.Drawing.Point(108, 154);
            this.flpKeys.Name = "flpKeys";
            this.flpKeys.Size = new System.Drawing.Size(362, 83);
            this.flpKeys.TabIndex = 201;
            // 
            // panelRule
            // 
            this.panelRule.Controls.Add(this.txtRule);
            this.panelRule.Controls.Add(this.herLine1);
            this.panelRule.Controls.Add(this.verLine2);
            this.panelRule.Controls.Add(this.verLine5);
            this.panelRule.Controls.Add(this.herLine2);
            this.panelRule.Location = new System.Drawing.Point(108, 50);
            this.panelRule.Margin = new System.Windows.Forms.Padding(0);
            this.panelRule.Name = "panelRule";
            this.panelRule.Size = new System.Drawing.Size(362, 40);
            this.panelRule.TabIndex = 200;
            this.panelRule.Click += new System.EventHandler(this.panelRule_Click);
            this.panelRule.Leave += new System.EventHandler(this.panelRule_Leave);
            // 
            // txtRule
            // 
            this.txtRule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRule.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtRule.Location = new System.Drawing.Point(16, 12);
            this.txtRule.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtRule.Name = "txtRule";
            this.txtRule.Size = new System.Drawing.Size(338, 16);
            this.txtRule.TabIndex = 193;
            this.txtRule.TabStop = false;
            this.txtRule.Text = "请输入规则名称。";
            this.txtRule.Click += new System.EventHandler(this.panelRule_Click);
            this.txtRule.Leave += new System.EventHandler(this.panelRule_Leave);
            // 
            // herLine1
            // 
            this.herLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine1.Location = new System.Drawing.Point(361, 1);
            this.herLine1.Margin = new System.Windows.Forms.Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new System.Drawing.Size(1, 38);
            this.herLine1.TabIndex = 3;
            this.herLine1.Text = "herLine1";
            // 
            // verLine2
            // 
            this.verLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine2.Location = new System.Drawing.Point(1, 39);
            this.verLine2.Margin = new System.Windows.Forms.Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new System.Drawing.Size(361, 1);
            this.verLine2.TabIndex = 2;
            this.verLine2.Text = "verLine2";
            // 
            // verLine5
            // 
            this.verLine5.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine5.Location = new System.Drawing.Point(1, 0);
            this.verLine5.Margin = new System.Windows.Forms.Padding(0);
            this.verLine5.Name = "verLine5";
            this.verLine5.PenWidth = 1;
            this.verLine5.Size = new System.Drawing.Size(361, 1);
            this.verLine5.TabIndex = 1;
            this.verLine5.Text = "verLine5";
            // 
            // herLine2
            // 
            this.herLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine2.Location = new System.Drawing.Point(0, 0);
            this.herLine2.Margin = new System.Windows.Forms.Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new System.Drawing.Size(1, 40);
            this.herLine2.TabIndex = 0;
            this.herLine2.Text = "herLine2";
            // 
            // panelKey
            // 
            this.panelKey.Controls.Add(this.herLine3);
            this.panelKey.Controls.Add(this.txtKey);
            this.panelKey.Controls.Add(this.verLine3);
            this.panelKey.Controls.Add(this.verLine4);
            this.panelKey.Controls.Add(this.herLine5);
            this.panelKey.Location = new System.Drawing.Point(108, 102);
            this.panelKey.Margin = new System.Windows.Forms.Padding(0);
            this.panelKey.Name = "panelKey";
            this.panelKey.Size = new System.Drawing.Size(215, 40);
            this.panelKey.TabIndex = 199;
            this.panelKey.Click += new System.EventHandler(this.panelKey_Click);
            this.panelKey.Leave += new System.EventHandler(this.panelKey_Leave);
            // 
            // herLine3
            // 
            this.herLine3.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine3.Location = new System.Drawing.Point(214, 1);
            this.herLine3.Margin = new System.Windows.Forms.Padding(0);
            this.herLine3.Name = "herLine3";
            this.herLine3.PenWidth = 1;
            this.herLine3.Size = new System.Drawing.Size(1, 38);
            this.herLine3.TabIndex = 3;
            this.herLine3.Text = "herLine3";
            // 
            // txtKey
            // 
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKey.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtKey.Location = new System.Drawing.Point(16, 12);
            this.txtKey.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(188, 16);
            this.txtKey.TabIndex = 192;
            this.txtKey.TabStop = false;
            this.txtKey.Text = "请添加关键词（5个以内）";
            this.txtKey.Click += new System.EventHandler(this.panelKey_Click);
            this.txtKey.Leave += new System.EventHandler(this.panelKey_Leave);
            // 
            // verLine3
            // 
            this.verLine3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine3.Location = new System.Drawing.Point(1, 39);
            this.verLine3.Margin = new System.Windows.Forms.Padding(0);
            this.verLine3.Name = "verLine3";
            this.verLine3.PenWidth = 1;
            this.verLine3.Size = new System.Drawing.Size(214, 1);
            this.verLine3.TabIndex = 2;
            this.verLine3.Text = "verLine3";
            // 
            // verLine4
            // 
            this.verLine4.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine4.Location = new System.Drawing.Point(1, 0);
            this.verLine4.Margin = new System.Windows.Forms.Padding(0);
            this.verLine4.Name = "verLine4";
            this.verLine4.PenWidth = 1;
            this.verLine4.Size = new System.Drawing.Size(214, 1);
            this.verLine4.TabIndex = 1;
            this.verLine4.Text = "verLine4";
            // 
            // herLine5
            // 
            this.herLine5.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine5.Location = new System.Drawing.Point(0, 0);
            this.herLine5.Margin = new System.Windows.Forms.Padding(0);
            this.herLine5.Name = "herLine5";
            this.herLine5.PenWidth = 1;
            this.herLine5.Size = new System.Drawing.Size(1, 40);
            this.herLine5.TabIndex = 0;
            this.herLine5.Text = "herLine5";
            // 
            // txtResContent
            // 
            this.txtResContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtResContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtResContent.Location = new System.Drawing.Point(108, 287);
            this.txtResContent.Margin = new System.Windows.Forms.Padding(0);
            this.txtResContent.Multiline = true;
            this.txtResContent.Name = "txtResContent";
            this.txtResContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResContent.Size = new System.Drawing.Size(362, 140);
            this.txtResContent.TabIndex = 198;
            this.txtResContent.TabStop = false;
            this.txtResContent.Text = "请输入要回复的内容。";
            this.txtResContent.Click += new System.EventHandler(this.txtResContent_Click);
            this.txtResContent.TextChanged += new System.EventHandler(this.txtResContent_TextChanged);
            this.txtResContent.Leave += new System.EventHandler(this.txtResContent_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(133)))), ((int)(((byte)(248)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(133)))), ((int)(((byte)(248)))));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(370, 103);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 40);
            this.btnAdd.TabIndex = 197;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(30, 61);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 17);
            this.label8.TabIndex = 195;
            this.label8.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(30, 114);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 194;
            this.label7.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label6.Location = new System.Drawing.Point(30, 287);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 193;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label5.Location = new System.Drawing.Point(30, 452);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 192;
            this.label5.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(133)))), ((int)(((byte)(248)))));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(253)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(200, 489);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 203;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panEmo
            // 
            this.panEmo.AutoScroll = true;
            this.panEmo.BackColor = System.Drawing.Color.White;
            this.panEmo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panEmo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panEmo.Location = new System.Drawing.Point(108, 287);
            this.panEmo.Margin = new System.Windows.Forms.Padding(0);
            this.panEmo.Name = "panEmo";
            this.panEmo.Size = new System.Drawing.Size(362, 86);
            this.panEmo.TabIndex = 205;
            this.panEmo.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.lbWarn);
            this.panel2.Controls.Add(this.picPhoto);
            this.panel2.Controls.Add(this.verLine1);
            this.panel2.Controls.Add(this.herLine4);
            this.panel2.Controls.Add(this.herLine6);
            this.panel2.Controls.Add(this.picEmotion);
            this.panel2.Location = new System.Drawing.Point(108, 247);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(362, 40);
            this.panel2.TabIndex = 204;
            // 
            // lbWarn
            // 
            this.lbWarn.AutoSize = true;
            this.lbWarn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbWarn.Location = new System.Drawing.Point(89, 14);
            this.lbWarn.Name = "lbWarn";
            this.lbWarn.Size = new System.Drawing.Size(200, 17);
            this.lbWarn.TabIndex = 207;
            this.lbWarn.Text = "";
            // 
            // picPhoto
            // 
            this.picPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPhoto.Image = global::LanteNix.Properties.Resources.btn_pic_2x;
            this.picPhoto.Location = new System.Drawing.Point(46, 9);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(22, 22);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 206;
            this.picPhoto.TabStop = false;
            this.picPhoto.Tag = "0";
            this.picPhoto.Click += new System.EventHandler(this.picPhoto_Click);
            this.picPhoto.MouseEnter += new System.EventHandler(this.picEmotion_MouseEnter);
            this.picPhoto.MouseLeave += new System.EventHandler(this.picEmotion_MouseLeave);
            // 
            // verLine1
            // 
            this.verLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.verLine1.Location = new System.Drawing.Point(1, 0);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(360, 1);
            this.verLine1.TabIndex = 63;
            this.verLine1.Text = "verLine1";
            // 
            // herLine4
            // 
            this.herLine4.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.herLine4.Location = new System.Drawing.Point(361, 0);
            this.herLine4.Margin = new System.Windows.Forms.Padding(0);
            this.herLine4.Name = "herLine4";
            this.herLine4.PenWidth = 1;
            this.herLine4.Size = new System.Drawing.Size(1, 40);
            this.herLine4.TabIndex = 62;
            this.herLine4.Text = "herLine4";
            // 
            // herLine6
            // 
            this.herLine6.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.herLine6.Location = new System.Drawing.Point(0, 0);
            this.herLine6.Margin = new System.Windows.Forms.Padding(0);
            this.herLine6.Name = "herLine6";
            this.herLine6.PenWidth = 1;
            this.herLine6.Size = new System.Drawing.Size(1, 40);
            this.herLine6.TabIndex = 61;
            this.herLine6.Text = "herLine6";
            // 
            // picEmotion
            // 
            this.picEmotion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEmotion.Image = global::LanteNix.Properties.Resources.btn_smile_2x;
            this.picEmotion.Location = new System.Drawing.Point(13, 9);
            this.picEmotion.Name = "picEmotion";
            this.picEmotion.Size = new System.Drawing.Size(22, 22);
            this.picEmotion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEmotion.TabIndex = 57;
            this.picEmotion.TabStop = false;
            this.picEmotion.Tag = "emotion";
            this.picEmotion.Click += new System.EventHandler(this.picEmotion_Click);
            this.picEmotion.MouseEnter += new System.EventHandler(this.picEmotion_MouseEnter);
            this.picEmotion.MouseLeave += new System.EventHandler(this.picEmotion_MouseLeave);
            // 
            // FrmOperateRules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 540);
            this.Controls.Add(this.panEmo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panelMatch);
            this.Controls.Add(this.flpKeys);
            this.Controls.Add(this.panelRule);
            this.Controls.Add(this.panelKey);
            this.Controls.Add(this.txtResContent);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmOperateRules";
            this.Text = "";
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.txtResContent, 0);
            this.Controls.SetChildIndex(this.panelKey, 0);
            this.Controls.SetChildIndex(this.panelRule, 0);
            this.Controls.SetChildIndex(this.flpKeys, 0);
            this.Controls.SetChildIndex(this.panelMatch, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panEmo, 0);
            this.panelMatch.ResumeLayout(false);
            this.panelMatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLike)).EndInit();
            this.panelRule.ResumeLayout(false);
            this.panelRule.PerformLayout();
            this.panelKey.ResumeLayout(false);
            this.panelKey.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelMatch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picCurrent;
        private System.Windows.Forms.PictureBox picLike;
        private LanteNix.Controls.HerLine herLine9;
        private System.Windows.Forms.Label label10;
        private LanteNix.Controls.VerLine verLine7;
        private LanteNix.Controls.VerLine verLine8;
        private LanteNix.Controls.HerLine herLine10;
        private System.Windows.Forms.FlowLayoutPanel flpKeys;
        private System.Windows.Forms.Panel panelRule;
        private System.Windows.Forms.TextBox txtRule;
        private LanteNix.Controls.HerLine herLine1;
        private LanteNix.Controls.VerLine verLine2;
        private LanteNix.Controls.VerLine verLine5;
        private LanteNix.Controls.HerLine herLine2;
        private System.Windows.Forms.Panel panelKey;
        private LanteNix.Controls.HerLine herLine3;
        private System.Windows.Forms.TextBox txtKey;
        private LanteNix.Controls.VerLine verLine3;
        private LanteNix.Controls.VerLine verLine4;
        private LanteNix.Controls.HerLine herLine5;
        private System.Windows.Forms.TextBox txtResContent;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panEmo;
        private System.Windows.Forms.Panel panel2;
        private LanteNix.Controls.VerLine verLine1;
        private LanteNix.Controls.HerLine herLine4;
        private LanteNix.Controls.HerLine herLine6;
        private System.Windows.Forms.PictureBox picEmotion;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Label lbWarn;
    }
}
