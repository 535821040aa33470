namespace LanteNix.NewFrm
{
    partial class FrmGroupQuickIn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupQuickIn));
            this.panelFriSearch = new System.Windows.Forms.Panel();
            this.txtFriSearch = new System.Windows.Forms.TextBox();
            this.picFriSearch = new System.Windows.Forms.PictureBox();
            this.herLine12 = new LanteNix.Controls.HerLine();
            this.verLine12 = new LanteNix.Controls.VerLine();
            this.verLine13 = new LanteNix.Controls.VerLine();
            this.herLine13 = new LanteNix.Controls.HerLine();
            this.panelProvence = new System.Windows.Forms.Panel();
            this.txtProvence = new System.Windows.Forms.TextBox();
            this.herLine8 = new LanteNix.Controls.HerLine();
            this.verLine8 = new LanteNix.Controls.VerLine();
            this.verLine9 = new LanteNix.Controls.VerLine();
            this.herLine9 = new LanteNix.Controls.HerLine();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.picSN = new System.Windows.Forms.PictureBox();
            this.picSA = new System.Windows.Forms.PictureBox();
            this.panelGrouSearch = new System.Windows.Forms.Panel();
            this.txtGruoSearch = new System.Windows.Forms.TextBox();
            this.picGrouSearch = new System.Windows.Forms.PictureBox();
            this.herLine1 = new LanteNix.Controls.HerLine();
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.verLine2 = new LanteNix.Controls.VerLine();
            this.herLine2 = new LanteNix.Controls.HerLine();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuickCreate = new System.Windows.Forms.Button();
            this.picFriSelectMode = new System.Windows.Forms.PictureBox();
            this.dgvFriData = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewImageColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Provence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsApFlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picGrouSelectMode = new System.Windows.Forms.PictureBox();
            this.dgvGrouData = new System.Windows.Forms.DataGridView();
            this.GroupChk = new System.Windows.Forms.DataGridViewImageColumn();
            this.GroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsOwer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbFriNoDataFlg = new System.Windows.Forms.Label();
            this.lbGrouNoDataFlg = new System.Windows.Forms.Label();
            this.panelSex = new System.Windows.Forms.Panel();
            this.lbMale = new System.Windows.Forms.Label();
            this.lbFerMale = new System.Windows.Forms.Label();
            this.lbNoSex = new System.Windows.Forms.Label();
            this.panelFriSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFriSearch)).BeginInit();
            this.panelProvence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSA)).BeginInit();
            this.panelGrouSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGrouSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFriSelectMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFriData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrouSelectMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrouData)).BeginInit();
            this.panelSex.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFriSearch
            // 
            this.panelFriSearch.Controls.Add(this.txtFriSearch);
            this.panelFriSearch.Controls.Add(this.picFriSearch);
            this.panelFriSearch.Controls.Add(this.herLine12);
            this.panelFriSearch.Controls.Add(this.verLine12);
            this.panelFriSearch.Controls.Add(this.verLine13);
            this.panelFriSearch.Controls.Add(this.herLine13);
            this.panelFriSearch.Location = new System.Drawing.Point(511, 35);
            this.panelFriSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelFriSearch.Name = "panelFriSearch";
            this.panelFriSearch.Size = new System.Drawing.Size(180, 40);
            this.panelFriSearch.TabIndex = 94;
            this.panelFriSearch.Click += new System.EventHandler(this.panelFriSearch_Click);
            this.panelFriSearch.Leave += new System.EventHandler(this.panelFriSearch_Leave);
            // 
            // txtFriSearch
            // 
            this.txtFriSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFriSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFriSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtFriSearch.Location = new System.Drawing.Point(12, 12);
            this.txtFriSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtFriSearch.Name = "txtFriSearch";
            this.txtFriSearch.Size = new System.Drawing.Size(120, 16);
            this.txtFriSearch.TabIndex = 144;
            this.txtFriSearch.TabStop = false;
            this.txtFriSearch.Text = "粉丝昵称和备注名";
            this.txtFriSearch.Click += new System.EventHandler(this.panelFriSearch_Click);
            this.txtFriSearch.TextChanged += new System.EventHandler(this.picFriSearch_Click);
            this.txtFriSearch.Leave += new System.EventHandler(this.panelFriSearch_Leave);
            // 
            // picFriSearch
            // 
            this.picFriSearch.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picFriSearch.Location = new System.Drawing.Point(150, 10);
            this.picFriSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picFriSearch.Name = "picFriSearch";
            this.picFriSearch.Size = new System.Drawing.Size(20, 20);
            this.picFriSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFriSearch.TabIndex = 63;
            this.picFriSearch.TabStop = false;
            this.picFriSearch.Click += new System.EventHandler(this.picFriSearch_Click);
            // 
            // herLine12
            // 
            this.herLine12.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine12.Location = new System.Drawing.Point(179, 1);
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
            this.verLine12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine12.Location = new System.Drawing.Point(1, 39);
            this.verLine12.Margin = new System.Windows.Forms.Padding(0);
            this.verLine12.Name = "verLine12";
            this.verLine12.PenWidth = 1;
            this.verLine12.Size = new System.Drawing.Size(179, 1);
            this.verLine12.TabIndex = 2;
            this.verLine12.Text = "verLine12";
            // 
            // verLine13
            // 
            this.verLine13.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine13.Location = new System.Drawing.Point(1, 0);
            this.verLine13.Margin = new System.Windows.Forms.Padding(0);
            this.verLine13.Name = "verLine13";
            this.verLine13.PenWidth = 1;
            this.verLine13.Size = new System.Drawing.Size(179, 1);
            this.verLine13.TabIndex = 1;
            this.verLine13.Text = "verLine13";
            // 
            // herLine13
            // 
            this.herLine13.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine13.Location = new System.Drawing.Point(0, 0);
            this.herLine13.Margin = new System.Windows.Forms.Padding(0);
            this.herLine13.Name = "herLine13";
            this.herLine13.PenWidth = 1;
            this.herLine13.Size = new System.Drawing.Size(1, 40);
            this.herLine13.TabIndex = 0;
            this.herLine13.Text = "herLine13";
            // 
            // panelProvence
            // 
            this.panelProvence.Controls.Add(this.txtProvence);
            this.panelProvence.Controls.Add(this.herLine8);
            this.panelProvence.Controls.Add(this.verLine8);
            this.panelProvence.Controls.Add(this.verLine9);
            this.panelProvence.Controls.Add(this.herLine9);
            this.panelProvence.Location = new System.Drawing.Point(366, 34);
            this.panelProvence.Margin = new System.Windows.Forms.Padding(0);
            this.panelProvence.Name = "panelProvence";
            this.panelProvence.Size = new System.Drawing.Size(134, 40);
            this.panelProvence.TabIndex = 92;
            this.panelProvence.Click += new System.EventHandler(this.panelProvence_Click);
            this.panelProvence.Leave += new System.EventHandler(this.panelProvence_Leave);
            // 
            // txtProvence
            // 
            this.txtProvence.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProvence.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProvence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtProvence.Location = new System.Drawing.Point(10, 12);
            this.txtProvence.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtProvence.Name = "txtProvence";
            this.txtProvence.Size = new System.Drawing.Size(88, 16);
            this.txtProvence.TabIndex = 145;
            this.txtProvence.TabStop = false;
            this.txtProvence.Text = "省市";
            this.txtProvence.Click += new System.EventHandler(this.panelProvence_Click);
            this.txtProvence.TextChanged += new System.EventHandler(this.txtProvence_TextChanged);
            this.txtProvence.Leave += new System.EventHandler(this.panelProvence_Leave);
            // 
            // herLine8
            // 
            this.herLine8.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine8.Location = new System.Drawing.Point(133, 1);
            this.herLine8.Margin = new System.Windows.Forms.Padding(0);
            this.herLine8.Name = "herLine8";
            this.herLine8.PenWidth = 1;
            this.herLine8.Size = new System.Drawing.Size(1, 38);
            this.herLine8.TabIndex = 3;
            this.herLine8.Text = "herLine8";
            // 
            // verLine8
            // 
            this.verLine8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine8.Location = new System.Drawing.Point(1, 39);
            this.verLine8.Margin = new System.Windows.Forms.Padding(0);
            this.verLine8.Name = "verLine8";
            this.verLine8.PenWidth = 1;
            this.verLine8.Size = new System.Drawing.Size(133, 1);
            this.verLine8.TabIndex = 2;
            this.verLine8.Text = "verLine8";
            // 
            // verLine9
            // 
            this.verLine9.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine9.Location = new System.Drawing.Point(1, 0);
            this.verLine9.Margin = new System.Windows.Forms.Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new System.Drawing.Size(133, 1);
            this.verLine9.TabIndex = 1;
            this.verLine9.Text = "verLine9";
            // 
            // herLine9
            // 
            this.herLine9.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine9.Location = new System.Drawing.Point(0, 0);
            this.herLine9.Margin = new System.Windows.Forms.Padding(0);
            this.herLine9.Name = "herLine9";
            this.herLine9.PenWidth = 1;
            this.herLine9.Size = new System.Drawing.Size(1, 40);
            this.herLine9.TabIndex = 0;
            this.herLine9.Text = "herLine9";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(193, 46);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 17);
            this.label20.TabIndex = 87;
            this.label20.Text = "不选择";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(320, 46);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 17);
            this.label16.TabIndex = 84;
            this.label16.Text = "全不选";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(98, 46);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 17);
            this.label15.TabIndex = 83;
            this.label15.Text = "女性";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(150, 46);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 17);
            this.label14.TabIndex = 82;
            this.label14.Text = "男性";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(13, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 17);
            this.label13.TabIndex = 80;
            this.label13.Text = "筛选性别：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(16, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 21);
            this.label12.TabIndex = 79;
            this.label12.Text = "粉丝列表";
            // 
            // picSN
            // 
            this.picSN.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.picSN.Location = new System.Drawing.Point(130, 44);
            this.picSN.Margin = new System.Windows.Forms.Padding(0);
            this.picSN.Name = "picSN";
            this.picSN.Size = new System.Drawing.Size(20, 20);
            this.picSN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSN.TabIndex = 91;
            this.picSN.TabStop = false;
            this.picSN.Tag = "0";
            this.picSN.Click += new System.EventHandler(this.picSN_Click);
            // 
            // picSA
            // 
            this.picSA.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.picSA.Location = new System.Drawing.Point(78, 44);
            this.picSA.Margin = new System.Windows.Forms.Padding(0);
            this.picSA.Name = "picSA";
            this.picSA.Size = new System.Drawing.Size(20, 20);
            this.picSA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSA.TabIndex = 81;
            this.picSA.TabStop = false;
            this.picSA.Tag = "0";
            this.picSA.Click += new System.EventHandler(this.picSA_Click);
            // 
            // panelGrouSearch
            // 
            this.panelGrouSearch.Controls.Add(this.txtGruoSearch);
            this.panelGrouSearch.Controls.Add(this.picGrouSearch);
            this.panelGrouSearch.Controls.Add(this.herLine1);
            this.panelGrouSearch.Controls.Add(this.verLine1);
            this.panelGrouSearch.Controls.Add(this.verLine2);
            this.panelGrouSearch.Controls.Add(this.herLine2);
            this.panelGrouSearch.Location = new System.Drawing.Point(721, 36);
            this.panelGrouSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrouSearch.Name = "panelGrouSearch";
            this.panelGrouSearch.Size = new System.Drawing.Size(448, 40);
            this.panelGrouSearch.TabIndex = 95;
            this.panelGrouSearch.Click += new System.EventHandler(this.panelGrouSearch_Click);
            this.panelGrouSearch.Leave += new System.EventHandler(this.panelGrouSearch_Leave);
            // 
            // txtGruoSearch
            // 
            this.txtGruoSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGruoSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGruoSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtGruoSearch.Location = new System.Drawing.Point(15, 12);
            this.txtGruoSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtGruoSearch.Name = "txtGruoSearch";
            this.txtGruoSearch.Size = new System.Drawing.Size(395, 16);
            this.txtGruoSearch.TabIndex = 143;
            this.txtGruoSearch.TabStop = false;
            this.txtGruoSearch.Text = "群昵称";
            this.txtGruoSearch.Click += new System.EventHandler(this.panelGrouSearch_Click);
            this.txtGruoSearch.TextChanged += new System.EventHandler(this.txtGruoSearch_TextChanged);
            this.txtGruoSearch.Leave += new System.EventHandler(this.panelGrouSearch_Leave);
            // 
            // picGrouSearch
            // 
            this.picGrouSearch.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picGrouSearch.Location = new System.Drawing.Point(415, 10);
            this.picGrouSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picGrouSearch.Name = "picGrouSearch";
            this.picGrouSearch.Size = new System.Drawing.Size(20, 20);
            this.picGrouSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGrouSearch.TabIndex = 63;
            this.picGrouSearch.TabStop = false;
            this.picGrouSearch.Click += new System.EventHandler(this.txtGruoSearch_TextChanged);
            // 
            // herLine1
            // 
            this.herLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.herLine1.Location = new System.Drawing.Point(447, 1);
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
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine1.Location = new System.Drawing.Point(1, 39);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(447, 1);
            this.verLine1.TabIndex = 2;
            this.verLine1.Text = "verLine1";
            // 
            // verLine2
            // 
            this.verLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.verLine2.Location = new System.Drawing.Point(1, 0);
            this.verLine2.Margin = new System.Windows.Forms.Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new System.Drawing.Size(447, 1);
            this.verLine2.TabIndex = 1;
            this.verLine2.Text = "verLine2";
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(717, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 21);
            this.label2.TabIndex = 96;
            this.label2.Text = "创建群用群列表";
            // 
            // btnQuickCreate
            // 
            this.btnQuickCreate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(133)))), ((int)(((byte)(248)))));
            this.btnQuickCreate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(253)))));
            this.btnQuickCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuickCreate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuickCreate.ForeColor = System.Drawing.Color.White;
            this.btnQuickCreate.Location = new System.Drawing.Point(530, 511);
            this.btnQuickCreate.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuickCreate.Name = "btnQuickCreate";
            this.btnQuickCreate.Size = new System.Drawing.Size(150, 40);
            this.btnQuickCreate.TabIndex = 97;
            this.btnQuickCreate.TabStop = false;
            this.btnQuickCreate.Text = "将所选粉丝拉入群";
            this.btnQuickCreate.UseVisualStyleBackColor = false;
            this.btnQuickCreate.Click += new System.EventHandler(this.btnQuickCreate_Click);
            // 
            // picFriSelectMode
            // 
            this.picFriSelectMode.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.picFriSelectMode.Location = new System.Drawing.Point(20, 97);
            this.picFriSelectMode.Margin = new System.Windows.Forms.Padding(0);
            this.picFriSelectMode.Name = "picFriSelectMode";
            this.picFriSelectMode.Size = new System.Drawing.Size(20, 20);
            this.picFriSelectMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFriSelectMode.TabIndex = 202;
            this.picFriSelectMode.TabStop = false;
            this.picFriSelectMode.Tag = "0";
            this.picFriSelectMode.Click += new System.EventHandler(this.picFriSelectMode_Click);
            // 
            // dgvFriData
            // 
            this.dgvFriData.AllowUserToAddRows = false;
            this.dgvFriData.AllowUserToDeleteRows = false;
            this.dgvFriData.AllowUserToOrderColumns = true;
            this.dgvFriData.AllowUserToResizeColumns = false;
            this.dgvFriData.AllowUserToResizeRows = false;
            this.dgvFriData.BackgroundColor = System.Drawing.Color.White;
            this.dgvFriData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFriData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvFriData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFriData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFriData.ColumnHeadersHeight = 39;
            this.dgvFriData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFriData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.ID,
            this.NickName,
            this.RemarkName,
            this.Sex,
            this.Provence,
            this.City,
            this.IsApFlg});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFriData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFriData.EnableHeadersVisualStyles = false;
            this.dgvFriData.Location = new System.Drawing.Point(16, 87);
            this.dgvFriData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvFriData.Name = "dgvFriData";
            this.dgvFriData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFriData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFriData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.dgvFriData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFriData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvFriData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvFriData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvFriData.RowTemplate.Height = 39;
            this.dgvFriData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvFriData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFriData.ShowEditingIcon = false;
            this.dgvFriData.Size = new System.Drawing.Size(684, 414);
            this.dgvFriData.TabIndex = 201;
            this.dgvFriData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFriData_CellClick);
            // 
            // chk
            // 
            this.chk.HeaderText = "";
            this.chk.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.chk.Name = "chk";
            this.chk.ReadOnly = true;
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk.Width = 31;
            // 
            // ID
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 57;
            // 
            // NickName
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.NickName.DefaultCellStyle = dataGridViewCellStyle6;
            this.NickName.HeaderText = "昵称";
            this.NickName.Name = "NickName";
            this.NickName.ReadOnly = true;
            this.NickName.Width = 162;
            // 
            // RemarkName
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.RemarkName.DefaultCellStyle = dataGridViewCellStyle7;
            this.RemarkName.HeaderText = "备注名";
            this.RemarkName.Name = "RemarkName";
            this.RemarkName.ReadOnly = true;
            this.RemarkName.Width = 120;
            // 
            // Sex
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.Sex.DefaultCellStyle = dataGridViewCellStyle8;
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            this.Sex.Width = 60;
            // 
            // Provence
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.Provence.DefaultCellStyle = dataGridViewCellStyle9;
            this.Provence.HeaderText = "省份";
            this.Provence.Name = "Provence";
            this.Provence.ReadOnly = true;
            this.Provence.Width = 60;
            // 
            // City
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.City.DefaultCellStyle = dataGridViewCellStyle10;
            this.City.HeaderText = "城市";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            this.City.Width = 60;
            // 
            // IsApFlg
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.IsApFlg.DefaultCellStyle = dataGridViewCellStyle11;
            this.IsApFlg.HeaderText = "是否已拉群";
            this.IsApFlg.Name = "IsApFlg";
            this.IsApFlg.ReadOnly = true;
            this.IsApFlg.Width = 122;
            // 
            // picGrouSelectMode
            // 
            this.picGrouSelectMode.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.picGrouSelectMode.Location = new System.Drawing.Point(726, 97);
            this.picGrouSelectMode.Margin = new System.Windows.Forms.Padding(0);
            this.picGrouSelectMode.Name = "picGrouSelectMode";
            this.picGrouSelectMode.Size = new System.Drawing.Size(20, 20);
            this.picGrouSelectMode.TabIndex = 204;
            this.picGrouSelectMode.TabStop = false;
            this.picGrouSelectMode.Tag = "0";
            this.picGrouSelectMode.Click += new System.EventHandler(this.picGrouSelectMode_Click);
            // 
            // dgvGrouData
            // 
            this.dgvGrouData.AllowUserToAddRows = false;
            this.dgvGrouData.AllowUserToDeleteRows = false;
            this.dgvGrouData.AllowUserToOrderColumns = true;
            this.dgvGrouData.AllowUserToResizeColumns = false;
            this.dgvGrouData.AllowUserToResizeRows = false;
            this.dgvGrouData.BackgroundColor = System.Drawing.Color.White;
            this.dgvGrouData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGrouData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvGrouData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGrouData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvGrouData.ColumnHeadersHeight = 39;
            this.dgvGrouData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGrouData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GroupChk,
            this.GroupID,
            this.GroupName,
            this.GroupNum,
            this.IsOwer});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGrouData.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvGrouData.EnableHeadersVisualStyles = false;
            this.dgvGrouData.Location = new System.Drawing.Point(721, 87);
            this.dgvGrouData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvGrouData.Name = "dgvGrouData";
            this.dgvGrouData.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGrouData.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvGrouData.RowHeadersVisible = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.dgvGrouData.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvGrouData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGrouData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGrouData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGrouData.RowTemplate.Height = 39;
            this.dgvGrouData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGrouData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrouData.ShowEditingIcon = false;
            this.dgvGrouData.Size = new System.Drawing.Size(448, 414);
            this.dgvGrouData.TabIndex = 203;
            this.dgvGrouData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrouData_CellClick);
            // 
            // GroupChk
            // 
            this.GroupChk.HeaderText = "";
            this.GroupChk.Image = global::LanteNix.Properties.Resources.chk_unselect;
            this.GroupChk.Name = "GroupChk";
            this.GroupChk.ReadOnly = true;
            this.GroupChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GroupChk.Width = 31;
            // 
            // GroupID
            // 
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.GroupID.DefaultCellStyle = dataGridViewCellStyle16;
            this.GroupID.HeaderText = "序号";
            this.GroupID.Name = "GroupID";
            this.GroupID.ReadOnly = true;
            this.GroupID.Width = 57;
            // 
            // GroupName
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.GroupName.DefaultCellStyle = dataGridViewCellStyle17;
            this.GroupName.HeaderText = "名称";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            this.GroupName.Width = 162;
            // 
            // GroupNum
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.GroupNum.DefaultCellStyle = dataGridViewCellStyle18;
            this.GroupNum.HeaderText = "数量";
            this.GroupNum.Name = "GroupNum";
            this.GroupNum.ReadOnly = true;
            this.GroupNum.Width = 90;
            // 
            // IsOwer
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.IsOwer.DefaultCellStyle = dataGridViewCellStyle19;
            this.IsOwer.HeaderText = "是否群主";
            this.IsOwer.Name = "IsOwer";
            this.IsOwer.ReadOnly = true;
            this.IsOwer.Width = 107;
            // 
            // lbFriNoDataFlg
            // 
            this.lbFriNoDataFlg.AutoSize = true;
            this.lbFriNoDataFlg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFriNoDataFlg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbFriNoDataFlg.Location = new System.Drawing.Point(313, 151);
            this.lbFriNoDataFlg.Name = "lbFriNoDataFlg";
            this.lbFriNoDataFlg.Size = new System.Drawing.Size(54, 21);
            this.lbFriNoDataFlg.TabIndex = 216;
            this.lbFriNoDataFlg.Text = "暂无数据";
            this.lbFriNoDataFlg.UseCompatibleTextRendering = true;
            // 
            // lbGrouNoDataFlg
            // 
            this.lbGrouNoDataFlg.AutoSize = true;
            this.lbGrouNoDataFlg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGrouNoDataFlg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lbGrouNoDataFlg.Location = new System.Drawing.Point(919, 151);
            this.lbGrouNoDataFlg.Name = "lbGrouNoDataFlg";
            this.lbGrouNoDataFlg.Size = new System.Drawing.Size(54, 21);
            this.lbGrouNoDataFlg.TabIndex = 217;
            this.lbGrouNoDataFlg.Text = "暂无数据";
            this.lbGrouNoDataFlg.UseCompatibleTextRendering = true;
            // 
            // panelSex
            // 
            this.panelSex.BackgroundImage = global::LanteNix.Properties.Resources.bgsex;
            this.panelSex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelSex.Controls.Add(this.lbMale);
            this.panelSex.Controls.Add(this.lbFerMale);
            this.panelSex.Controls.Add(this.lbNoSex);
            this.panelSex.Location = new System.Drawing.Point(228, 43);
            this.panelSex.Margin = new System.Windows.Forms.Padding(0);
            this.panelSex.Name = "panelSex";
            this.panelSex.Size = new System.Drawing.Size(85, 22);
            this.panelSex.TabIndex = 218;
            // 
            // lbMale
            // 
            this.lbMale.AutoSize = true;
            this.lbMale.BackColor = System.Drawing.Color.Transparent;
            this.lbMale.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMale.ForeColor = System.Drawing.Color.Black;
            this.lbMale.Location = new System.Drawing.Point(32, 2);
            this.lbMale.Margin = new System.Windows.Forms.Padding(0);
            this.lbMale.Name = "lbMale";
            this.lbMale.Size = new System.Drawing.Size(20, 17);
            this.lbMale.TabIndex = 70;
            this.lbMale.Tag = "0";
            this.lbMale.Text = "男";
            this.lbMale.Click += new System.EventHandler(this.lbMale_Click);
            // 
            // lbFerMale
            // 
            this.lbFerMale.AutoSize = true;
            this.lbFerMale.BackColor = System.Drawing.Color.Transparent;
            this.lbFerMale.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFerMale.ForeColor = System.Drawing.Color.Black;
            this.lbFerMale.Location = new System.Drawing.Point(52, 2);
            this.lbFerMale.Margin = new System.Windows.Forms.Padding(0);
            this.lbFerMale.Name = "lbFerMale";
            this.lbFerMale.Size = new System.Drawing.Size(20, 17);
            this.lbFerMale.TabIndex = 69;
            this.lbFerMale.Tag = "0";
            this.lbFerMale.Text = "女";
            this.lbFerMale.Click += new System.EventHandler(this.lbFerMale_Click);
            // 
            // lbNoSex
            // 
            this.lbNoSex.AutoSize = true;
            this.lbNoSex.BackColor = System.Drawing.Color.Transparent;
            this.lbNoSex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoSex.ForeColor = System.Drawing.Color.White;
            this.lbNoSex.Image = global::LanteNix.Properties.Resources.bgSelectSex;
            this.lbNoSex.Location = new System.Drawing.Point(12, 2);
            this.lbNoSex.Margin = new System.Windows.Forms.Padding(0);
            this.lbNoSex.Name = "lbNoSex";
            this.lbNoSex.Size = new System.Drawing.Size(20, 17);
            this.lbNoSex.TabIndex = 217;
            this.lbNoSex.Tag = "1";
            this.lbNoSex.Text = "全";
            this.lbNoSex.Click += new System.EventHandler(this.lbNoSex_Click);
            // 
            // FrmGroupQuickIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 570);
            this.Controls.Add(this.panelSex);
            this.Controls.Add(this.lbGrouNoDataFlg);
            this.Controls.Add(this.lbFriNoDataFlg);
            this.Controls.Add(this.picGrouSelectMode);
            this.Controls.Add(this.dgvGrouData);
            this.Controls.Add(this.picFriSelectMode);
            this.Controls.Add(this.dgvFriData);
            this.Controls.Add(this.btnQuickCreate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelGrouSearch);
            this.Controls.Add(this.panelFriSearch);
            this.Controls.Add(this.panelProvence);
            this.Controls.Add(this.picSN);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.picSA);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGroupQuickIn";
            this.Text = "微信客服宝-擎天版";
            this.panelFriSearch.ResumeLayout(false);
            this.panelFriSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFriSearch)).EndInit();
            this.panelProvence.ResumeLayout(false);
            this.panelProvence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSA)).EndInit();
            this.panelGrouSearch.ResumeLayout(false);
            this.panelGrouSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGrouSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFriSelectMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFriData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrouSelectMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrouData)).EndInit();
            this.panelSex.ResumeLayout(false);
            this.panelSex.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelFriSearch;
        private System.Windows.Forms.PictureBox picFriSearch;
        private Controls.HerLine herLine12;
        private Controls.VerLine verLine12;
        private Controls.VerLine verLine13;
        private Controls.HerLine herLine13;
        private System.Windows.Forms.Panel panelProvence;
        private Controls.HerLine herLine8;
        private Controls.VerLine verLine8;
        private Controls.VerLine verLine9;
        private Controls.HerLine herLine9;
        private System.Windows.Forms.PictureBox picSN;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox picSA;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelGrouSearch;
        private System.Windows.Forms.PictureBox picGrouSearch;
        private Controls.HerLine herLine1;
        private Controls.VerLine verLine1;
        private Controls.VerLine verLine2;
        private Controls.HerLine herLine2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnQuickCreate;
        private System.Windows.Forms.TextBox txtGruoSearch;
        private System.Windows.Forms.TextBox txtFriSearch;
        private System.Windows.Forms.TextBox txtProvence;
        private System.Windows.Forms.PictureBox picFriSelectMode;
        private System.Windows.Forms.DataGridView dgvFriData;
        private System.Windows.Forms.PictureBox picGrouSelectMode;
        private System.Windows.Forms.DataGridView dgvGrouData;
        private System.Windows.Forms.DataGridViewImageColumn GroupChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsOwer;
        private System.Windows.Forms.Label lbFriNoDataFlg;
        private System.Windows.Forms.Label lbGrouNoDataFlg;
        private System.Windows.Forms.Panel panelSex;
        private System.Windows.Forms.Label lbMale;
        private System.Windows.Forms.Label lbFerMale;
        private System.Windows.Forms.Label lbNoSex;
        private System.Windows.Forms.DataGridViewImageColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NickName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemarkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Provence;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsApFlg;
    }
}
