/*
 * Hosts five group pages in one borderless window and shows exactly one at a time inside
 * panelMain. The Load handler builds the quick-create page. Each tab click closes the current page
 * and records the new index in selctFlg. It then swaps the header image and embeds a fresh page.
 * Every page is also stored in a CommonSysPara field, which is how CloseOtherFrm later reaches the
 * page it must close.
 */
namespace LanteNix.NewFrm
{
    using LanteNix;
    using LanteNix.Common;
    using LanteNix.Controls;
    using LanteNix.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FrmGroupManager : Form
    {
        private IContainer components = null;
        private HerLine herLine1;
        /// <summary>
        /// Index of the page now shown (0 quick create, 1 auto create, 2 quick join, 3 auto join, 4
        /// removal), used both to skip repeat clicks and to pick the page to close.
        /// </summary>
        private int selctFlg;
        private Button btnQuickGroup;
        private Button btnAutoInGroup;
        private Button btnQuickInGroup;
        private Button btnAtuoGroup;
        private Button btnDel;
        private Panel panelMain;
        private Panel panelHead;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmGroupManager()
        {
            // Starts at 0 because the Load handler always embeds the quick-create page first.
            this.selctFlg = 0;
            this.InitializeComponent();
            base.Load += (new EventHandler(this.FrmGroupManager_Load));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAtuoGroup_Click(object sender, EventArgs e)
        {
            // Clicking the tab that is already open does nothing, so the current page keeps its
            // state instead of being rebuilt.
            if (this.selctFlg != 1)
            {
                // Must run before selctFlg is overwritten on the next line, since the old index is
                // what selects the page to close.
                this.CloseOtherFrm(this.selctFlg);
                this.selctFlg = 1;
                // The header image alone marks the selected tab; each index uses the image
                // numbered one higher, e.g. index 1 uses GroupSel2.
                this.panelHead.BackgroundImage = Resources.GroupSel2;
                this.panelMain.Controls.Clear();
                FrmGroupAutoCreate create = new FrmGroupAutoCreate();
                create.Dock = DockStyle.Fill;
                // A Form can only be placed inside a panel once TopLevel is false.
                create.TopLevel = false;
                create.Show();
                // Keeping the reference here lets CloseOtherFrm close this page when another tab
                // is chosen.
                CommonSysPara.frmGrouAC = create;
                this.panelMain.Controls.Add(create);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAutoInGroup_Click(object sender, EventArgs e)
        {
            // Example: with quick create open (0), this closes frmGrouC, sets the index to 3 and
            // shows GroupSel4.
            if (this.selctFlg != 3)
            {
                this.CloseOtherFrm(this.selctFlg);
                this.selctFlg = 3;
                this.panelHead.BackgroundImage = Resources.GroupSel4;
                this.panelMain.Controls.Clear();
                FrmGroupAutoIn ein = new FrmGroupAutoIn();
                ein.Dock = DockStyle.Fill;
                ein.TopLevel = false;
                ein.Show();
                CommonSysPara.frmGrouIA = ein;
                this.panelMain.Controls.Add(ein);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.selctFlg != 4)
            {
                this.CloseOtherFrm(this.selctFlg);
                this.selctFlg = 4;
                this.panelHead.BackgroundImage = Resources.GroupSel5;
                this.panelMain.Controls.Clear();
                FrmGroupDelete delete = new FrmGroupDelete();
                delete.Dock = DockStyle.Fill;
                delete.TopLevel = false;
                delete.Show();
                CommonSysPara.frmGrouDel = delete;
                this.panelMain.Controls.Add(delete);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuickGroup_Click(object sender, EventArgs e)
        {
            if (this.selctFlg != 0)
            {
                this.CloseOtherFrm(this.selctFlg);
                this.selctFlg = 0;
                this.panelHead.BackgroundImage = Resources.GroupSel1;
                this.panelMain.Controls.Clear();
                FrmGroupQuickCreate create = new FrmGroupQuickCreate();
                create.Dock = DockStyle.Fill;
                create.TopLevel = false;
                create.Show();
                CommonSysPara.frmGrouC = create;
                this.panelMain.Controls.Add(create);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuickInGroup_Click(object sender, EventArgs e)
        {
            if (this.selctFlg != 2)
            {
                this.CloseOtherFrm(this.selctFlg);
                this.selctFlg = 2;
                this.panelHead.BackgroundImage = Resources.GroupSel3;
                this.panelMain.Controls.Clear();
                FrmGroupQuickIn @in = new FrmGroupQuickIn();
                @in.Dock = DockStyle.Fill;
                @in.TopLevel = false;
                @in.Show();
                CommonSysPara.frmGrouIQ = @in;
                this.panelMain.Controls.Add(@in);
            }
        }

        /// <summary>
        /// Closes the page held in the CommonSysPara field that matches the given index; an index
        /// outside 0 to 4 closes nothing. Each field must already hold a page, which holds because
        /// a page is stored whenever its index becomes current.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseOtherFrm(int selctFlg)
        {
            switch (selctFlg)
            {
                case 0:
                    CommonSysPara.frmGrouC.Close();
                    break;

                case 1:
                    CommonSysPara.frmGrouAC.Close();
                    break;

                case 2:
                    CommonSysPara.frmGrouIQ.Close();
                    break;

                case 3:
                    CommonSysPara.frmGrouIA.Close();
                    break;

                case 4:
                    CommonSysPara.frmGrouDel.Close();
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only designer-owned components are disposed here; hosted pages are closed through
            // CloseOtherFrm.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmGroupManager_Load(object sender, EventArgs e)
        {
            // Styling is applied to all five tab buttons before the first page is shown.
            CommonHelper.SetButton(this.btnQuickGroup);
            CommonHelper.SetButton(this.btnAtuoGroup);
            CommonHelper.SetButton(this.btnQuickInGroup);
            CommonHelper.SetButton(this.btnAutoInGroup);
            CommonHelper.SetButton(this.btnDel);
            // Mirrors the quick-create click handler without its index check, because selctFlg is
            // already 0 and that handler would skip the work.
            FrmGroupQuickCreate create = new FrmGroupQuickCreate();
            create.Dock = DockStyle.Fill;
            create.TopLevel = false;
            create.Show();
            CommonSysPara.frmGrouC = create;
            this.panelMain.Controls.Add(create);
        }

        /// <summary>
        /// Builds the fixed layout: herLine1 is docked left, panelHead is docked top and holds the
        /// five tab buttons side by side, and panelMain fills the rest to host pages. The form is
        /// borderless, and its header image defaults to the first tab's highlight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmGroupManager));
            this.herLine1 = new HerLine();
            this.panelHead = new Panel();
            this.btnDel = new Button();
            this.btnAutoInGroup = new Button();
            this.btnQuickInGroup = new Button();
            this.btnAtuoGroup = new Button();
            this.btnQuickGroup = new Button();
            this.panelMain = new Panel();
            this.panelHead.SuspendLayout();
            base.SuspendLayout();
            this.herLine1.Dock = DockStyle.Left;
            this.herLine1.ForeColor = Color.Silver;
            this.herLine1.Location = new Point(0, 0);
            this.herLine1.Margin = new Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new Size(1, 610);
            this.herLine1.TabIndex = 1;
            this.herLine1.Text = "herLine1";
            this.panelHead.BackColor = Color.Transparent;
            this.panelHead.BackgroundImage = Resources.GroupSel1;
            this.panelHead.BackgroundImageLayout = ImageLayout.None;
            this.panelHead.Controls.Add(this.btnDel);
            this.panelHead.Controls.Add(this.btnAutoInGroup);
            this.panelHead.Controls.Add(this.btnQuickInGroup);
            this.panelHead.Controls.Add(this.btnAtuoGroup);
            this.panelHead.Controls.Add(this.btnQuickGroup);
            this.panelHead.Dock = DockStyle.Top;
            this.panelHead.Location = new Point(1, 0);
            this.panelHead.Margin = new Padding(0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new Size(0x4b0, 40);
            this.panelHead.TabIndex = 2;
            this.panelHead.TabStop = true;
            this.btnDel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnDel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnDel.FlatStyle = FlatStyle.Flat;
            this.btnDel.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnDel.Location = new Point(0x214, 0);
            this.btnDel.Margin = new Padding(0);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(0x85, 40);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "群管理";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnAutoInGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAutoInGroup.FlatAppearance.BorderSize = 0;
            this.btnAutoInGroup.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnAutoInGroup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnAutoInGroup.FlatStyle = FlatStyle.Flat;
            this.btnAutoInGroup.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnAutoInGroup.Location = new Point(0x18f, 0);
            this.btnAutoInGroup.Margin = new Padding(0);
            this.btnAutoInGroup.Name = "btnAutoInGroup";
            this.btnAutoInGroup.Size = new Size(0x85, 40);
            this.btnAutoInGroup.TabIndex = 4;
            this.btnAutoInGroup.Text = "自动进群";
            this.btnAutoInGroup.UseVisualStyleBackColor = true;
            this.btnAutoInGroup.Click += new EventHandler(this.btnAutoInGroup_Click);
            this.btnQuickInGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnQuickInGroup.FlatAppearance.BorderSize = 0;
            this.btnQuickInGroup.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnQuickInGroup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnQuickInGroup.FlatStyle = FlatStyle.Flat;
            this.btnQuickInGroup.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnQuickInGroup.Location = new Point(0x10a, 0);
            this.btnQuickInGroup.Margin = new Padding(0);
            this.btnQuickInGroup.Name = "btnQuickInGroup";
            this.btnQuickInGroup.Size = new Size(0x85, 40);
            this.btnQuickInGroup.TabIndex = 5;
            this.btnQuickInGroup.Text = "快速进群";
            this.btnQuickInGroup.UseVisualStyleBackColor = true;
            this.btnQuickInGroup.Click += new EventHandler(this.btnQuickInGroup_Click);
            this.btnAtuoGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAtuoGroup.FlatAppearance.BorderSize = 0;
            this.btnAtuoGroup.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnAtuoGroup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnAtuoGroup.FlatStyle = FlatStyle.Flat;
            this.btnAtuoGroup.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnAtuoGroup.Location = new Point(0x85, 0);
            this.btnAtuoGroup.Margin = new Padding(0);
            this.btnAtuoGroup.Name = "btnAtuoGroup";
            this.btnAtuoGroup.Size = new Size(0x85, 40);
            this.btnAtuoGroup.TabIndex = 4;
            this.btnAtuoGroup.Text = "自动建群";
            this.btnAtuoGroup.UseVisualStyleBackColor = true;
            this.btnAtuoGroup.Click += new EventHandler(this.btnAtuoGroup_Click);
            this.btnQuickGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnQuickGroup.FlatAppearance.BorderSize = 0;
            this.btnQuickGroup.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnQuickGroup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnQuickGroup.FlatStyle = FlatStyle.Flat;
            this.btnQuickGroup.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnQuickGroup.Location = new Point(0, 0);
            this.btnQuickGroup.Margin = new Padding(0);
            this.btnQuickGroup.Name = "btnQuickGroup";
            this.btnQuickGroup.Size = new Size(0x85, 40);
            this.btnQuickGroup.TabIndex = 3;
            this.btnQuickGroup.Text = "快速建群";
            this.btnQuickGroup.UseVisualStyleBackColor = true;
            this.btnQuickGroup.Click += new EventHandler(this.btnQuickGroup_Click);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(1, 40);
            this.panelMain.Margin = new Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(0x4b0, 570);
            this.panelMain.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x4b1, 610);
            base.Controls.Add(this.panelMain);
            base.Controls.Add(this.panelHead);
            base.Controls.Add(this.herLine1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmGroupManager";
            this.Text = "FrmGroupManager";
            this.panelHead.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
