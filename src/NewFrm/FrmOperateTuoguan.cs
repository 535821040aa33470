/*
 * Shows a grid of automation feature summaries for the current account or for every account, and
 * lets the user start unattended operation. On load, and whenever a selection toggle is clicked,
 * the grid is cleared and rebuilt. AddAccount adds a styled header row, then AddTuoGuanContent
 * adds six feature rows read from the shared CommonSysPara dictionaries. The two picture boxes act
 * as a radio pair whose Tag holds "1" when selected and "0" otherwise, and the start button reads
 * those tags to raise EventTuoguan. Feature rows carry an "index;key" tag that the cell click
 * handler parses to open a detail dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Properties;
using LanteNix.SQLHelper.Entry;
namespace LanteNix.NewFrm
{
	public class FrmOperateTuoguan : BaseFrm
	{
		/// <summary>
		/// Handlers receive true when the current account was chosen and false when all accounts
		/// were.
		/// </summary>
		public delegate void DelTuoGuan(object sender, bool result);

		private FrmOperateTuoguan.DelTuoGuan tuoGuanHandler;

		private IContainer components;

		private Label label4;

		private PictureBox picAllAc;

		private PictureBox picCurAc;

		private Label label10;

		private Button btnTuoguan;

		private Label label1;

		private DataGridView dgvData;

		private Panel panel1;

		private DataGridViewTextBoxColumn txt;

		private DataGridViewTextBoxColumn Opreate;

		public event FrmOperateTuoguan.DelTuoGuan EventTuoguan
		{
			// Combines the new handler with a snapshot of the field and retries the
			// CompareExchange until no other thread replaced the field in between, so concurrent
			// subscriptions are not lost.
			add
			{
				FrmOperateTuoguan.DelTuoGuan strDel = this.tuoGuanHandler;
				FrmOperateTuoguan.DelTuoGuan strDel2;
				do
				{
					strDel2 = strDel;
					FrmOperateTuoguan.DelTuoGuan value2 =  (FrmOperateTuoguan.DelTuoGuan)Delegate.Combine(strDel2, value);
					strDel = Interlocked.CompareExchange<FrmOperateTuoguan.DelTuoGuan>(ref this.tuoGuanHandler, value2, strDel2);
				}
				while (strDel != strDel2);
			}
			// Mirrors add, removing the handler with the same compare-and-retry loop.
			remove
			{
				FrmOperateTuoguan.DelTuoGuan strDel = this.tuoGuanHandler;
				FrmOperateTuoguan.DelTuoGuan strDel2;
				do
				{
					strDel2 = strDel;
					FrmOperateTuoguan.DelTuoGuan value2 =  (FrmOperateTuoguan.DelTuoGuan)Delegate.Remove(strDel2, value);
					strDel = Interlocked.CompareExchange<FrmOperateTuoguan.DelTuoGuan>(ref this.tuoGuanHandler, value2, strDel2);
				}
				while (strDel != strDel2);
			}
		}
		public FrmOperateTuoguan()
		{
			this.InitializeComponent();
			this.Load += new EventHandler(this.FrmOperateTuoguan_Load);
		}
		private void FrmOperateTuoguan_Load(object sender, EventArgs e)
		{
			CommonHelper.SetButton(this.btnTuoguan);
			this.AddAccount(CommonSysPara.mulCurrentName);
			this.AddTuoGuanContent(CommonSysPara.mulCurrentName);
		}
		/// <summary>
		/// Maps the display name through dicMulName to an account key and adds no rows if either
		/// lookup fails. Each of the six rows gets the Tag "i;key", so a click can open detail page
		/// i for that account.
		/// </summary>
		private void AddTuoGuanContent(string p)
		{
			if (CommonSysPara.dicMulName.ContainsKey(p))
			{
				string text = CommonSysPara.dicMulName[p];
				if (CommonSysPara.dicMulAccount.ContainsKey(text))
				{
					string[] array = new string[]
					{
						"{0}个机器人跑群",
						"{0}个撤回秒删",
						"好友请求校验已开启{0}个自动通过对话",
						"群请求校验已开启{0}个自动通过对话",
						"{0}个欢迎词执行{1}条欢迎词轮发",
						"保活程序运行中"
					};
					for (int i = 0; i < array.Length; i++)
					{
						int index = this.dgvData.Rows.Add();
						this.dgvData.Rows[index].Tag = i.ToString() + ";" + text;
						// Cells[1] gets "×" only when a feature has a positive count and its
						// account flag is true. Otherwise the cell stays empty, but clicking it
						// still opens the detail dialog because the row Tag is set.
						int num = -1;
						switch (i)
						{
						case 0:
							num = CommonSysPara.dicMulAccount[text].dicAtuoStrate.Values.Count((StrateEntry w) => w.IsStart);
							if (num > 0)
							{
								if (CommonSysPara.dicMulAccount[text].autoInGFlg)
								{
									this.dgvData.Rows[index].Cells[1].Value = "×";
								}
							}
							else
							{
								num = 0;
							}
							array[i] = string.Format(array[i], num);
							break;
						case 1:
							num = CommonSysPara.dicMulAccount[text].dicDel.Values.Count((DelEntry w) => w.Start);
							if (num > 0 && CommonSysPara.dicMulAccount[text].delFlg)
							{
								this.dgvData.Rows[index].Cells[1].Value = "×";
							}
							array[i] = string.Format(array[i], num);
							break;
						case 2:
							num = CommonSysPara.dicMulAccount[text].listResFriRule.Count;
							if (num > 0)
							{
								if (CommonSysPara.dicMulAccount[text].resFriFlg)
								{
									this.dgvData.Rows[index].Cells[1].Value = "×";
								}
							}
							else
							{
								num = 0;
							}
							array[i] = string.Format(array[i], num, CommonSysPara.dicMulAccount[text].listResFris.Count);
							break;
						case 3:
							num = CommonSysPara.dicMulAccount[text].listResGrouRule.Count;
							if (num > 0)
							{
								if (CommonSysPara.dicMulAccount[text].resGrouFlg)
								{
									this.dgvData.Rows[index].Cells[1].Value = "×";
								}
							}
							else
							{
								num = 0;
							}
							array[i] = string.Format(array[i], num, CommonSysPara.dicMulAccount[text].listResGrous.Count);
							break;
						case 4:
							num = CommonSysPara.dicMulAccount[text].dicStrate.Values.Count((StrateEntry w) => w.IsStart);
							if (num > 0)
							{
								if (CommonSysPara.dicMulAccount[text].resGroFlg)
								{
									this.dgvData.Rows[index].Cells[1].Value = "×";
								}
							}
							else
							{
								num = 0;
							}
							array[i] = string.Format(array[i], num, num);
							break;
						// Row 5 takes no count; it only appends one of two suffixes chosen by
						// isAPFlg.
						case 5:
							if (CommonSysPara.dicMulAccount[text].isAPFlg)
							{
								array[i] += "(已防风控,等待7分钟后继续跑)";
							}
							else
							{
								array[i] += "(先锁定后台,跑群内容更丰富)";
							}
							break;
						}
						this.dgvData.Rows[index].Cells[0].Value = array[i];
					}
				}
			}
		}
		/// <summary>
		/// Header rows get no Tag, so dgvData_CellClick ignores clicks on them. Their explicit
		/// white background and blue text override the grid's row styles so they stand apart from
		/// the feature rows.
		/// </summary>
		private void AddAccount(string p)
		{
			int index = this.dgvData.Rows.Add();
			this.dgvData.Rows[index].DefaultCellStyle.BackColor = Color.White;
			this.dgvData.Rows[index].DefaultCellStyle.SelectionBackColor = Color.White;
			this.dgvData.Rows[index].DefaultCellStyle.ForeColor = Color.FromArgb(5, 133, 248);
			this.dgvData.Rows[index].DefaultCellStyle.SelectionForeColor = Color.FromArgb(5, 133, 248);
			this.dgvData.Rows[index].Cells[0].Value = string.Format("账号:{0}", p);
		}
		/// <summary>
		/// If this box was selected, selection moves to all accounts and the grid lists every name
		/// in dicMulName. Otherwise it returns to the current account only. The label beside the
		/// box runs the same handler.
		/// </summary>
		private void picCurAc_Click(object sender, EventArgs e)
		{
			if (this.picCurAc.Tag.ToString() == "1")
			{
				// Tags are set to ints here but the designer sets strings; both are compared
				// through ToString(), so "1" and 1 match alike.
				this.picCurAc.Tag = 0;
				this.picCurAc.Image = Resources.tg_unselect;
				this.picAllAc.Tag = 1;
				this.picAllAc.Image = Resources.tg_selected;
				this.dgvData.Rows.Clear();
				foreach (string current in CommonSysPara.dicMulName.Keys)
				{
					this.AddAccount(current);
					this.AddTuoGuanContent(current);
				}
			}
			else
			{
				this.picCurAc.Tag = 1;
				this.picCurAc.Image = Resources.tg_selected;
				this.picAllAc.Tag = 0;
				this.picAllAc.Image = Resources.tg_unselect;
				this.dgvData.Rows.Clear();
				this.AddAccount(CommonSysPara.mulCurrentName);
				this.AddTuoGuanContent(CommonSysPara.mulCurrentName);
			}
		}
		/// <summary>
		/// Mirror of picCurAc_Click keyed on picAllAc's tag, so clicking either control toggles
		/// between the two modes and leaves exactly one box marked "1".
		/// </summary>
		private void picAllAc_Click(object sender, EventArgs e)
		{
			if (this.picAllAc.Tag.ToString() == "0")
			{
				this.picAllAc.Tag = 1;
				this.picAllAc.Image = Resources.tg_selected;
				this.picCurAc.Tag = 0;
				this.picCurAc.Image = Resources.tg_unselect;
				this.dgvData.Rows.Clear();
				foreach (string current in CommonSysPara.dicMulName.Keys)
				{
					this.AddAccount(current);
					this.AddTuoGuanContent(current);
				}
			}
			else
			{
				this.picAllAc.Tag = 0;
				this.picAllAc.Image = Resources.tg_unselect;
				this.picCurAc.Tag = 1;
				this.picCurAc.Image = Resources.tg_selected;
				this.dgvData.Rows.Clear();
				this.AddAccount(CommonSysPara.mulCurrentName);
				this.AddTuoGuanContent(CommonSysPara.mulCurrentName);
			}
		}
		/// <summary>
		/// The toggle handlers never leave both tags at "1", so at most one event fires per click.
		/// With no subscribers nothing happens and the dialog stays open.
		/// </summary>
		private void btnTuoguan_Click(object sender, EventArgs e)
		{
			if (this.picAllAc.Tag.ToString() == "1" || this.picCurAc.Tag.ToString() == "1")
			{
				if (this.picCurAc.Tag.ToString() == "1" && this.tuoGuanHandler != null)
				{
					this.tuoGuanHandler(this, true);
				}
				if (this.picAllAc.Tag.ToString() == "1" && this.tuoGuanHandler != null)
				{
					this.tuoGuanHandler(this, false);
				}
			}
			else
			{
				CommonHelper.ShowWarnInfo("请选择当前账号或全部账号托管!");
			}
		}
		/// <summary>
		/// Only the right-hand column reacts. A feature row's Tag splits into the feature index and
		/// the account key, which are passed to FrmOperateTuoguanPre, shown modally over this form.
		/// </summary>
		private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 1 && e.RowIndex >= 0 && this.dgvData.Rows[e.RowIndex].Tag != null)
			{
				string[] array = this.dgvData.Rows[e.RowIndex].Tag.ToString().Split(new char[]
				{
					';'
				});
				if (array.Length >= 2)
				{
					new FrmOperateTuoguanPre(array[1], int.Parse(array[0]))
					{
						StartPosition = FormStartPosition.CenterParent
					}.ShowDialog();
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The initial tags mark the current account "1" and all accounts "0", matching their
		/// images. The toggle handlers and btnTuoguan_Click depend on this starting pair.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeadersDefaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowsDefaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmOperateTuoguan));
			this.label4 = new Label();
			this.picAllAc = new PictureBox();
			this.picCurAc = new PictureBox();
			this.label10 = new Label();
			this.btnTuoguan = new Button();
			this.label1 = new Label();
			this.dgvData = new DataGridView();
			this.txt = new DataGridViewTextBoxColumn();
			this.Opreate = new DataGridViewTextBoxColumn();
			this.panel1 = new Panel();
			((ISupportInitialize)this.picAllAc).BeginInit();
			((ISupportInitialize)this.picCurAc).BeginInit();
			((ISupportInitialize)this.dgvData).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.White;
			this.label4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.ForeColor = Color.Black;
			this.label4.Location = new Point(263, 16);
			this.label4.Margin = new Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(56, 17);
			this.label4.TabIndex = 142;
			this.label4.Text = "全部账号";
			this.label4.Click += new EventHandler(this.picAllAc_Click);
			this.picAllAc.BackColor = Color.White;
			this.picAllAc.Image = Resources.tg_unselect;
			this.picAllAc.Location = new Point(243, 17);
			this.picAllAc.Margin = new Padding(0);
			this.picAllAc.Name = "picAllAc";
			this.picAllAc.Size = new Size(15, 15);
			this.picAllAc.SizeMode = PictureBoxSizeMode.Zoom;
			this.picAllAc.TabIndex = 143;
			this.picAllAc.TabStop = false;
			this.picAllAc.Tag = "0";
			this.picAllAc.Click += new EventHandler(this.picAllAc_Click);
			this.picCurAc.BackColor = Color.White;
			this.picCurAc.Image = Resources.tg_selected;
			this.picCurAc.Location = new Point(71, 18);
			this.picCurAc.Margin = new Padding(0);
			this.picCurAc.Name = "picCurAc";
			this.picCurAc.Size = new Size(15, 15);
			this.picCurAc.SizeMode = PictureBoxSizeMode.Zoom;
			this.picCurAc.TabIndex = 144;
			this.picCurAc.TabStop = false;
			this.picCurAc.Tag = "1";
			this.picCurAc.Click += new EventHandler(this.picCurAc_Click);
			this.label10.AutoSize = true;
			this.label10.BackColor = Color.White;
			this.label10.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label10.ForeColor = Color.Black;
			this.label10.Location = new Point(92, 17);
			this.label10.Margin = new Padding(0);
			this.label10.Name = "label10";
			this.label10.Size = new Size(56, 17);
			this.label10.TabIndex = 141;
			this.label10.Text = "当前账号";
			this.label10.Click += new EventHandler(this.picCurAc_Click);
			this.btnTuoguan.BackgroundImage = Resources.tg_button;
			this.btnTuoguan.BackgroundImageLayout = ImageLayout.Stretch;
			this.btnTuoguan.FlatAppearance.BorderSize = 0;
			this.btnTuoguan.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
			this.btnTuoguan.FlatStyle = FlatStyle.Flat;
			this.btnTuoguan.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btnTuoguan.ForeColor = Color.White;
			this.btnTuoguan.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnTuoguan.Location = new Point(45, 264);
			this.btnTuoguan.Margin = new Padding(0);
			this.btnTuoguan.Name = "btnTuoguan";
			this.btnTuoguan.Size = new Size(300, 40);
			this.btnTuoguan.TabIndex = 187;
			this.btnTuoguan.TabStop = false;
			this.btnTuoguan.Text = "开启托管";
			this.btnTuoguan.UseVisualStyleBackColor = false;
			this.btnTuoguan.Click += new EventHandler(this.btnTuoguan_Click);
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label1.ForeColor = Color.FromArgb(51, 51, 51);
			this.label1.Location = new Point(9, 107);
			this.label1.Margin = new Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(92, 17);
			this.label1.TabIndex = 189;
			this.label1.Text = "功能运行情况:";
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.AllowUserToOrderColumns = true;
			this.dgvData.AllowUserToResizeColumns = false;
			this.dgvData.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = Color.LightBlue;
			this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvData.BackgroundColor = Color.White;
			this.dgvData.BorderStyle = BorderStyle.None;
			this.dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
			this.dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(240, 246, 255);
			dataGridViewCellStyle2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvData.ColumnHeadersHeight = 39;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvData.ColumnHeadersVisible = false;
			this.dgvData.Columns.AddRange(new DataGridViewColumn[]
			{
				this.txt,
				this.Opreate
			});
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = Color.LightGray;
			defaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			defaultCellStyle.ForeColor = SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = Color.FromArgb(238, 238, 238);
			defaultCellStyle.SelectionForeColor = Color.Black;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = defaultCellStyle;
			this.dgvData.EnableHeadersVisualStyles = false;
			this.dgvData.Location = new Point(5, 126);
			this.dgvData.Margin = new Padding(0);
			this.dgvData.Name = "dgvData";
			this.dgvData.ReadOnly = true;
			rowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 246, 255);
			rowHeadersDefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			rowHeadersDefaultCellStyle.ForeColor = SystemColors.WindowText;
			rowHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			rowHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.dgvData.RowHeadersDefaultCellStyle = rowHeadersDefaultCellStyle;
			this.dgvData.RowHeadersVisible = false;
			rowsDefaultCellStyle.BackColor = Color.FromArgb(240, 246, 255);
			this.dgvData.RowsDefaultCellStyle = rowsDefaultCellStyle;
			this.dgvData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.dgvData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			this.dgvData.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dgvData.RowTemplate.Height = 28;
			this.dgvData.ScrollBars = ScrollBars.Vertical;
			this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.ShowEditingIcon = false;
			this.dgvData.Size = new Size(380, 120);
			this.dgvData.TabIndex = 190;
			this.dgvData.CellClick += new DataGridViewCellEventHandler(this.dgvData_CellClick);
			defaultCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle2.ForeColor = Color.Black;
			defaultCellStyle2.SelectionForeColor = Color.Black;
			this.txt.DefaultCellStyle = defaultCellStyle2;
			this.txt.HeaderText = "txt";
			this.txt.Name = "txt";
			this.txt.ReadOnly = true;
			this.txt.Width = 305;
			defaultCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			defaultCellStyle3.ForeColor = Color.FromArgb(72, 139, 255);
			defaultCellStyle3.SelectionForeColor = Color.FromArgb(72, 139, 255);
			this.Opreate.DefaultCellStyle = defaultCellStyle3;
			this.Opreate.HeaderText = "operate";
			this.Opreate.Name = "Opreate";
			this.Opreate.ReadOnly = true;
			this.Opreate.Width = 55;
			this.panel1.BackColor = Color.White;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.picCurAc);
			this.panel1.Controls.Add(this.picAllAc);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(5, 40);
			this.panel1.Margin = new Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(380, 50);
			this.panel1.TabIndex = 191;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(390, 320);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.dgvData);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.btnTuoguan);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmOperateTuoguan";
			this.Text = "选择托管的账户";
			base.Controls.SetChildIndex(this.btnTuoguan, 0);
			base.Controls.SetChildIndex(this.label1, 0);
			base.Controls.SetChildIndex(this.dgvData, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			((ISupportInitialize)this.picAllAc).EndInit();
			((ISupportInitialize)this.picCurAc).EndInit();
			((ISupportInitialize)this.dgvData).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
