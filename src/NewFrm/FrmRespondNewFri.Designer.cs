namespace LanteNix.NewFrm
{
    partial class FrmRespondNewFri
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRespondNewFri));
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbSave = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.herLine1 = new LanteNix.Controls.HerLine();
            this.herLine6 = new LanteNix.Controls.HerLine();
            this.picEmotion = new System.Windows.Forms.PictureBox();
            this.txtResContent = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelSelectGroup = new System.Windows.Forms.Panel();
            this.lbNoFlg = new System.Windows.Forms.Label();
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
            this.label6 = new System.Windows.Forms.Label();
            this.panelSelGroup = new System.Windows.Forms.Panel();
            this.lbSelGroup = new System.Windows.Forms.Label();
            this.picSelGroup = new System.Windows.Forms.PictureBox();
            this.herLine2 = new LanteNix.Controls.HerLine();
            this.verLine2 = new LanteNix.Controls.VerLine();
            this.verLine3 = new LanteNix.Controls.VerLine();
            this.herLine3 = new LanteNix.Controls.HerLine();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.panEmo = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picAp = new System.Windows.Forms.PictureBox();
            this.lbStopFunc = new System.Windows.Forms.Label();
            this.picStopFunc = new System.Windows.Forms.PictureBox();
            this.verLineTop = new LanteNix.Controls.VerLine();
            this.picInGroup = new System.Windows.Forms.PictureBox();
            this.picRes = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).BeginInit();
            this.panelSelectGroup.SuspendLayout();
            this.panelGroupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).BeginInit();
            this.panelSelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(107, 164, 253);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(550, 518);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 141;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label1.Location = new System.Drawing.Point(16, 538);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 20);
            this.label1.TabIndex = 227;
            this.label1.Text = "label1";
            // 
            // lbSave
            // 
            this.lbSave.AutoSize = true;
            this.lbSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSave.ForeColor = System.Drawing.Color.FromArgb(72, 139, 255);
            this.lbSave.Location = new System.Drawing.Point(674, 530);
            this.lbSave.Name = "lbSave";
            this.lbSave.Size = new System.Drawing.Size(56, 17);
            this.lbSave.TabIndex = 228;
            this.lbSave.Text = "lbSave";
            this.lbSave.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label2.Location = new System.Drawing.Point(104, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 229;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label3.Location = new System.Drawing.Point(147, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 231;
            this.label3.Text = "label3";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.panel2.Controls.Add(this.verLine1);
            this.panel2.Controls.Add(this.herLine1);
            this.panel2.Controls.Add(this.herLine6);
            this.panel2.Controls.Add(this.picEmotion);
            this.panel2.Location = new System.Drawing.Point(239, 131);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(354, 40);
            this.panel2.TabIndex = 233;
            // 
            // verLine1
            // 
            this.verLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine1.Location = new System.Drawing.Point(1, 0);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(352, 1);
            this.verLine1.TabIndex = 63;
            this.verLine1.Text = "verLine1";
            // 
            // herLine1
            // 
            this.herLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine1.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.herLine1.Location = new System.Drawing.Point(353, 0);
            this.herLine1.Margin = new System.Windows.Forms.Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new System.Drawing.Size(1, 40);
            this.herLine1.TabIndex = 62;
            this.herLine1.Text = "herLine1";
            // 
            // herLine6
            // 
            this.herLine6.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine6.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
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
            this.picEmotion.Tag = "对话框创建(新好友)";
            this.picEmotion.Click += new System.EventHandler(this.picEmotion_Click);
            this.picEmotion.MouseEnter += new System.EventHandler(this.picEmotion_MouseEnter);
            this.picEmotion.MouseLeave += new System.EventHandler(this.picEmotion_MouseLeave);
            // 
            // txtResContent
            // 
            this.txtResContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtResContent.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtResContent.Location = new System.Drawing.Point(240, 171);
            this.txtResContent.Margin = new System.Windows.Forms.Padding(0);
            this.txtResContent.Multiline = true;
            this.txtResContent.Name = "txtResContent";
            this.txtResContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResContent.Size = new System.Drawing.Size(354, 100);
            this.txtResContent.TabIndex = 232;
            this.txtResContent.TabStop = false;
            this.txtResContent.Text = "请输入要回复的内容";
            this.txtResContent.Click += new System.EventHandler(this.txtResContent_Click);
            this.txtResContent.Leave += new System.EventHandler(this.txtResContent_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label4.Location = new System.Drawing.Point(147, 279);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 235;
            this.label4.Text = "label4";
            // 
            // panelSelectGroup
            // 
            this.panelSelectGroup.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.panelSelectGroup.Controls.Add(this.lbNoFlg);
            this.panelSelectGroup.Controls.Add(this.panelGroupSearch);
            this.panelSelectGroup.Controls.Add(this.verLine9);
            this.panelSelectGroup.Controls.Add(this.dgvGroups);
            this.panelSelectGroup.Controls.Add(this.verLine10);
            this.panelSelectGroup.Controls.Add(this.verLine11);
            this.panelSelectGroup.Controls.Add(this.herLine11);
            this.panelSelectGroup.Controls.Add(this.herLine16);
            this.panelSelectGroup.Location = new System.Drawing.Point(239, 346);
            this.panelSelectGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelectGroup.Name = "panelSelectGroup";
            this.panelSelectGroup.Size = new System.Drawing.Size(354, 146);
            this.panelSelectGroup.TabIndex = 238;
            this.panelSelectGroup.Visible = false;
            // 
            // lbNoFlg
            // 
            this.lbNoFlg.AutoSize = true;
            this.lbNoFlg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoFlg.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbNoFlg.Location = new System.Drawing.Point(142, 53);
            this.lbNoFlg.Name = "lbNoFlg";
            this.lbNoFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoFlg.TabIndex = 204;
            this.lbNoFlg.Text = "lbNoFlg";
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
            this.panelGroupSearch.Location = new System.Drawing.Point(8, 5);
            this.panelGroupSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelGroupSearch.Name = "panelGroupSearch";
            this.panelGroupSearch.Size = new System.Drawing.Size(344, 30);
            this.panelGroupSearch.TabIndex = 201;
            // 
            // txtGroupSearch
            // 
            this.txtGroupSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroupSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.picGroupSeach.Location = new System.Drawing.Point(313, 3);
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
            this.herLine14.Location = new System.Drawing.Point(343, 1);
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
            this.verLine14.Size = new System.Drawing.Size(343, 1);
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
            this.verLine15.Size = new System.Drawing.Size(343, 1);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
            this.dgvGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroups.BackgroundColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.dgvGroups.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroups.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvGroups.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroups.ColumnHeadersHeight = 39;
            this.dgvGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroups.ColumnHeadersVisible = false;
            this.dgvGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.NickName});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroups.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGroups.EnableHeadersVisualStyles = false;
            this.dgvGroups.Location = new System.Drawing.Point(1, 40);
            this.dgvGroups.Margin = new System.Windows.Forms.Padding(0);
            this.dgvGroups.Name = "dgvGroups";
            this.dgvGroups.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroups.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGroups.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvGroups.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGroups.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGroups.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvGroups.RowTemplate.Height = 39;
            this.dgvGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroups.ShowEditingIcon = false;
            this.dgvGroups.Size = new System.Drawing.Size(352, 105);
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.NickName.DefaultCellStyle = dataGridViewCellStyle6;
            this.NickName.HeaderText = "NickNameHeader";
            this.NickName.Name = "NickName";
            this.NickName.ReadOnly = true;
            this.NickName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NickName.Width = 316;
            // 
            // verLine10
            // 
            this.verLine10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine10.ForeColor = System.Drawing.Color.FromArgb(219, 223, 230);
            this.verLine10.Location = new System.Drawing.Point(1, 145);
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
            this.herLine11.Size = new System.Drawing.Size(1, 146);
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
            this.herLine16.Size = new System.Drawing.Size(1, 146);
            this.herLine16.TabIndex = 0;
            this.herLine16.Text = "herLine16";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label6.Location = new System.Drawing.Point(147, 313);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.TabIndex = 237;
            this.label6.Text = "label6";
            // 
            // panelSelGroup
            // 
            this.panelSelGroup.Controls.Add(this.lbSelGroup);
            this.panelSelGroup.Controls.Add(this.picSelGroup);
            this.panelSelGroup.Controls.Add(this.herLine2);
            this.panelSelGroup.Controls.Add(this.verLine2);
            this.panelSelGroup.Controls.Add(this.verLine3);
            this.panelSelGroup.Controls.Add(this.herLine3);
            this.panelSelGroup.Location = new System.Drawing.Point(239, 305);
            this.panelSelGroup.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelGroup.Name = "panelSelGroup";
            this.panelSelGroup.Size = new System.Drawing.Size(354, 40);
            this.panelSelGroup.TabIndex = 236;
            // 
            // lbSelGroup
            // 
            this.lbSelGroup.AutoSize = true;
            this.lbSelGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSelGroup.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbSelGroup.Location = new System.Drawing.Point(14, 12);
            this.lbSelGroup.Name = "lbSelGroup";
            this.lbSelGroup.Size = new System.Drawing.Size(56, 17);
            this.lbSelGroup.TabIndex = 207;
            this.lbSelGroup.Text = "请选择群";
            this.lbSelGroup.Click += new System.EventHandler(this.picSelGroup_Click);
            // 
            // picSelGroup
            // 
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
            // herLine2
            // 
            this.herLine2.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine2.Location = new System.Drawing.Point(353, 1);
            this.herLine2.Margin = new System.Windows.Forms.Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new System.Drawing.Size(1, 38);
            this.herLine2.TabIndex = 3;
            this.herLine2.Text = "herLine2";
            // 
            // verLine2
            // 
            this.verLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.verLine2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine2.Location = new System.Drawing.Point(1, 39);
            this.verLine2.Margin = new System.Windows.Forms.Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new System.Drawing.Size(353, 1);
            this.verLine2.TabIndex = 2;
            this.verLine2.Text = "verLine2";
            // 
            // verLine3
            // 
            this.verLine3.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLine3.Location = new System.Drawing.Point(1, 0);
            this.verLine3.Margin = new System.Windows.Forms.Padding(0);
            this.verLine3.Name = "verLine3";
            this.verLine3.PenWidth = 1;
            this.verLine3.Size = new System.Drawing.Size(353, 1);
            this.verLine3.TabIndex = 1;
            this.verLine3.Text = "verLine3";
            // 
            // herLine3
            // 
            this.herLine3.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.herLine3.Location = new System.Drawing.Point(0, 0);
            this.herLine3.Margin = new System.Windows.Forms.Padding(0);
            this.herLine3.Name = "herLine3";
            this.herLine3.PenWidth = 1;
            this.herLine3.Size = new System.Drawing.Size(1, 40);
            this.herLine3.TabIndex = 0;
            this.herLine3.Text = "herLine3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label7.Location = new System.Drawing.Point(147, 140);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.TabIndex = 239;
            this.label7.Text = "label7";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.textBox1.Location = new System.Drawing.Point(613, 306);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(260, 16);
            this.textBox1.TabIndex = 240;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.textBox2.Location = new System.Drawing.Point(613, 131);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(260, 16);
            this.textBox2.TabIndex = 241;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox3.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.textBox3.Location = new System.Drawing.Point(193, 76);
            this.textBox3.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(220, 16);
            this.textBox3.TabIndex = 242;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "textBox3";
            // 
            // panEmo
            // 
            this.panEmo.AutoScroll = true;
            this.panEmo.BackColor = System.Drawing.Color.Transparent;
            this.panEmo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panEmo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panEmo.Location = new System.Drawing.Point(239, 171);
            this.panEmo.Margin = new System.Windows.Forms.Padding(0);
            this.panEmo.Name = "panEmo";
            this.panEmo.Size = new System.Drawing.Size(355, 72);
            this.panEmo.TabIndex = 243;
            this.panEmo.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(596, 346);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 245;
            this.label5.Text = "label5";
            // 
            // textBox4
            // 
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox4.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.textBox4.Location = new System.Drawing.Point(613, 344);
            this.textBox4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(260, 16);
            this.textBox4.TabIndex = 244;
            this.textBox4.TabStop = false;
            this.textBox4.Text = "textBox4";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 2300;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // picAp
            // 
            this.picAp.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.picAp.Location = new System.Drawing.Point(67, 71);
            this.picAp.Margin = new System.Windows.Forms.Padding(0);
            this.picAp.Name = "picAp";
            this.picAp.Size = new System.Drawing.Size(34, 20);
            this.picAp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAp.TabIndex = 246;
            this.picAp.TabStop = false;
            this.picAp.Tag = "0";
            this.picAp.Click += new System.EventHandler(this.picAp_Click);
            this.picAp.MouseEnter += new System.EventHandler(this.picAp_MouseEnter);
            this.picAp.MouseLeave += new System.EventHandler(this.picAp_MouseLeave);
            // 
            // lbStopFunc
            // 
            this.lbStopFunc.AutoSize = true;
            this.lbStopFunc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStopFunc.ForeColor = System.Drawing.Color.Black;
            this.lbStopFunc.Location = new System.Drawing.Point(988, 21);
            this.lbStopFunc.Name = "lbStopFunc";
            this.lbStopFunc.Size = new System.Drawing.Size(106, 21);
            this.lbStopFunc.TabIndex = 254;
            this.lbStopFunc.Text = "暂停被监控";
            // 
            // picStopFunc
            // 
            this.picStopFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStopFunc.Image = global::LanteNix.Properties.Resources.iconF_On;
            this.picStopFunc.Location = new System.Drawing.Point(1097, 17);
            this.picStopFunc.Margin = new System.Windows.Forms.Padding(0);
            this.picStopFunc.Name = "picStopFunc";
            this.picStopFunc.Size = new System.Drawing.Size(50, 30);
            this.picStopFunc.TabIndex = 255;
            this.picStopFunc.TabStop = false;
            this.picStopFunc.Tag = "0";
            this.picStopFunc.Click += new System.EventHandler(this.picStopFunc_Click);
            // 
            // verLineTop
            // 
            this.verLineTop.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLineTop.Location = new System.Drawing.Point(20, 54);
            this.verLineTop.Margin = new System.Windows.Forms.Padding(0);
            this.verLineTop.Name = "verLineTop";
            this.verLineTop.PenWidth = 1;
            this.verLineTop.Size = new System.Drawing.Size(1130, 1);
            this.verLineTop.TabIndex = 253;
            this.verLineTop.Text = "verLine3";
            // 
            // picInGroup
            // 
            this.picInGroup.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.picInGroup.Location = new System.Drawing.Point(108, 279);
            this.picInGroup.Margin = new System.Windows.Forms.Padding(0);
            this.picInGroup.Name = "picInGroup";
            this.picInGroup.Size = new System.Drawing.Size(34, 20);
            this.picInGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picInGroup.TabIndex = 256;
            this.picInGroup.TabStop = false;
            this.picInGroup.Tag = "0";
            this.picInGroup.Click += new System.EventHandler(this.picInGroup_Click);
            // 
            // picRes
            // 
            this.picRes.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.picRes.Location = new System.Drawing.Point(108, 106);
            this.picRes.Margin = new System.Windows.Forms.Padding(0);
            this.picRes.Name = "picRes";
            this.picRes.Size = new System.Drawing.Size(34, 20);
            this.picRes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picRes.TabIndex = 257;
            this.picRes.TabStop = false;
            this.picRes.Tag = "0";
            this.picRes.Click += new System.EventHandler(this.picRes_Click);
            // 
            // FrmRespondNewFri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 570);
            this.Controls.Add(this.panEmo);
            this.Controls.Add(this.picRes);
            this.Controls.Add(this.picInGroup);
            this.Controls.Add(this.lbStopFunc);
            this.Controls.Add(this.picStopFunc);
            this.Controls.Add(this.verLineTop);
            this.Controls.Add(this.picAp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.panelSelectGroup);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panelSelGroup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtResContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRespondNewFri";
            this.Text = "RespondNewFriend";
            this.Click += new System.EventHandler(this.FrmRespondNewFri_Click);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picEmotion)).EndInit();
            this.panelSelectGroup.ResumeLayout(false);
            this.panelSelectGroup.PerformLayout();
            this.panelGroupSearch.ResumeLayout(false);
            this.panelGroupSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupSeach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroups)).EndInit();
            this.panelSelGroup.ResumeLayout(false);
            this.panelSelGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private LanteNix.Controls.VerLine verLine1;
        private LanteNix.Controls.HerLine herLine1;
        private LanteNix.Controls.HerLine herLine6;
        private System.Windows.Forms.PictureBox picEmotion;
        private System.Windows.Forms.TextBox txtResContent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelSelectGroup;
        private System.Windows.Forms.Label lbNoFlg;
        private System.Windows.Forms.Panel panelGroupSearch;
        private System.Windows.Forms.TextBox txtGroupSearch;
        private System.Windows.Forms.PictureBox picGroupSeach;
        private LanteNix.Controls.HerLine herLine14;
        private LanteNix.Controls.VerLine verLine14;
        private LanteNix.Controls.VerLine verLine15;
        private LanteNix.Controls.HerLine herLine15;
        private LanteNix.Controls.VerLine verLine9;
        private System.Windows.Forms.DataGridView dgvGroups;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NickName;
        private LanteNix.Controls.VerLine verLine10;
        private LanteNix.Controls.VerLine verLine11;
        private LanteNix.Controls.HerLine herLine11;
        private LanteNix.Controls.HerLine herLine16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelSelGroup;
        private System.Windows.Forms.Label lbSelGroup;
        private System.Windows.Forms.PictureBox picSelGroup;
        private LanteNix.Controls.HerLine herLine2;
        private LanteNix.Controls.VerLine verLine2;
        private LanteNix.Controls.VerLine verLine3;
        private LanteNix.Controls.HerLine herLine3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Panel panEmo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picAp;
        private System.Windows.Forms.Label lbStopFunc;
        private System.Windows.Forms.PictureBox picStopFunc;
        private LanteNix.Controls.VerLine verLineTop;
        private System.Windows.Forms.PictureBox picInGroup;
        private System.Windows.Forms.PictureBox picRes;
    }
}
