/*
 * Lets the user type a name for a phrase group, then either inserts a new group or updates the
 * existing one through SqliteBll. After saving it raises EventGroup with the group's id, name and
 * mode. The constructor's index chooses the mode: a negative value inserts, while zero or more
 * edits and prefills the text box on Load. While the text box is empty it shows grey placeholder
 * text, which the click and leave handlers swap in and out; Save rejects that text just as it
 * rejects an empty entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Controls;
using LanteNix.Event;
using LanteNix.Common;
using WeChat.NET.BLL;

namespace LanteNix.NewFrm
{
    public class FrmOperatePhraseGroup : BaseFrm
    {
        /// <summary>
        /// Backing delegate for EventGroup, which btnSave_Click reads directly to raise the event.
        /// </summary>
        private DelGroup m_EventGroup;
        private SQLHelper.Entry.PhraseGroup pg = new SQLHelper.Entry.PhraseGroup();
        /// <summary>
        /// Mode chosen by the caller: below zero means insert a new row, zero or above means update
        /// the row with pg.Id.
        /// </summary>
        private int addOrEdit = -1;
        private IContainer components = null;
        private Panel panelRule;
        private TextBox txtRule;
        private HerLine herLine1;
        private VerLine verLine2;
        private VerLine verLine5;
        private HerLine herLine4;
        private Label label8;
        private Button btnSave;
        private Button btnCancle;

        public FrmOperatePhraseGroup(SQLHelper.Entry.PhraseGroup phg, int index)
        {
            InitializeComponent();
            this.addOrEdit = index;
            if (phg != null)
            {
                this.pg = phg;
            }
            // Index -2 also resets GroupFlg to 0, so a group saved from a -2 call is always stored
            // with flag 0.
            if (index == -2)
            {
                this.pg.GroupFlg = 0;
            }
            base.Load += new System.EventHandler(this.FrmOperatePhraseGroup_Load);
        }

        /// <summary>
        /// Add and remove retry with CompareExchange until no other thread has changed the delegate
        /// in between, so concurrent subscriptions are not lost.
        /// </summary>
        public event DelGroup EventGroup
        {
            add
            {
                DelGroup m_EventGroup;
                DelGroup comparand = this.m_EventGroup;
                do
                {
                    m_EventGroup = comparand;
                    DelGroup value2 = (DelGroup)Delegate.Combine(m_EventGroup, value);
                    comparand = System.Threading.Interlocked.CompareExchange<DelGroup>(ref this.m_EventGroup, value2, m_EventGroup);
                }
                while ((comparand != m_EventGroup));
            }
            remove
            {
                DelGroup m_EventGroup;
                DelGroup comparand = this.m_EventGroup;
                do
                {
                    m_EventGroup = comparand;
                    DelGroup value2 = (DelGroup)Delegate.Remove(m_EventGroup, value);
                    comparand = System.Threading.Interlocked.CompareExchange<DelGroup>(ref this.m_EventGroup, value2, m_EventGroup);
                }
                while ((comparand != m_EventGroup));
            }
        }

        private void FrmOperatePhraseGroup_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(this.btnCancle);
            CommonHelper.SetButton(this.btnSave);
            // Only edit mode prefills the box; insert mode keeps the grey placeholder set in
            // InitializeComponent.
            if (this.addOrEdit >= 0)
            {
                this.txtRule.Text = this.pg.GroupName;
                this.txtRule.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Wired to the text box's Click event; it clears the box only while the placeholder is
        /// still showing, so a typed name is never erased.
        /// </summary>
        private void panelRule_Click(object sender, EventArgs e)
        {
            if (this.txtRule.Text == "请输入分组名称！")
            {
                this.txtRule.Focus();
                this.txtRule.Text = string.Empty;
                this.txtRule.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Wired to the text box's Leave event; it restores the grey placeholder when the box is
        /// empty, while whitespace-only text stays as typed.
        /// </summary>
        private void panelRule_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtRule.Text))
            {
                this.txtRule.Text = "请输入分组名称！";
                this.txtRule.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Rejects blank input and the untouched placeholder; for example, "  " trims to empty
            // and shows the warning.
            if (string.IsNullOrEmpty(this.txtRule.Text.Trim()) || (this.txtRule.Text == "请输入分组名称！"))
            {
                CommonHelper.ShowWarnInfo("请输入分组名称！");
            }
            else
            {
                this.pg.GroupName = this.txtRule.Text.Trim();
                if (this.addOrEdit < 0)
                {
                    // The returned id is stored in pg so that the event below reports it.
                    this.pg.Id = SqliteBll.InsertPhraseGroup(this.txtRule.Text, this.pg.GroupFlg);
                }
                else
                {
                    SqliteBll.UpdatePhraseGroup(this.pg.Id, this.pg.GroupName, this.pg.GroupFlg);
                }
                // The dialog stays open after saving; addOrEdit is passed along so subscribers can
                // tell an insert from an update.
                if (this.m_EventGroup != null)
                {
                    this.m_EventGroup(this, new EventPhraseGroup(this.pg.Id, this.pg.GroupName, this.addOrEdit));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOperatePhraseGroup));
            this.panelRule = new Panel();
            this.txtRule = new TextBox();
            this.herLine1 = new HerLine();
            this.verLine2 = new VerLine();
            this.verLine5 = new VerLine();
            this.herLine4 = new HerLine();
            this.label8 = new Label();
            this.btnSave = new Button();
            this.btnCancle = new Button();
            this.panelRule.SuspendLayout();
            base.SuspendLayout();
            this.panelRule.Controls.Add(this.txtRule);
            this.panelRule.Controls.Add(this.herLine1);
            this.panelRule.Controls.Add(this.verLine2);
            this.panelRule.Controls.Add(this.verLine5);
            this.panelRule.Controls.Add(this.herLine4);
            this.panelRule.Location = new Point(0x5f, 0x3b);
            this.panelRule.Margin = new Padding(0);
            this.panelRule.Name = "panelRule";
            this.panelRule.Size = new Size(200, 40);
            this.panelRule.TabIndex = 0xcc;
            this.txtRule.BorderStyle = BorderStyle.None;
            this.txtRule.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtRule.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.txtRule.Location = new Point(0x10, 0x0c);
            this.txtRule.Margin = new Padding(3, 0, 0, 0);
            this.txtRule.Name = "txtRule";
            this.txtRule.Size = new Size(0xad, 0x10);
            this.txtRule.TabIndex = 0xc1;
            this.txtRule.TabStop = false;
            this.txtRule.Text = "请输入分组名称！";
            this.txtRule.Click += new EventHandler(this.panelRule_Click);
            this.txtRule.Leave += new EventHandler(this.panelRule_Leave);
            this.herLine1.Dock = DockStyle.Right;
            this.herLine1.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.herLine1.Location = new Point(0xc7, 1);
            this.herLine1.Margin = new Padding(0);
            this.herLine1.Name = "herLine1";
            this.herLine1.PenWidth = 1;
            this.herLine1.Size = new Size(1, 0x26);
            this.herLine1.TabIndex = 3;
            this.herLine1.Text = "herLine1";
            this.verLine2.Dock = DockStyle.Bottom;
            this.verLine2.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.verLine2.Location = new Point(1, 0x27);
            this.verLine2.Margin = new Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new Size(0xc7, 1);
            this.verLine2.TabIndex = 2;
            this.verLine2.Text = "verLine2";
            this.verLine5.Dock = DockStyle.Top;
            this.verLine5.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.verLine5.Location = new Point(1, 0);
            this.verLine5.Margin = new Padding(0);
            this.verLine5.Name = "verLine5";
            this.verLine5.PenWidth = 1;
            this.verLine5.Size = new Size(0xc7, 1);
            this.verLine5.TabIndex = 1;
            this.verLine5.Text = "verLine5";
            this.herLine4.Dock = DockStyle.Left;
            this.herLine4.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.herLine4.Location = new Point(0, 0);
            this.herLine4.Margin = new Padding(0);
            this.herLine4.Name = "herLine4";
            this.herLine4.PenWidth = 1;
            this.herLine4.Size = new Size(1, 40);
            this.herLine4.TabIndex = 0;
            this.herLine4.Text = "herLine4";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label8.ForeColor = Color.FromArgb(0x33, 0x33, 0x33);
            this.label8.Location = new Point(0x1b, 70);
            this.label8.Margin = new Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x44, 0x11);
            this.label8.TabIndex = 0xcb;
            this.label8.Text = "群发名称：";
            this.btnSave.BackColor = Color.FromArgb(5, 0x85, 0xf8);
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(0x6b, 0xa4, 0xfd);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(0xc2, 0x7f);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 40);
            this.btnSave.TabIndex = 0xd5;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancle.FlatAppearance.BorderColor = Color.FromArgb(5, 0x85, 0xf8);
            this.btnCancle.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 0xf6, 0xff);
            this.btnCancle.FlatStyle = FlatStyle.Flat;
            this.btnCancle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnCancle.ForeColor = Color.FromArgb(5, 0x85, 0xf8);
            this.btnCancle.Location = new Point(0x1d, 0x7f);
            this.btnCancle.Margin = new Padding(0);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(100, 40);
            this.btnCancle.TabIndex = 0xd4;
            this.btnCancle.TabStop = false;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x142, 0xbb);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnCancle);
            base.Controls.Add(this.panelRule);
            base.Controls.Add(this.label8);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "FrmOperatePhraseGroup";
            this.Text = "短语管理";
            base.Controls.SetChildIndex(this.label8, 0);
            base.Controls.SetChildIndex(this.panelRule, 0);
            base.Controls.SetChildIndex(this.btnCancle, 0);
            base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelRule.ResumeLayout(false);
            this.panelRule.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public delegate void DelGroup(object sender, EventPhraseGroup e);
    }
}
