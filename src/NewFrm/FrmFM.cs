/*
 * Lists the current account's friends in a grid and narrows the list by gender, by a region
 * substring, by a nickname-or-remark substring and by the date a friend request was agreed. All
 * data comes from shared per-account state in CommonSysPara. Load resolves userName through
 * dicMulName, fills the grid from friendList, and once per account builds listApply from the
 * SQLite apply table through GetAppData. Each filter control flips its Tag between "0" and "1" and
 * then calls FilterData, which rebuilds the grid from friendList and listApply. While lbDateWarn
 * is visible, every handler skips filtering. Grid clicks open a record dialog or a remark editor,
 * and the editor's event writes the new remark back into the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Event;
using LanteNix.Objects;
using LanteNix.Properties;
using LanteNix.SQLHelper.Entry;
using WeChat.NET.BLL;

namespace LanteNix.NewFrm
{
	/// <summary>
	/// Toggle state is kept only in control Tags. Handlers store ints while the designer stores
	/// strings, and both compare equal once FilterData reads them through ToString.
	/// </summary>
	public class FrmFM : Form
	{
		public FrmFM()
		{
			this.InitializeComponent();
			base.Load += this.FrmFM_Load;
		}

		/// <summary>
		/// Runs on every Load. The loadInitDate guard sets both pickers to today only the first
		/// time. The flag is set after those assignments, so the ValueChanged handlers, which check
		/// it, do not filter during this setup.
		/// </summary>
		private void FrmFM_Load(object sender, EventArgs e)
		{
			if (!this.loadInitDate)
			{
				this.dtDateStart.Text = DateTime.Now.ToString("yyyy-MM-dd");
				this.dtDateEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
				this.loadInitDate = true;
			}
			// When the current name has no entry here, userName keeps its previous value, which is
			// empty on the first Load, and the apply-data load below is skipped when dicMulAccount
			// has no entry for that value.
			if (CommonSysPara.dicMulName.ContainsKey(CommonSysPara.mulCurrentName))
			{
				this.userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
				if (CommonSysPara.dicMulAccount[this.userName].friendList.Count > 0)
				{
					this.lbNoDataFlg.Visible = false;
					foreach (var item in CommonSysPara.dicMulAccount[this.userName].friendList)
					{
						this.AddUserToDgv(item as WXUser);
					}
				}
			}
			// isLoadApply makes the database read happen once per account; later Loads reuse the
			// listApply already built.
			if (CommonSysPara.dicMulAccount.ContainsKey(this.userName) && !CommonSysPara.dicMulAccount[this.userName].isLoadApply)
			{
				this.GetAppData();
				CommonSysPara.dicMulAccount[this.userName].isLoadApply = true;
			}
		}

		/// <summary>
		/// Merges apply-table rows into listApply. A row is kept only when column 4 matches a
		/// friend's nickname, and applicants already present by Applier are skipped. Column 3 is
		/// copied as text into AgreeTime, which FilterData matches by its yyyy-MM-dd prefix.
		/// Province, city and sex are copied from the friend record, not from the table.
		/// </summary>
		private void GetAppData()
		{
			DataTable apTable = SqliteBll.GetAllApplyInfo(CommonSysPara.mulCurrentName);
			if (apTable != null && apTable.Rows.Count > 0)
			{
				for (int i = 0; i < apTable.Rows.Count; i++)
				{
					// Matching is by nickname, so when two friends share a nickname the first one
					// in friendList supplies the UserName.
					WXUser wXUser = CommonSysPara.dicMulAccount[this.userName].friendList.Find((object w) => ((WXUser)w).NickName == apTable.Rows[i][4].ToString()) as WXUser;
					if (wXUser != null)
					{
						List<ApplyEntry> listApply = CommonSysPara.dicMulAccount[this.userName].listApply;
						ApplyEntry applyEntry = listApply.Find((ApplyEntry w) => w.Applier == apTable.Rows[i][4].ToString());
						if (applyEntry == null)
						{
							applyEntry = new ApplyEntry();
							applyEntry.User = CommonSysPara.mulCurrentName;
							applyEntry.Applier = wXUser.NickName;
							applyEntry.ApplierUserName = wXUser.UserName;
							applyEntry.AgreeTime = apTable.Rows[i][3].ToString();
							applyEntry.Provence = wXUser.Province;
							applyEntry.City = wXUser.City;
							applyEntry.Sex = wXUser.Sex;
							CommonSysPara.dicMulAccount[this.userName].listApply.Add(applyEntry);
						}
					}
				}
			}
		}

		/// <summary>
		/// Clicking the region panel or its box clears the grey placeholder and switches to black
		/// text. A box that already holds real text is left alone.
		/// </summary>
		private void panelProvence_Click(object sender, EventArgs e)
		{
			if (this.txtProvence.Text == "输入地区搜索")
			{
				this.txtProvence.Focus();
				this.txtProvence.Text = string.Empty;
				this.txtProvence.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// Leaving an empty box restores the grey placeholder. FilterData treats that exact
		/// placeholder as no region filter.
		/// </summary>
		private void panelProvence_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtProvence.Text))
			{
				this.txtProvence.Text = "输入地区搜索";
				this.txtProvence.ForeColor = Color.FromArgb(153, 153, 153);
			}
		}

		/// <summary>
		/// Same placeholder handling as the region box, for the nickname-or-remark search box.
		/// </summary>
		private void panelSearch_Click(object sender, EventArgs e)
		{
			if (this.txtSearch.Text == "输入备注或昵称搜索")
			{
				this.txtSearch.Focus();
				this.txtSearch.Text = string.Empty;
				this.txtSearch.ForeColor = Color.Black;
			}
		}

		private void panelSearch_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtSearch.Text))
			{
				this.txtSearch.Text = "输入备注或昵称搜索";
				this.txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
			}
		}

		/// <summary>
		/// Selecting clears the grid and shows recentList for the current account. Unselecting only
		/// resets the checkbox and leaves the rows as they are. The designer hides this control.
		/// </summary>
		private void picRecent_Click(object sender, EventArgs e)
		{
			if (this.picRecent.Tag.ToString() == "0")
			{
				this.picRecent.Image = Resources.chk_selected;
				this.picRecent.Tag = 1;
				this.dgvData.Rows.Clear();
				this.lbNoDataFlg.Visible = true;
				if (CommonSysPara.dicMulName.ContainsKey(CommonSysPara.mulCurrentName))
				{
					string key = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
					if (CommonSysPara.dicMulAccount[key].recentList.Count > 0)
					{
						this.lbNoDataFlg.Visible = false;
						foreach (var item in CommonSysPara.dicMulAccount[key].recentList)
						{
							this.AddUserToDgv(item as WXUser);
						}
						return;
					}
				}
			}
			else
			{
				this.picRecent.Image = Resources.chk_unselect;
				this.picRecent.Tag = 0;
			}
		}

		/// <summary>
		/// Selects the no-gender option and clears the other two. Clicking it when it is already
		/// selected changes nothing but still refilters.
		/// </summary>
		private void lbNoSex_Click(object sender, EventArgs e)
		{
			if (this.lbNoSex.Tag.ToString() == "0")
			{
				this.lbNoSex.Tag = 1;
				this.lbNoSex.Image = Resources.bgSelectSex;
				this.lbNoSex.ForeColor = Color.White;
				this.lbMale.Tag = 0;
				this.lbMale.Image = null;
				this.lbMale.ForeColor = Color.Black;
				this.lbFerMale.Tag = 0;
				this.lbFerMale.Image = null;
				this.lbFerMale.ForeColor = Color.Black;
			}
			if (!this.lbDateWarn.Visible)
			{
				this.FilterData();
			}
		}

		/// <summary>
		/// Selecting male clears the other two options. Clicking male again falls back to
		/// no-gender, so after any click exactly one of the three Tags is "1".
		/// </summary>
		private void lbMale_Click(object sender, EventArgs e)
		{
			if (this.lbMale.Tag.ToString() == "0")
			{
				this.lbMale.Tag = 1;
				this.lbMale.Image = Resources.bgSelectSex;
				this.lbMale.ForeColor = Color.White;
				this.lbNoSex.Tag = 0;
				this.lbNoSex.Image = null;
				this.lbNoSex.ForeColor = Color.Black;
				this.lbFerMale.Tag = 0;
				this.lbFerMale.Image = null;
				this.lbFerMale.ForeColor = Color.Black;
			}
			else
			{
				this.lbMale.Tag = 0;
				this.lbMale.Image = null;
				this.lbMale.ForeColor = Color.Black;
				this.lbNoSex.Tag = 1;
				this.lbNoSex.Image = Resources.bgSelectSex;
				this.lbNoSex.ForeColor = Color.White;
			}
			if (!this.lbDateWarn.Visible)
			{
				this.FilterData();
			}
		}

		/// <summary>
		/// Mirror of the male handler for the female option.
		/// </summary>
		private void lbFerMale_Click(object sender, EventArgs e)
		{
			if (this.lbFerMale.Tag.ToString() == "0")
			{
				this.lbFerMale.Tag = 1;
				this.lbFerMale.Image = Resources.bgSelectSex;
				this.lbFerMale.ForeColor = Color.White;
				this.lbNoSex.Tag = 0;
				this.lbNoSex.Image = null;
				this.lbNoSex.ForeColor = Color.Black;
				this.lbMale.Tag = 0;
				this.lbMale.Image = null;
				this.lbMale.ForeColor = Color.Black;
			}
			else
			{
				this.lbFerMale.Tag = 0;
				this.lbFerMale.Image = null;
				this.lbFerMale.ForeColor = Color.Black;
				this.lbNoSex.Tag = 1;
				this.lbNoSex.Image = Resources.bgSelectSex;
				this.lbNoSex.ForeColor = Color.White;
			}
			if (!this.lbDateWarn.Visible)
			{
				this.FilterData();
			}
		}

		/// <summary>
		/// Today, three-day and one-week are exclusive. Selecting one while the date warning shows
		/// resets both pickers to today and hides the warning, so filtering can run. Unselecting
		/// leaves the pickers as they are, and FilterData then falls through to the picker range.
		/// </summary>
		private void picToday_Click(object sender, EventArgs e)
		{
			if (this.picToday.Tag.ToString() == "0")
			{
				this.picToday.Image = Resources.chk_selected;
				this.picToday.Tag = 1;
				this.picThreeDay.Image = Resources.chk_unselect;
				this.picThreeDay.Tag = 0;
				this.picOneWeek.Image = Resources.chk_unselect;
				this.picOneWeek.Tag = 0;
				if (this.lbDateWarn.Visible)
				{
					this.dtDateStart.Text = DateTime.Now.ToString("yyyy-MM-dd");
					this.dtDateEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
					this.lbDateWarn.Visible = false;
				}
			}
			else
			{
				this.picToday.Image = Resources.chk_unselect;
				this.picToday.Tag = 0;
			}
			if (!this.lbDateWarn.Visible)
			{
				this.FilterData();
			}
		}

		/// <summary>
		/// Same exclusive toggle as today, for the three-day range.
		/// </summary>
		private void picThreeDay_Click(object sender, EventArgs e)
		{
			if (this.picThreeDay.Tag.ToString() == "0")
			{
				this.picThreeDay.Image = Resources.chk_selected;
				this.picThreeDay.Tag = 1;
				this.picToday.Image = Resources.chk_unselect;
				this.picToday.Tag = 0;
				this.picOneWeek.Image = Resources.chk_unselect;
				this.picOneWeek.Tag = 0;
				if (this.lbDateWarn.Visible)
				{
					this.dtDateStart.Text = DateTime.Now.ToString("yyyy-MM-dd");
					this.dtDateEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
					this.lbDateWarn.Visible = false;
				}
			}
			else
			{
				this.picThreeDay.Image = Resources.chk_unselect;
				this.picThreeDay.Tag = 0;
			}
			if (!this.lbDateWarn.Visible)
			{
				this.FilterData();
			}
		}

		/// <summary>
		/// Same exclusive toggle as today, for the one-week range.
		/// </summary>
		private void picOneWeek_Click(object sender, EventArgs e)
		{
			if (this.picOneWeek.Tag.ToString() == "0")
			{
				this.picOneWeek.Image = Resources.chk_selected;
				this.picOneWeek.Tag = 1;
				this.picToday.Image = Resources.chk_unselect;
				this.picToday.Tag = 0;
				this.picThreeDay.Image = Resources.chk_unselect;
				this.picThreeDay.Tag = 0;
				if (this.lbDateWarn.Visible)
				{
					this.dtDateStart.Text = DateTime.Now.ToString("yyyy-MM-dd");
					this.dtDateEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
					this.lbDateWarn.Visible = false;
				}
			}
			else
			{
				this.picOneWeek.Image = Resources.chk_unselect;
				this.picOneWeek.Tag = 0;
			}
			if (!this.lbDateWarn.Visible)
			{
				this.FilterData();
			}
		}

		/// <summary>
		/// Appends one row. The row Tag keeps UserName, which is passed to the remark editor, and
		/// ID is the 1-based row position. Sex "1" shows one label, and every other value,
		/// including empty, shows the other.
		/// </summary>
		private void AddUserToDgv(WXUser wXUser)
		{
			this.lbNoDataFlg.Visible = false;
			int index = this.dgvData.Rows.Add();
			this.dgvData.Rows[index].Tag = wXUser.UserName;
			this.dgvData.Rows[index].Cells["ID"].Value = index + 1;
			this.dgvData.Rows[index].Cells["NickName"].Value = wXUser.NickName;
			this.dgvData.Rows[index].Cells["Sex"].Value = ((wXUser.Sex == "1") ? "男" : "女");
			this.dgvData.Rows[index].Cells["Provence"].Value = wXUser.Province;
			this.dgvData.Rows[index].Cells["City"].Value = wXUser.City;
			this.dgvData.Rows[index].Cells["Signature"].Value = wXUser.Signature;
			this.dgvData.Rows[index].Cells["Record"].Value = "点击查看详细记录";
			this.dgvData.Rows[index].Cells["Remark"].Value = wXUser.RemarkName;
		}

		/// <summary>
		/// Columns follow the designer order ID, NickName, Sex, Provence, City, Signature, Record,
		/// Remark, Operate. Index 6 is Record, and 7 and 8 are Remark and the edit icon. Header
		/// clicks have RowIndex -1 and are ignored.
		/// </summary>
		private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex >= 6)
			{
				switch (e.ColumnIndex)
				{
				case 6:
				{
					// The record dialog is keyed by account name and the name tb_message logs the
					// friend under, its dicNameUser name (the shown name at login), or the row's
					// nickname for a friend missing there. It is stored in CommonSysPara.frmRecord
					// before being shown modally.
					Dictionary<string, string> logNames = CommonSysPara.dicMulAccount[this.userName].dicNameUser;
					string friendUser = this.dgvData.Rows[e.RowIndex].Tag.ToString();
					FrmFMRecord frmFMRecord = new FrmFMRecord(CommonSysPara.mulCurrentName, logNames.ContainsKey(friendUser) ? logNames[friendUser] : this.dgvData.Rows[e.RowIndex].Cells["NickName"].Value.ToString());
					frmFMRecord.StartPosition = FormStartPosition.CenterParent;
					CommonSysPara.frmRecord = frmFMRecord;
					frmFMRecord.ShowDialog();
					return;
				}
				case 7:
				case 8:
				{
					// An empty remark cell holds null, so it is passed on as an empty string.
					object value = this.dgvData.Rows[e.RowIndex].Cells["Remark"].Value;
					string remark = string.Empty;
					if (value != null)
					{
						remark = value.ToString();
					}
					// The row index goes to the editor and returns in EventRemark.Index, which is
					// how the handler finds the row to update.
					FrmFMModify frmFMModify = new FrmFMModify(e.RowIndex, this.dgvData.Rows[e.RowIndex].Tag.ToString(), remark);
					frmFMModify.StartPosition = FormStartPosition.CenterParent;
					frmFMModify.EventModify += this.frmModify_EventModify;
					frmFMModify.ShowDialog();
					return;
				}
				default:
					return;
				}
			}
		}

		/// <summary>
		/// Only the grid cell changes here. Rows rebuilt later by FilterData take RemarkName from
		/// the WXUser objects in friendList.
		/// </summary>
		private void frmModify_EventModify(object sender, EventRemark e)
		{
			this.dgvData.Rows[e.Index].Cells["Remark"].Value = e.NewRemark;
			(sender as FrmFMModify).Close();
		}

		/// <summary>
		/// Ignores changes made before the first Load setup and a quick range's move to today. When
		/// GetCompare(start, end, 0) passes, the warning hides, and the quick-range boxes are
		/// cleared if the two texts differ. The grid is then refiltered. When it fails, the warning
		/// shows and blocks every other handler from filtering.
		/// </summary>
		private void dtDateStart_ValueChanged(object sender, EventArgs e)
		{
			if (this.loadInitDate && !(this.dtDateStart.Text == DateTime.Now.ToString("yyyy-MM-dd") && (this.picToday.Tag.ToString() == "1" || this.picThreeDay.Tag.ToString() == "1" || this.picOneWeek.Tag.ToString() == "1")))
			{
				if (CommonHelper.GetCompare(this.dtDateStart.Text, this.dtDateEnd.Text, 0))
				{
					this.lbDateWarn.Visible = false;
					if (this.dtDateStart.Text != this.dtDateEnd.Text)
					{
						this.picToday.Tag = 0;
						this.picToday.Image = Resources.chk_unselect;
						this.picThreeDay.Tag = 0;
						this.picThreeDay.Image = Resources.chk_unselect;
						this.picOneWeek.Tag = 0;
						this.picOneWeek.Image = Resources.chk_unselect;
					}
					this.FilterData();
					return;
				}
				this.lbDateWarn.Visible = true;
				this.picToday.Tag = 0;
				this.picToday.Image = Resources.chk_unselect;
				this.picThreeDay.Tag = 0;
				this.picThreeDay.Image = Resources.chk_unselect;
				this.picOneWeek.Tag = 0;
				this.picOneWeek.Image = Resources.chk_unselect;
			}
		}

		/// <summary>
		/// Same as the start handler, except that it also reacts when the new end date is today.
		/// </summary>
		private void dtDateEnd_ValueChanged(object sender, EventArgs e)
		{
			if (this.loadInitDate)
			{
				if (CommonHelper.GetCompare(this.dtDateStart.Text, this.dtDateEnd.Text, 0))
				{
					this.lbDateWarn.Visible = false;
					if (this.dtDateStart.Text != this.dtDateEnd.Text)
					{
						this.picToday.Tag = 0;
						this.picToday.Image = Resources.chk_unselect;
						this.picThreeDay.Tag = 0;
						this.picThreeDay.Image = Resources.chk_unselect;
						this.picOneWeek.Tag = 0;
						this.picOneWeek.Image = Resources.chk_unselect;
					}
					this.FilterData();
					return;
				}
				this.lbDateWarn.Visible = true;
				this.picToday.Tag = 0;
				this.picToday.Image = Resources.chk_unselect;
				this.picThreeDay.Tag = 0;
				this.picThreeDay.Image = Resources.chk_unselect;
				this.picOneWeek.Tag = 0;
				this.picOneWeek.Image = Resources.chk_unselect;
			}
		}

		/// <summary>
		/// Also wired to TextChanged of both text boxes, so every keystroke refilters, including
		/// switches to and from placeholder text.
		/// </summary>
		private void picSearch_Click(object sender, EventArgs e)
		{
			if (!this.lbDateWarn.Visible)
			{
				this.FilterData();
			}
		}

		/// <summary>
		/// Narrows in stages: gender (Sex "1" or "2"), then a nickname or remark substring, then a
		/// region substring on Province or City, then one date branch. flag records whether any
		/// filter is active. With none active, the full list is redrawn only when the grid holds
		/// fewer rows than friendList. Quick ranges take priority, and the picker range applies
		/// unless both pickers show today. Date branches walk listApply and keep only applicants
		/// whose UserName is still in the narrowed list, so friends without an apply entry drop
		/// out.
		/// </summary>
		private void FilterData()
		{
			bool flag = false;
			string sex = string.Empty;
			if (this.lbMale.Tag.ToString() == "1")
			{
				flag = true;
				sex = "1";
			}
			else if (this.lbFerMale.Tag.ToString() == "1")
			{
				flag = true;
				sex = "2";
			}
			else
			{
				flag = false;
				sex = string.Empty;
			}
			string provence = string.Empty;
			if (this.txtProvence.Text != "输入地区搜索" && !string.IsNullOrEmpty(this.txtProvence.Text))
			{
				flag = true;
				provence = this.txtProvence.Text.Trim();
			}
			string txt = string.Empty;
			if (this.txtSearch.Text != "输入备注或昵称搜索" && !string.IsNullOrEmpty(this.txtSearch.Text))
			{
				flag = true;
				txt = this.txtSearch.Text.Trim();
			}
			if (this.picToday.Tag.ToString() == "1" || this.picThreeDay.Tag.ToString() == "1" || this.picOneWeek.Tag.ToString() == "1")
			{
				flag = true;
			}
			else if (this.dtDateStart.Text != this.dtDateEnd.Text || this.dtDateStart.Text != DateTime.Now.ToString("yyyy-MM-dd"))
			{
				flag = true;
			}
			if (!flag)
			{
				var list = CommonSysPara.dicMulAccount[this.userName].friendList;
				if (this.dgvData.Rows.Count < list.Count)
				{
					this.lbNoDataFlg.Visible = false;
					this.dgvData.Rows.Clear();
					foreach (var item in list)
					{
						this.AddUserToDgv(item as WXUser);
					}
				}
				return;
			}
			// FindAll returns new lists, so narrowing never changes the shared friendList.
			List<object> apList = CommonSysPara.dicMulAccount[this.userName].friendList;
			if (!string.IsNullOrEmpty(sex))
			{
				apList = apList.FindAll((object w) => ((WXUser)w).Sex == sex);
			}
			if (apList.Count > 0)
			{
				if (!string.IsNullOrEmpty(txt))
				{
					// Contains is an ordinal, case-sensitive match.
					apList = apList.FindAll((object w) => ((WXUser)w).NickName.Contains(txt) || ((WXUser)w).RemarkName.Contains(txt));
				}
			}
			else
			{
				this.lbNoDataFlg.Visible = true;
				this.dgvData.Rows.Clear();
				return;
			}
			if (apList.Count > 0)
			{
				if (!string.IsNullOrEmpty(provence))
				{
					apList = apList.FindAll((object w) => ((WXUser)w).Province.Contains(provence) || ((WXUser)w).City.Contains(provence));
				}
			}
			else
			{
				this.lbNoDataFlg.Visible = true;
				this.dgvData.Rows.Clear();
				return;
			}
			// Today matches when AgreeTime contains the current date formatted as yyyy-MM-dd.
			if (this.picToday.Tag.ToString() == "1")
			{
				if (apList.Count > 0)
				{
					List<ApplyEntry> accepted = CommonSysPara.dicMulAccount[this.userName].listApply.FindAll((ApplyEntry w) => w.AgreeTime.Contains(DateTime.Now.ToString("yyyy-MM-dd")));
					if (accepted.Count > 0)
					{
						this.dgvData.Rows.Clear();
						foreach (ApplyEntry item in accepted)
						{
							// Rows are added in listApply order, not friendList order, and each
							// apply entry adds at most one row.
							WXUser friend = apList.Find((object w) => ((WXUser)w).UserName == item.ApplierUserName) as WXUser;
							if (friend != null)
							{
								this.AddUserToDgv(friend);
							}
						}
						return;
					}
					this.lbNoDataFlg.Visible = true;
					this.dgvData.Rows.Clear();
					return;
				}
				this.lbNoDataFlg.Visible = true;
				this.dgvData.Rows.Clear();
				return;
			}
			else if (this.picThreeDay.Tag.ToString() == "1")
			{
				if (apList.Count > 0)
				{
					// Three days means today plus the two previous calendar dates, counted by date
					// rather than by hours. Each date is matched as a substring of AgreeTime.
					string today = DateTime.Now.ToString("yyyy-MM-dd");
					string yesToday = DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd");
					string befYestoday = DateTime.Now.AddDays(-2.0).ToString("yyyy-MM-dd");
					List<ApplyEntry> accepted = CommonSysPara.dicMulAccount[this.userName].listApply.FindAll((ApplyEntry w) => w.AgreeTime.Contains(today) || w.AgreeTime.Contains(yesToday) || w.AgreeTime.Contains(befYestoday));
					if (accepted.Count > 0)
					{
						this.dgvData.Rows.Clear();
						foreach (ApplyEntry item in accepted)
						{
							WXUser friend = apList.Find((object w) => ((WXUser)w).UserName == item.ApplierUserName) as WXUser;
							if (friend != null)
							{
								this.AddUserToDgv(friend);
							}
						}
						return;
					}
					this.lbNoDataFlg.Visible = true;
					this.dgvData.Rows.Clear();
					return;
				}
				this.lbNoDataFlg.Visible = true;
				this.dgvData.Rows.Clear();
				return;
			}
			else if (this.picOneWeek.Tag.ToString() == "1")
			{
				if (apList.Count > 0)
				{
					// One week covers today and the six previous calendar dates, seven strings in
					// all.
					string today = DateTime.Now.ToString("yyyy-MM-dd");
					string yesToday = DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd");
					string befYestoday = DateTime.Now.AddDays(-2.0).ToString("yyyy-MM-dd");
					string forthDay = DateTime.Now.AddDays(-3.0).ToString("yyyy-MM-dd");
					string fiveDay = DateTime.Now.AddDays(-4.0).ToString("yyyy-MM-dd");
					string sixeDay = DateTime.Now.AddDays(-5.0).ToString("yyyy-MM-dd");
					string sevenDay = DateTime.Now.AddDays(-6.0).ToString("yyyy-MM-dd");
					List<ApplyEntry> accepted = CommonSysPara.dicMulAccount[this.userName].listApply.FindAll((ApplyEntry w) => w.AgreeTime.Contains(today) || w.AgreeTime.Contains(yesToday) || w.AgreeTime.Contains(befYestoday) || w.AgreeTime.Contains(forthDay) || w.AgreeTime.Contains(fiveDay) || w.AgreeTime.Contains(sixeDay) || w.AgreeTime.Contains(sevenDay));
					if (accepted.Count > 0)
					{
						this.dgvData.Rows.Clear();
						foreach (ApplyEntry item in accepted)
						{
							WXUser friend = apList.Find((object w) => ((WXUser)w).UserName == item.ApplierUserName) as WXUser;
							if (friend != null)
							{
								this.AddUserToDgv(friend);
							}
						}
						return;
					}
					this.lbNoDataFlg.Visible = true;
					this.dgvData.Rows.Clear();
					return;
				}
				this.lbNoDataFlg.Visible = true;
				this.dgvData.Rows.Clear();
				return;
			}
			else if (!(this.dtDateStart.Text == this.dtDateEnd.Text) || !(this.dtDateStart.Text == DateTime.Now.ToString("yyyy-MM-dd")))
			{
				if (apList.Count > 0)
				{
					// Each agree date is checked against the two picker texts, with both ends
					// inclusive.
					List<ApplyEntry> accepted = CommonSysPara.dicMulAccount[this.userName].listApply.FindAll((ApplyEntry w) => this.GetDateCompare(w.AgreeTime, this.dtDateStart.Text, this.dtDateEnd.Text));
					if (accepted.Count > 0)
					{
						this.dgvData.Rows.Clear();
						foreach (ApplyEntry item in accepted)
						{
							WXUser friend = apList.Find((object w) => ((WXUser)w).UserName == item.ApplierUserName) as WXUser;
							if (friend != null)
							{
								this.AddUserToDgv(friend);
							}
						}
						return;
					}
					this.lbNoDataFlg.Visible = true;
					this.dgvData.Rows.Clear();
					return;
				}
				this.lbNoDataFlg.Visible = true;
				this.dgvData.Rows.Clear();
				return;
			}
			else if (apList.Count > 0)
			{
				// Reached only when both pickers show today, no quick range is set and another
				// filter is active. The narrowed list is shown without any date restriction.
				this.dgvData.Rows.Clear();
				if (this.lbNoDataFlg.Visible)
				{
					this.lbNoDataFlg.Visible = false;
				}
				foreach (var friend in apList)
				{
					this.AddUserToDgv(friend as WXUser);
				}
				return;
			}
			else
			{
				this.lbNoDataFlg.Visible = true;
				this.dgvData.Rows.Clear();
			}
		}

		/// <summary>
		/// Compares dates as integers. The first 10 characters of p1 and both bounds lose their
		/// dashes, so yyyy-MM-dd becomes a yyyyMMdd number whose order matches date order. If p2
		/// and p3 are the same day, only agree times on that day pass. p1 must hold at least 10
		/// characters that are digits apart from the dashes; otherwise Substring or int.Parse
		/// throws.
		/// </summary>
		private bool GetDateCompare(string p1, string p2, string p3)
		{
			bool result = false;
			p1 = p1.Substring(0, 10);
			p1 = p1.Replace("-", "");
			p2 = p2.Replace("-", "");
			p3 = p3.Replace("-", "");
			if (int.Parse(p1) >= int.Parse(p2) && int.Parse(p1) <= int.Parse(p3))
			{
				result = true;
			}
			return result;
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
		/// Designer layout. The Tags set here ("1" on the no-gender label, "0" on the other
		/// toggles) define the starting filter state, and every handler except Load is attached
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbNoDataFlg = new Label();
			this.dgvData = new DataGridView();
			this.ID = new DataGridViewTextBoxColumn();
			this.NickName = new DataGridViewTextBoxColumn();
			this.Sex = new DataGridViewTextBoxColumn();
			this.Provence = new DataGridViewTextBoxColumn();
			this.City = new DataGridViewTextBoxColumn();
			this.Signature = new DataGridViewTextBoxColumn();
			this.Record = new DataGridViewTextBoxColumn();
			this.Remark = new DataGridViewTextBoxColumn();
			this.Operate = new DataGridViewImageColumn();
			this.label1 = new Label();
			this.picRecent = new PictureBox();
			this.label2 = new Label();
			this.panelSex = new Panel();
			this.lbMale = new Label();
			this.lbFerMale = new Label();
			this.lbNoSex = new Label();
			this.panelSearch = new Panel();
			this.txtSearch = new TextBox();
			this.picSearch = new PictureBox();
			this.herLine12 = new HerLine();
			this.verLine12 = new VerLine();
			this.verLine13 = new VerLine();
			this.herLine13 = new HerLine();
			this.panelProvence = new Panel();
			this.txtProvence = new TextBox();
			this.herLine8 = new HerLine();
			this.verLine8 = new VerLine();
			this.verLine9 = new VerLine();
			this.herLine9 = new HerLine();
			this.picThreeDay = new PictureBox();
			this.label20 = new Label();
			this.label16 = new Label();
			this.label15 = new Label();
			this.label14 = new Label();
			this.picToday = new PictureBox();
			this.label13 = new Label();
			this.picOneWeek = new PictureBox();
			this.label3 = new Label();
			this.panelDate = new Panel();
			this.herLine17 = new HerLine();
			this.verLine7 = new VerLine();
			this.herLine10 = new HerLine();
			this.verLine6 = new VerLine();
			this.dtDateEnd = new DateTimePicker();
			this.label18 = new Label();
			this.dtDateStart = new DateTimePicker();
			this.lbDateWarn = new Label();
			((ISupportInitialize)this.dgvData).BeginInit();
			((ISupportInitialize)this.picRecent).BeginInit();
			this.panelSex.SuspendLayout();
			this.panelSearch.SuspendLayout();
			((ISupportInitialize)this.picSearch).BeginInit();
			this.panelProvence.SuspendLayout();
			((ISupportInitialize)this.picThreeDay).BeginInit();
			((ISupportInitialize)this.picToday).BeginInit();
			((ISupportInitialize)this.picOneWeek).BeginInit();
			this.panelDate.SuspendLayout();
			base.SuspendLayout();
			this.lbNoDataFlg.AutoSize = true;
			this.lbNoDataFlg.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
			this.lbNoDataFlg.Location = new Point(573, 137);
			this.lbNoDataFlg.Name = "lbNoDataFlg";
			this.lbNoDataFlg.Size = new Size(54, 21);
			this.lbNoDataFlg.TabIndex = 218;
			this.lbNoDataFlg.Text = "暂无数据";
			this.lbNoDataFlg.UseCompatibleTextRendering = true;
			this.dgvData.AllowUserToAddRows = false;
			this.dgvData.AllowUserToDeleteRows = false;
			this.dgvData.AllowUserToOrderColumns = true;
			this.dgvData.AllowUserToResizeColumns = false;
			this.dgvData.AllowUserToResizeRows = false;
			this.dgvData.BackgroundColor = Color.White;
			this.dgvData.BorderStyle = BorderStyle.None;
			this.dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
			this.dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = Color.FromArgb(240, 246, 255);
			dataGridViewCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = Color.FromArgb(153, 153, 153);
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dgvData.ColumnHeadersHeight = 39;
			this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvData.Columns.AddRange(new DataGridViewColumn[]
			{
				this.ID,
				this.NickName,
				this.Sex,
				this.Provence,
				this.City,
				this.Signature,
				this.Record,
				this.Remark,
				this.Operate
			});
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.LightGray;
			dataGridViewCellStyle2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = Color.White;
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 238, 238);
			dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(240, 246, 255);
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvData.EnableHeadersVisualStyles = false;
			this.dgvData.Location = new Point(12, 82);
			this.dgvData.Margin = new Padding(0);
			this.dgvData.Name = "dgvData";
			this.dgvData.ReadOnly = true;
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 246, 255);
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvData.RowHeadersVisible = false;
			DataGridViewCellStyle rowsDefaultCellStyle = new DataGridViewCellStyle
			{
				BackColor = Color.FromArgb(240, 246, 255)
			};
			this.dgvData.RowsDefaultCellStyle = rowsDefaultCellStyle;
			this.dgvData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			this.dgvData.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dgvData.RowTemplate.Height = 39;
			this.dgvData.ScrollBars = ScrollBars.Vertical;
			this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvData.ShowEditingIcon = false;
			this.dgvData.Size = new Size(1172, 470);
			this.dgvData.TabIndex = 216;
			this.dgvData.CellClick += this.dgvData_CellClick;
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			dataGridViewCellStyle4.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = Color.Black;
			dataGridViewCellStyle4.SelectionForeColor = Color.Black;
			this.ID.DefaultCellStyle = dataGridViewCellStyle4;
			this.ID.HeaderText = "序号";
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			this.ID.Width = 58;
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			dataGridViewCellStyle5.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle5.ForeColor = Color.Black;
			dataGridViewCellStyle5.SelectionForeColor = Color.Black;
			this.NickName.DefaultCellStyle = dataGridViewCellStyle5;
			this.NickName.HeaderText = "昵称";
			this.NickName.Name = "NickName";
			this.NickName.ReadOnly = true;
			this.NickName.Width = 252;
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			dataGridViewCellStyle6.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle6.ForeColor = Color.Black;
			dataGridViewCellStyle6.SelectionForeColor = Color.Black;
			this.Sex.DefaultCellStyle = dataGridViewCellStyle6;
			this.Sex.HeaderText = "性别";
			this.Sex.Name = "Sex";
			this.Sex.ReadOnly = true;
			this.Sex.Width = 60;
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			dataGridViewCellStyle7.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle7.ForeColor = Color.Black;
			dataGridViewCellStyle7.SelectionForeColor = Color.Black;
			this.Provence.DefaultCellStyle = dataGridViewCellStyle7;
			this.Provence.HeaderText = "省份";
			this.Provence.Name = "Provence";
			this.Provence.ReadOnly = true;
			this.Provence.Width = 60;
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			dataGridViewCellStyle8.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle8.ForeColor = Color.Black;
			dataGridViewCellStyle8.SelectionForeColor = Color.Black;
			this.City.DefaultCellStyle = dataGridViewCellStyle8;
			this.City.HeaderText = "城市";
			this.City.Name = "City";
			this.City.ReadOnly = true;
			this.City.Width = 60;
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			dataGridViewCellStyle9.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle9.ForeColor = Color.Black;
			dataGridViewCellStyle9.SelectionForeColor = Color.Black;
			this.Signature.DefaultCellStyle = dataGridViewCellStyle9;
			this.Signature.HeaderText = "个性签名";
			this.Signature.Name = "Signature";
			this.Signature.ReadOnly = true;
			this.Signature.Width = 212;
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			dataGridViewCellStyle10.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle10.ForeColor = Color.FromArgb(5, 133, 248);
			dataGridViewCellStyle10.SelectionForeColor = Color.FromArgb(5, 133, 248);
			this.Record.DefaultCellStyle = dataGridViewCellStyle10;
			this.Record.HeaderText = "最新动态";
			this.Record.Name = "Record";
			this.Record.ReadOnly = true;
			this.Record.Width = 160;
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			dataGridViewCellStyle11.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle11.ForeColor = Color.FromArgb(5, 133, 248);
			dataGridViewCellStyle11.SelectionForeColor = Color.FromArgb(5, 133, 248);
			this.Remark.DefaultCellStyle = dataGridViewCellStyle11;
			this.Remark.HeaderText = "备注";
			this.Remark.Name = "Remark";
			this.Remark.ReadOnly = true;
			this.Remark.Width = 200;
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.NullValue = Resources.modify_default;
			dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(238, 238, 238);
			dataGridViewCellStyle12.SelectionForeColor = Color.Transparent;
			this.Operate.DefaultCellStyle = dataGridViewCellStyle12;
			this.Operate.HeaderText = "";
			this.Operate.Image = Resources.modify_default;
			this.Operate.Name = "Operate";
			this.Operate.ReadOnly = true;
			this.Operate.Resizable = DataGridViewTriState.True;
			this.Operate.SortMode = DataGridViewColumnSortMode.Automatic;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label1.ForeColor = Color.Black;
			this.label1.Location = new Point(8, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(90, 21);
			this.label1.TabIndex = 219;
			this.label1.Text = "最近聊天人";
			this.picRecent.Image = Resources.chk_unselect;
			this.picRecent.Location = new Point(111, 12);
			this.picRecent.Margin = new Padding(0);
			this.picRecent.Name = "picRecent";
			this.picRecent.Size = new Size(20, 20);
			this.picRecent.SizeMode = PictureBoxSizeMode.Zoom;
			this.picRecent.TabIndex = 220;
			this.picRecent.TabStop = false;
			this.picRecent.Tag = "0";
			this.picRecent.Visible = false;
			this.picRecent.Click += this.picRecent_Click;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label2.ForeColor = Color.Black;
			this.label2.Location = new Point(134, 14);
			this.label2.Name = "label2";
			this.label2.Size = new Size(68, 17);
			this.label2.TabIndex = 221;
			this.label2.Text = "与我已删除";
			this.label2.Visible = false;
			this.panelSex.BackgroundImage = Resources.bgsex;
			this.panelSex.BackgroundImageLayout = ImageLayout.Zoom;
			this.panelSex.Controls.Add(this.lbMale);
			this.panelSex.Controls.Add(this.lbFerMale);
			this.panelSex.Controls.Add(this.lbNoSex);
			this.panelSex.Location = new Point(52, 42);
			this.panelSex.Margin = new Padding(0);
			this.panelSex.Name = "panelSex";
			this.panelSex.Size = new Size(85, 22);
			this.panelSex.TabIndex = 231;
			this.lbMale.AutoSize = true;
			this.lbMale.BackColor = Color.Transparent;
			this.lbMale.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbMale.ForeColor = Color.Black;
			this.lbMale.Location = new Point(32, 2);
			this.lbMale.Margin = new Padding(0);
			this.lbMale.Name = "lbMale";
			this.lbMale.Size = new Size(20, 17);
			this.lbMale.TabIndex = 70;
			this.lbMale.Tag = "0";
			this.lbMale.Text = "男";
			this.lbMale.Click += this.lbMale_Click;
			this.lbFerMale.AutoSize = true;
			this.lbFerMale.BackColor = Color.Transparent;
			this.lbFerMale.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbFerMale.ForeColor = Color.Black;
			this.lbFerMale.Location = new Point(52, 2);
			this.lbFerMale.Margin = new Padding(0);
			this.lbFerMale.Name = "lbFerMale";
			this.lbFerMale.Size = new Size(20, 17);
			this.lbFerMale.TabIndex = 69;
			this.lbFerMale.Tag = "0";
			this.lbFerMale.Text = "女";
			this.lbFerMale.Click += this.lbFerMale_Click;
			this.lbNoSex.AutoSize = true;
			this.lbNoSex.BackColor = Color.Transparent;
			this.lbNoSex.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbNoSex.ForeColor = Color.White;
			this.lbNoSex.Image = Resources.bgSelectSex;
			this.lbNoSex.Location = new Point(12, 2);
			this.lbNoSex.Margin = new Padding(0);
			this.lbNoSex.Name = "lbNoSex";
			this.lbNoSex.Size = new Size(20, 17);
			this.lbNoSex.TabIndex = 217;
			this.lbNoSex.Tag = "1";
			this.lbNoSex.Text = "不限";
			this.lbNoSex.Click += this.lbNoSex_Click;
			this.panelSearch.Controls.Add(this.txtSearch);
			this.panelSearch.Controls.Add(this.picSearch);
			this.panelSearch.Controls.Add(this.herLine12);
			this.panelSearch.Controls.Add(this.verLine12);
			this.panelSearch.Controls.Add(this.verLine13);
			this.panelSearch.Controls.Add(this.herLine13);
			this.panelSearch.Location = new Point(946, 32);
			this.panelSearch.Margin = new Padding(0);
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new Size(233, 40);
			this.panelSearch.TabIndex = 230;
			this.panelSearch.Click += this.panelSearch_Click;
			this.panelSearch.Leave += this.panelSearch_Leave;
			this.txtSearch.BorderStyle = BorderStyle.None;
			this.txtSearch.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
			this.txtSearch.Location = new Point(17, 12);
			this.txtSearch.Margin = new Padding(3, 0, 0, 0);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new Size(116, 16);
			this.txtSearch.TabIndex = 84;
			this.txtSearch.TabStop = false;
			this.txtSearch.Text = "输入备注或昵称搜索";
			this.txtSearch.Click += this.panelSearch_Click;
			this.txtSearch.TextChanged += this.picSearch_Click;
			this.txtSearch.Leave += this.panelSearch_Leave;
			this.picSearch.Image = Resources.icon_seach_2x;
			this.picSearch.Location = new Point(200, 10);
			this.picSearch.Margin = new Padding(0);
			this.picSearch.Name = "picSearch";
			this.picSearch.Size = new Size(20, 20);
			this.picSearch.SizeMode = PictureBoxSizeMode.Zoom;
			this.picSearch.TabIndex = 63;
			this.picSearch.TabStop = false;
			this.picSearch.Click += this.picSearch_Click;
			this.herLine12.Dock = DockStyle.Right;
			this.herLine12.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine12.Location = new Point(232, 1);
			this.herLine12.Margin = new Padding(0);
			this.herLine12.Name = "herLine12";
			this.herLine12.PenWidth = 1;
			this.herLine12.Size = new Size(1, 38);
			this.herLine12.TabIndex = 3;
			this.herLine12.Text = "herLine12";
			this.verLine12.Dock = DockStyle.Bottom;
			this.verLine12.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine12.Location = new Point(1, 39);
			this.verLine12.Margin = new Padding(0);
			this.verLine12.Name = "verLine12";
			this.verLine12.PenWidth = 1;
			this.verLine12.Size = new Size(232, 1);
			this.verLine12.TabIndex = 2;
			this.verLine12.Text = "verLine12";
			this.verLine13.Dock = DockStyle.Top;
			this.verLine13.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine13.Location = new Point(1, 0);
			this.verLine13.Margin = new Padding(0);
			this.verLine13.Name = "verLine13";
			this.verLine13.PenWidth = 1;
			this.verLine13.Size = new Size(232, 1);
			this.verLine13.TabIndex = 1;
			this.verLine13.Text = "verLine13";
			this.herLine13.Dock = DockStyle.Left;
			this.herLine13.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine13.Location = new Point(0, 0);
			this.herLine13.Margin = new Padding(0);
			this.herLine13.Name = "herLine13";
			this.herLine13.PenWidth = 1;
			this.herLine13.Size = new Size(1, 40);
			this.herLine13.TabIndex = 0;
			this.herLine13.Text = "herLine13";
			this.panelProvence.Controls.Add(this.txtProvence);
			this.panelProvence.Controls.Add(this.herLine8);
			this.panelProvence.Controls.Add(this.verLine8);
			this.panelProvence.Controls.Add(this.verLine9);
			this.panelProvence.Controls.Add(this.herLine9);
			this.panelProvence.Location = new Point(806, 32);
			this.panelProvence.Margin = new Padding(0);
			this.panelProvence.Name = "panelProvence";
			this.panelProvence.Size = new Size(122, 40);
			this.panelProvence.TabIndex = 229;
			this.panelProvence.Click += this.panelProvence_Click;
			this.panelProvence.Leave += this.panelProvence_Leave;
			this.txtProvence.BorderStyle = BorderStyle.None;
			this.txtProvence.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.txtProvence.ForeColor = Color.FromArgb(153, 153, 153);
			this.txtProvence.Location = new Point(12, 12);
			this.txtProvence.Margin = new Padding(3, 0, 0, 0);
			this.txtProvence.Name = "txtProvence";
			this.txtProvence.Size = new Size(104, 16);
			this.txtProvence.TabIndex = 86;
			this.txtProvence.TabStop = false;
			this.txtProvence.Text = "输入地区搜索";
			this.txtProvence.Click += this.panelProvence_Click;
			this.txtProvence.TextChanged += this.picSearch_Click;
			this.txtProvence.Leave += this.panelProvence_Leave;
			this.herLine8.Dock = DockStyle.Right;
			this.herLine8.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine8.Location = new Point(121, 1);
			this.herLine8.Margin = new Padding(0);
			this.herLine8.Name = "herLine8";
			this.herLine8.PenWidth = 1;
			this.herLine8.Size = new Size(1, 38);
			this.herLine8.TabIndex = 3;
			this.herLine8.Text = "herLine8";
			this.verLine8.Dock = DockStyle.Bottom;
			this.verLine8.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine8.Location = new Point(1, 39);
			this.verLine8.Margin = new Padding(0);
			this.verLine8.Name = "verLine8";
			this.verLine8.PenWidth = 1;
			this.verLine8.Size = new Size(121, 1);
			this.verLine8.TabIndex = 2;
			this.verLine8.Text = "verLine8";
			this.verLine9.Dock = DockStyle.Top;
			this.verLine9.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine9.Location = new Point(1, 0);
			this.verLine9.Margin = new Padding(0);
			this.verLine9.Name = "verLine9";
			this.verLine9.PenWidth = 1;
			this.verLine9.Size = new Size(121, 1);
			this.verLine9.TabIndex = 1;
			this.verLine9.Text = "verLine9";
			this.herLine9.Dock = DockStyle.Left;
			this.herLine9.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine9.Location = new Point(0, 0);
			this.herLine9.Margin = new Padding(0);
			this.herLine9.Name = "herLine9";
			this.herLine9.PenWidth = 1;
			this.herLine9.Size = new Size(1, 40);
			this.herLine9.TabIndex = 0;
			this.herLine9.Text = "herLine9";
			this.picThreeDay.Image = Resources.chk_unselect;
			this.picThreeDay.Location = new Point(273, 44);
			this.picThreeDay.Margin = new Padding(0);
			this.picThreeDay.Name = "picThreeDay";
			this.picThreeDay.Size = new Size(20, 20);
			this.picThreeDay.SizeMode = PictureBoxSizeMode.Zoom;
			this.picThreeDay.TabIndex = 228;
			this.picThreeDay.TabStop = false;
			this.picThreeDay.Tag = "0";
			this.picThreeDay.Click += this.picThreeDay_Click;
			this.label20.AutoSize = true;
			this.label20.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label20.ForeColor = Color.Black;
			this.label20.Location = new Point(14, 46);
			this.label20.Margin = new Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new Size(44, 17);
			this.label20.TabIndex = 227;
			this.label20.Text = "通过人";
			this.label16.AutoSize = true;
			this.label16.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label16.ForeColor = Color.Black;
			this.label16.Location = new Point(757, 45);
			this.label16.Margin = new Padding(0);
			this.label16.Name = "label16";
			this.label16.Size = new Size(49, 17);
			this.label16.TabIndex = 226;
			this.label16.Text = "输入地区";
			this.label15.AutoSize = true;
			this.label15.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label15.ForeColor = Color.Black;
			this.label15.Location = new Point(234, 46);
			this.label15.Margin = new Padding(0);
			this.label15.Name = "label15";
			this.label15.Size = new Size(32, 17);
			this.label15.TabIndex = 225;
			this.label15.Text = "三天";
			this.label14.AutoSize = true;
			this.label14.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label14.ForeColor = Color.Black;
			this.label14.Location = new Point(295, 45);
			this.label14.Margin = new Padding(0);
			this.label14.Name = "label14";
			this.label14.Size = new Size(32, 17);
			this.label14.TabIndex = 224;
			this.label14.Text = "最近";
			this.picToday.Image = Resources.chk_unselect;
			this.picToday.Location = new Point(212, 44);
			this.picToday.Margin = new Padding(0);
			this.picToday.Name = "picToday";
			this.picToday.Size = new Size(20, 20);
			this.picToday.SizeMode = PictureBoxSizeMode.Zoom;
			this.picToday.TabIndex = 223;
			this.picToday.TabStop = false;
			this.picToday.Tag = "0";
			this.picToday.Click += this.picToday_Click;
			this.label13.AutoSize = true;
			this.label13.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label13.ForeColor = Color.Black;
			this.label13.Location = new Point(148, 45);
			this.label13.Name = "label13";
			this.label13.Size = new Size(68, 17);
			this.label13.TabIndex = 222;
			this.label13.Text = "通过时间：";
			this.picOneWeek.Image = Resources.chk_unselect;
			this.picOneWeek.Location = new Point(339, 45);
			this.picOneWeek.Margin = new Padding(0);
			this.picOneWeek.Name = "picOneWeek";
			this.picOneWeek.Size = new Size(20, 20);
			this.picOneWeek.SizeMode = PictureBoxSizeMode.Zoom;
			this.picOneWeek.TabIndex = 233;
			this.picOneWeek.TabStop = false;
			this.picOneWeek.Tag = "0";
			this.picOneWeek.Click += this.picOneWeek_Click;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label3.ForeColor = Color.Black;
			this.label3.Location = new Point(361, 46);
			this.label3.Margin = new Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(32, 17);
			this.label3.TabIndex = 232;
			this.label3.Text = "一周";
			this.panelDate.Controls.Add(this.herLine17);
			this.panelDate.Controls.Add(this.verLine7);
			this.panelDate.Controls.Add(this.herLine10);
			this.panelDate.Controls.Add(this.verLine6);
			this.panelDate.Controls.Add(this.dtDateEnd);
			this.panelDate.Controls.Add(this.label18);
			this.panelDate.Controls.Add(this.dtDateStart);
			this.panelDate.Location = new Point(405, 33);
			this.panelDate.Margin = new Padding(0);
			this.panelDate.Name = "panelDate";
			this.panelDate.Size = new Size(204, 40);
			this.panelDate.TabIndex = 234;
			this.herLine17.Dock = DockStyle.Right;
			this.herLine17.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine17.Location = new Point(203, 1);
			this.herLine17.Margin = new Padding(0);
			this.herLine17.Name = "herLine17";
			this.herLine17.PenWidth = 1;
			this.herLine17.Size = new Size(1, 38);
			this.herLine17.TabIndex = 216;
			this.herLine17.TabStop = false;
			this.herLine17.Text = "herLine17";
			this.verLine7.Dock = DockStyle.Bottom;
			this.verLine7.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine7.Location = new Point(1, 39);
			this.verLine7.Margin = new Padding(0);
			this.verLine7.Name = "verLine7";
			this.verLine7.PenWidth = 1;
			this.verLine7.Size = new Size(203, 1);
			this.verLine7.TabIndex = 215;
			this.verLine7.TabStop = false;
			this.verLine7.Tag = "0";
			this.verLine7.Text = "verLine7";
			this.herLine10.Dock = DockStyle.Left;
			this.herLine10.ForeColor = Color.FromArgb(222, 222, 222);
			this.herLine10.Location = new Point(0, 1);
			this.herLine10.Margin = new Padding(0);
			this.herLine10.Name = "herLine10";
			this.herLine10.PenWidth = 1;
			this.herLine10.Size = new Size(1, 39);
			this.herLine10.TabIndex = 214;
			this.herLine10.Text = "herLine10";
			this.verLine6.Dock = DockStyle.Top;
			this.verLine6.ForeColor = Color.FromArgb(222, 222, 222);
			this.verLine6.Location = new Point(0, 0);
			this.verLine6.Margin = new Padding(0);
			this.verLine6.Name = "verLine6";
			this.verLine6.PenWidth = 1;
			this.verLine6.Size = new Size(204, 1);
			this.verLine6.TabIndex = 213;
			this.verLine6.Tag = "0";
			this.verLine6.Text = "verLine6";
			this.dtDateEnd.Checked = false;
			this.dtDateEnd.CustomFormat = "yyyy-MM-dd";
			this.dtDateEnd.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dtDateEnd.Format = DateTimePickerFormat.Custom;
			this.dtDateEnd.Location = new Point(109, 9);
			this.dtDateEnd.Margin = new Padding(0);
			this.dtDateEnd.Name = "dtDateEnd";
			this.dtDateEnd.Size = new Size(86, 23);
			this.dtDateEnd.TabIndex = 212;
			this.dtDateEnd.ValueChanged += this.dtDateEnd_ValueChanged;
			this.label18.AutoSize = true;
			this.label18.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label18.ForeColor = Color.Black;
			this.label18.Location = new Point(89, 12);
			this.label18.Margin = new Padding(0);
			this.label18.Name = "label18";
			this.label18.Size = new Size(20, 17);
			this.label18.TabIndex = 211;
			this.label18.Text = "--";
			this.dtDateStart.CustomFormat = "yyyy-MM-dd";
			this.dtDateStart.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.dtDateStart.Format = DateTimePickerFormat.Custom;
			this.dtDateStart.Location = new Point(3, 9);
			this.dtDateStart.Margin = new Padding(0);
			this.dtDateStart.Name = "dtDateStart";
			this.dtDateStart.Size = new Size(86, 23);
			this.dtDateStart.TabIndex = 211;
			this.dtDateStart.Value = new DateTime(2018, 2, 28, 0, 0, 0, 0);
			this.dtDateStart.ValueChanged += this.dtDateStart_ValueChanged;
			this.lbDateWarn.AutoSize = true;
			this.lbDateWarn.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lbDateWarn.ForeColor = Color.Red;
			this.lbDateWarn.Location = new Point(612, 44);
			this.lbDateWarn.Name = "lbDateWarn";
			this.lbDateWarn.Size = new Size(137, 17);
			this.lbDateWarn.TabIndex = 236;
			this.lbDateWarn.Text = "开始日期不能大于结束日期";
			this.lbDateWarn.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(1200, 570);
			base.Controls.Add(this.lbDateWarn);
			base.Controls.Add(this.panelDate);
			base.Controls.Add(this.picOneWeek);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.panelSex);
			base.Controls.Add(this.panelSearch);
			base.Controls.Add(this.panelProvence);
			base.Controls.Add(this.picThreeDay);
			base.Controls.Add(this.label20);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.picToday);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.picRecent);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.lbNoDataFlg);
			base.Controls.Add(this.dgvData);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "FrmFM";
			this.Text = "FrmFM";
			((ISupportInitialize)this.dgvData).EndInit();
			((ISupportInitialize)this.picRecent).EndInit();
			this.panelSex.ResumeLayout(false);
			this.panelSex.PerformLayout();
			this.panelSearch.ResumeLayout(false);
			this.panelSearch.PerformLayout();
			((ISupportInitialize)this.picSearch).EndInit();
			this.panelProvence.ResumeLayout(false);
			this.panelProvence.PerformLayout();
			((ISupportInitialize)this.picThreeDay).EndInit();
			((ISupportInitialize)this.picToday).EndInit();
			((ISupportInitialize)this.picOneWeek).EndInit();
			this.panelDate.ResumeLayout(false);
			this.panelDate.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Key into dicMulAccount, resolved from dicMulName on Load. Every handler reaches the
		/// account's lists through it.
		/// </summary>
		private string userName = string.Empty;

		/// <summary>
		/// False until Load first sets both pickers to today. The ValueChanged handlers do nothing
		/// while it is false.
		/// </summary>
		private bool loadInitDate;

		private IContainer components;

		private Label lbNoDataFlg;

		private DataGridView dgvData;

		private Label label1;

		private PictureBox picRecent;

		private Label label2;

		private Panel panelSex;

		private Label lbMale;

		private Label lbFerMale;

		private Label lbNoSex;

		private Panel panelSearch;

		private TextBox txtSearch;

		private PictureBox picSearch;

		private HerLine herLine12;

		private VerLine verLine12;

		private VerLine verLine13;

		private HerLine herLine13;

		private Panel panelProvence;

		private TextBox txtProvence;

		private HerLine herLine8;

		private VerLine verLine8;

		private VerLine verLine9;

		private HerLine herLine9;

		private PictureBox picThreeDay;

		private Label label20;

		private Label label16;

		private Label label15;

		private Label label14;

		private PictureBox picToday;

		private Label label13;

		private PictureBox picOneWeek;

		private Label label3;

		private Panel panelDate;

		private HerLine herLine17;

		private VerLine verLine7;

		private HerLine herLine10;

		private VerLine verLine6;

		private DateTimePicker dtDateEnd;

		private Label label18;

		private DateTimePicker dtDateStart;

		private DataGridViewTextBoxColumn ID;

		private DataGridViewTextBoxColumn NickName;

		private DataGridViewTextBoxColumn Sex;

		private DataGridViewTextBoxColumn Provence;

		private DataGridViewTextBoxColumn City;

		private DataGridViewTextBoxColumn Signature;

		private DataGridViewTextBoxColumn Record;

		private DataGridViewTextBoxColumn Remark;

		private DataGridViewImageColumn Operate;

		/// <summary>
		/// Shown while the picker range fails the GetCompare check. While it is visible, the
		/// gender, quick-range and search handlers skip FilterData.
		/// </summary>
		private Label lbDateWarn;
	}
}
