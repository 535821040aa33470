/*
 * Implements the per-account settings screen for automatic keyword replies to selected contacts,
 * with a contact grid on the left and a rule grid on the right. Load merges the stored per-account
 * records into the shared account object in CommonSysPara.dicMulAccount once per account, then
 * fills both grids from that shared state and from the rule table. Row and cell Tags carry the
 * state: a rule row's Tag is its id, a Status cell's Tag is 1 or 0, and a contact row's Tag is the
 * UserName. Each click handler keeps listResFris, listResFriRule, listResHelp and the SQLite
 * records in step with those Tags. The child dialogs report back through events, and each handler
 * closes the dialog that raised it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.Objects;
using WeChat.NET.BLL;
using LanteNix.SQLHelper.Entry;
using LanteNix.NewFrm;
using LanteNix.Controls;
using LanteNix.Properties;

namespace LanteNix.NewFrm
{
	public class FrmRespondFriKey : Form
	{
		/// <summary>
		/// Key into CommonSysPara.dicMulAccount, resolved in Load from dicMulName[mulCurrentName];
		/// every account lookup in this form depends on it being set first.
		/// </summary>
		private string userName;

		/// <summary>
		/// Every rule read from the rule table in Load plus rules added here; the rule search
		/// filters this list rather than the grid, so searching can restore rows the grid no longer
		/// shows.
		/// </summary>
		private List<Rules> ruleList;

		private IContainer components;

		private Label label2;

		private Label label12;

		private Button btnFriSele;

		private Button btnNewRule;

		private Panel panelGrouRuleSearch;

		private TextBox txtRuleSearch;

		private PictureBox picGrouRuleSearch;

		private HerLine herLine8;

		private VerLine verLine8;

		private VerLine verLine9;

		private HerLine herLine9;

		/// <summary>
		/// Rule grid; column positions 5, 6 and 7 (Edit, Del, Status) are what
		/// dgvGrouRule_CellClick switches on, so reordering the designer columns changes which
		/// action a click runs.
		/// </summary>
		private DataGridView dgvRuleData;

		private Label lbNoDataFlg;

		/// <summary>
		/// Contact grid; column 4 is the delete column checked in dgvGroupData_CellClick.
		/// </summary>
		private DataGridView dgvFriData;

		private Label lbNoRule;

		private PictureBox picStopFunc;

		private Label lbStopFunc;

		private VerLine verLineTop;

		private Panel panelName;

		private TextBox txtName;

		private PictureBox picNameSearch;

		private HerLine herLine1;

		private VerLine verLine1;

		private VerLine verLine2;

		private HerLine herLine2;

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

		private DataGridViewTextBoxColumn NickName;

		private DataGridViewTextBoxColumn RemarkName;

		private DataGridViewTextBoxColumn Sex;

		private DataGridViewTextBoxColumn oper;

		private PictureBox picOpAll;

		private DataGridViewTextBoxColumn ID;

		private DataGridViewTextBoxColumn RuleName;

		private DataGridViewTextBoxColumn Key;

		private DataGridViewTextBoxColumn Resp;

		private DataGridViewTextBoxColumn MatchType;

		private DataGridViewTextBoxColumn Edit;

		private DataGridViewTextBoxColumn Del;

		private DataGridViewImageColumn Status;

		private Label lbSelAll;

		private Label lbSelNo;

		private Label lbStartRes;

		private PictureBox picStartRes;

		/// <summary>
		/// Fields are set before InitializeComponent, and the Load handler is attached after it, so
		/// all the grids and icons exist when Load fills them.
		/// </summary>
		public FrmRespondFriKey()
		{
			userName = string.Empty;
			ruleList = new List<Rules>();
			components = null;
			InitializeComponent();
			Load += new EventHandler(FrmRespondKey_Load);
		}

		/// <summary>
		/// Sets the two toggles from the account flags, loads the stored type-0 records into the
		/// account lists on the first visit only (isLoadFriRes), then fills the contact grid and
		/// the rule grid.
		/// </summary>
		private void FrmRespondKey_Load(object sender, EventArgs e)
		{
			CommonHelper.SetButton(btnFriSele);
			CommonHelper.SetButton(btnNewRule);
			// userName must be resolved before any dicMulAccount access below or in later
			// handlers.
			userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
			// The designer starts the feature toggle as on, so only the off case needs changing
			// here.
			if (!CommonSysPara.dicMulAccount[userName].resFriFlg)
			{
				lbStopFunc.Text = "功能已关闭";
				picStopFunc.Image = Resources.iconF_Close;
				picStopFunc.Tag = 0;
			}
			if (CommonSysPara.dicMulAccount[userName].respondUinFlg)
			{
				picStartRes.Tag = 1;
				picStartRes.Image = Resources.iconS_S_on;
			}
			// isLoadFriRes stops a second opening of the form from appending the same records to
			// listResHelp again.
			if (!CommonSysPara.dicMulAccount[userName].isLoadFriRes)
			{
				DataTable resHelperByFlg = SqliteBll.GetResHelperByFlg(CommonSysPara.mulCurrentName, 0);
				if (resHelperByFlg.Rows.Count > 0)
				{
					for (int i = 0; i < resHelperByFlg.Rows.Count; i++)
					{
						// Only the first record's column 5 holds the selected contacts, as
						// '#'-joined nicknames, for example "Ann#Bob" gives two lookups; each name
						// is matched against friendList by NickName and the friend's UserName is
						// stored.
						if (i == 0)
						{
							string[] selects = resHelperByFlg.Rows[i][5].ToString().Split(new string[1]
							{
								"#"
							}, StringSplitOptions.None);
							if (selects.Length > 0)
							{
								for (int j = 0; j < selects.Length; j++)
								{
									WXUser wXUser = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find((object w) => (w as WXUser).NickName == selects[j]);
									if (wXUser != null)
									{
										// The Contains check keeps listResFris free of duplicates
										// when two friends share a nickname or a name repeats.
										if (!CommonSysPara.dicMulAccount[userName].listResFris.Contains(wXUser.UserName))
										{
											CommonSysPara.dicMulAccount[userName].listResFris.Add(wXUser.UserName);
										}
									}
								}
							}
						}
						ResHelper item = new ResHelper
						{
							Id = int.Parse(resHelperByFlg.Rows[i][0].ToString()),
							Rules = resHelperByFlg.Rows[i][2].ToString(),
							Type = resHelperByFlg.Rows[i][3].ToString()
						};
						// Column 4 equal to "1" marks the rule as enabled, and the rule id string
						// from column 2 goes into listResFriRule, which AddRuleToDgv reads to pick
						// the Status icon.
						if (resHelperByFlg.Rows[i][4].ToString() == "1" && !CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(item.Rules))
						{
							CommonSysPara.dicMulAccount[userName].listResFriRule.Add(item.Rules);
						}
						CommonSysPara.dicMulAccount[userName].listResHelp.Add(item);
					}
				}
				CommonSysPara.dicMulAccount[userName].isLoadFriRes = true;
			}
			if (CommonSysPara.dicMulAccount[userName].listResFris.Count > 0)
			{
				lbNoDataFlg.Visible = false;
				// Rows follow friendList order, not the order of the stored selection.
				foreach (object friend in CommonSysPara.dicMulAccount[userName].friendList)
				{
					WXUser user = friend as WXUser;
					if (CommonSysPara.dicMulAccount[userName].listResFris.Contains(user.UserName))
					{
						AddGroupToDgv(user);
					}
				}
			}
			// Rules come from the rule table for all accounts; AddRuleToDgv drops rows whose
			// content belongs to another account.
			DataTable allRuleResp = SqliteBll.GetAllRuleResp();
			if (allRuleResp.Rows.Count > 0)
			{
				lbNoRule.Visible = false;
				for (int k = 0; k < allRuleResp.Rows.Count; k++)
				{
					Rules rules = new Rules();
					rules.Id = allRuleResp.Rows[k][0].ToString();
					rules.RuleName = allRuleResp.Rows[k][1].ToString();
					rules.RuleKey = allRuleResp.Rows[k][2].ToString();
					rules.RuleContent = allRuleResp.Rows[k][3].ToString();
					// int.Parse throws when column 4 is empty or not numeric, which would abort
					// the rest of Load.
					rules.MatchType = int.Parse(allRuleResp.Rows[k][4].ToString());
					ruleList.Add(rules);
					AddRuleToDgv(rules);
				}
				// Clearing CurrentCell leaves no row shown as selected after filling.
				dgvRuleData.CurrentCell = null;
			}
		}

		/// <summary>
		/// Clearing the placeholder on first click, and restoring it in panelName_Leave, lets the
		/// search handler tell placeholder text from a real query by exact string comparison.
		/// </summary>
		private void panelName_Click(object sender, EventArgs e)
		{
			if (txtName.Text == "搜索部分关键字")
			{
				txtName.Focus();
				txtName.Text = string.Empty;
				txtName.ForeColor = Color.Black;
			}
		}

		private void panelName_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtName.Text))
			{
				txtName.Text = "搜索部分关键字";
				txtName.ForeColor = Color.FromArgb(153, 153, 153);
			}
		}

		/// <summary>
		/// Adds one rule row, with its id in the row Tag as an int and the Status icon and Tag set
		/// from listResFriRule membership. MatchType 0 shows the exact label and any other value
		/// the fuzzy label.
		/// </summary>
		private void AddRuleToDgv(Rules rule)
		{
			int index = dgvRuleData.Rows.Add();
			dgvRuleData.Rows[index].Tag = int.Parse(rule.Id);
			if (CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(rule.Id))
			{
				dgvRuleData.Rows[index].Cells["Status"].Value = Resources.iconS_S_on;
				dgvRuleData.Rows[index].Cells["Status"].Tag = 1;
			}
			else
			{
				dgvRuleData.Rows[index].Cells["Status"].Value = Resources.iconS_S__Close;
				dgvRuleData.Rows[index].Cells["Status"].Tag = 0;
			}
			// The ID cell is the 1-based display position, not the database id; for example, the
			// third row added shows 3.
			dgvRuleData.Rows[index].Cells["ID"].Value = index + 1;
			dgvRuleData.Rows[index].Cells["RuleName"].Value = rule.RuleName;
			dgvRuleData.Rows[index].Cells["Key"].Value = rule.RuleKey;
			dgvRuleData.Rows[index].Cells["Resp"].Value = rule.RuleContent;
			if (rule.MatchType == 0)
			{
				dgvRuleData.Rows[index].Cells["MatchType"].Value = "精准";
			}
			else
			{
				dgvRuleData.Rows[index].Cells["MatchType"].Value = "模糊";
			}
			dgvRuleData.Rows[index].Cells["Edit"].Value = "修改";
			dgvRuleData.Rows[index].Cells["Del"].Value = "删除";
			// Content with at least three '#' parts is special: when a fourth part equals
			// mulCurrentName, for example "x#y#z#acct", the cell shows "x...y" and keeps "z" in
			// the Resp Tag.
			if (rule.RuleContent.Contains("#"))
			{
				string[] array = rule.RuleContent.Split('#');
				if (array.Length >= 3)
				{
					if (array.Length > 3 && array[3] == CommonSysPara.mulCurrentName)
					{
						dgvRuleData.Rows[index].Cells["Resp"].Value = array[0] + "..." + array[1];
						dgvRuleData.Rows[index].Cells["Resp"].Tag = array[2];
					}
					// A '#' rule whose content never mentions the current account is removed
					// again; the next Rows.Add reuses that index, so ID numbers stay consecutive.
					if (!rule.RuleContent.Contains(CommonSysPara.mulCurrentName))
					{
						dgvRuleData.Rows.RemoveAt(index);
					}
				}
			}
		}

		/// <summary>
		/// String-based variant: p1 to p3 fill name, key and reply, p4 equal to "0" shows exact
		/// match, the ID cell gets the zero-based index, and Status uses the checkbox images
		/// instead of the switch icons.
		/// </summary>
		private void AddRuleToDgv(string id, string p1, string p2, string p3, string p4)
		{
			int index = dgvRuleData.Rows.Add();
			dgvRuleData.Rows[index].Tag = int.Parse(id);
			if (CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(id))
			{
				dgvRuleData.Rows[index].Cells["Status"].Value = Resources.chk_selected;
				dgvRuleData.Rows[index].Cells["Status"].Tag = 1;
			}
			else
			{
				dgvRuleData.Rows[index].Cells["Status"].Value = Resources.chk_unselect;
				dgvRuleData.Rows[index].Cells["Status"].Tag = 0;
			}
			dgvRuleData.Rows[index].Cells["ID"].Value = index;
			dgvRuleData.Rows[index].Cells["RuleName"].Value = p1;
			dgvRuleData.Rows[index].Cells["Key"].Value = p2;
			dgvRuleData.Rows[index].Cells["Resp"].Value = p3;
			if (p4 == "0")
			{
				dgvRuleData.Rows[index].Cells["MatchType"].Value = "精准";
			}
			else
			{
				dgvRuleData.Rows[index].Cells["MatchType"].Value = "模糊";
			}
			dgvRuleData.Rows[index].Cells["Edit"].Value = "修改";
		}

		/// <summary>
		/// Adds one contact row; the row Tag keeps the UserName that dgvGroupData_CellClick removes
		/// from listResFris. Sex "1" shows the male label and any other value the female label.
		/// </summary>
		private void AddGroupToDgv(WXUser userTemp)
		{
			int index = dgvFriData.Rows.Add();
			dgvFriData.Rows[index].Tag = userTemp.UserName;
			dgvFriData.Rows[index].Cells[0].Value = index + 1;
			dgvFriData.Rows[index].Cells[1].Value = userTemp.ShowName;
			dgvFriData.Rows[index].Cells[2].Value = userTemp.RemarkName;
			dgvFriData.Rows[index].Cells[3].Value = ((userTemp.Sex == "1") ? "男" : "女");
			dgvFriData.Rows[index].Cells[4].Value = "删除";
		}

		/// <summary>
		/// Opens the contact picker with a copy of the current selection, so unticking without
		/// confirming changes nothing; the picker answers through EventSeleFri, handled by
		/// fopf_EventSeleFri.
		/// </summary>
		private void btnFriSele_Click(object sender, EventArgs e)
		{
			FrmOpeFriend frmOpeFriend = new FrmOpeFriend(CommonSysPara.mulCurrentName, new List<string>(CommonSysPara.dicMulAccount[userName].listResFris));
			frmOpeFriend.StartPosition = FormStartPosition.CenterParent;
			frmOpeFriend.EventSeleFri += new FrmOpeFriend.DelSeleFri(fopf_EventSeleFri);
			frmOpeFriend.ShowDialog();
		}

		/// <summary>
		/// Replaces the selection with the picker's list, rebuilds the contact grid and stores the
		/// selected nicknames '#'-joined, the same form Load parses. An empty result replaces the
		/// list but leaves the grid and the stored record as they were.
		/// </summary>
		private void fopf_EventSeleFri(object sender, EventSelectFriend e)
		{
			CommonSysPara.dicMulAccount[userName].listResFris = e.SelectList;
			if (CommonSysPara.dicMulAccount[userName].listResFris.Count > 0)
			{
				lbNoDataFlg.Visible = false;
				dgvFriData.Rows.Clear();
				List<object> friendList = CommonSysPara.dicMulAccount[userName].friendList;
				string text = string.Empty;
				foreach (object item in friendList)
				{
					WXUser wXUser = item as WXUser;
					if (CommonSysPara.dicMulAccount[userName].listResFris.Contains(wXUser.UserName))
					{
						AddGroupToDgv(wXUser);
						text = text + wXUser.NickName + "#";
					}
				}
				try
				{
					// Trimming the trailing '#' matters because Load splits with
					// StringSplitOptions.None, which would otherwise yield an empty last name.
					text = text.TrimEnd('#');
					// An existing type-0 record is updated in place; otherwise a new one is
					// inserted and its returned id is kept so later updates can address it.
					if (CommonSysPara.dicMulAccount[userName].listResHelp.FindAll((ResHelper w) => w.Type == "0").Count > 0)
					{
						SqliteBll.UpdateResHelper(0, text);
					}
					else
					{
						ResHelper resHelper = new ResHelper();
						resHelper.SelectsFri = text;
						resHelper.Type = "0";
						resHelper.User = CommonSysPara.mulCurrentName;
						resHelper.Id = SqliteBll.InsertResHelper(resHelper);
						CommonSysPara.dicMulAccount[userName].listResHelp.Add(resHelper);
					}
				}
				catch (Exception)
				{
					// A failed save is only logged; the in-memory selection and the grid keep the
					// new choice.
					LogUtil.WriteLog("保存选择群出错");
				}
			}
			(sender as FrmOpeFriend).Close();
		}

		/// <summary>
		/// Clicking the delete column removes the contact from listResFris and rewrites the stored
		/// list from what remains through GetSeleNick; the stored list is only written when a
		/// type-0 record already exists.
		/// </summary>
		private void dgvGroupData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 4 && e.RowIndex >= 0)
			{
				if (e.ColumnIndex == 4)
				{
					if (CommonSysPara.dicMulAccount[userName].listResFris.Contains(dgvFriData.Rows[e.RowIndex].Tag.ToString()))
					{
						CommonSysPara.dicMulAccount[userName].listResFris.Remove(dgvFriData.Rows[e.RowIndex].Tag.ToString());
						if (CommonSysPara.dicMulAccount[userName].listResHelp.FindAll((ResHelper w) => w.Type == "0").Count > 0)
						{
							SqliteBll.UpdateResHelper(0, GetSeleNick());
						}
					}
					dgvFriData.Rows.RemoveAt(e.RowIndex);
					// With no rows left, the no-data label is shown; otherwise the grid and the
					// removed position go to CommonHelper.UpdateDgvIndex.
					if (!(dgvFriData.Rows.Count > 0))
					{
						lbNoDataFlg.Visible = true;
					}
					else
					{
						CommonHelper.UpdateDgvIndex(dgvFriData, e.RowIndex, 0);
					}
				}
			}
		}

		private void panelGrouRuleSearch_Click(object sender, EventArgs e)
		{
			if (txtRuleSearch.Text == "搜索关键词")
			{
				txtRuleSearch.Focus();
				txtRuleSearch.Text = string.Empty;
				txtRuleSearch.ForeColor = Color.Black;
			}
		}

		private void panelGrouRuleSearch_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtRuleSearch.Text))
			{
				txtRuleSearch.Text = "搜索关键词";
				txtRuleSearch.ForeColor = Color.FromArgb(153, 153, 153);
			}
		}

		/// <summary>
		/// Runs on the search icon and on every TextChanged of txtRuleSearch. A real query keeps
		/// rules whose RuleName contains the trimmed text, so keywords and replies are not
		/// searched.
		/// </summary>
		private void picGrouRuleSearch_Click(object sender, EventArgs e)
		{
			if (txtRuleSearch.Text != "搜索关键词" && !string.IsNullOrEmpty(txtRuleSearch.Text.Trim()))
			{
				List<Rules> list = ruleList.FindAll((Rules w) => w.RuleName.Contains(txtRuleSearch.Text.Trim()));
				if (list.Count > 0)
				{
					dgvRuleData.Rows.Clear();
					lbNoRule.Visible = false;
					foreach (Rules item in list)
					{
						Rules rule = item;
						AddRuleToDgv(rule);
					}
				}
				else
				{
					dgvRuleData.Rows.Clear();
					lbNoRule.Visible = true;
				}
			}
			else if (dgvRuleData.Rows.Count < ruleList.Count)
			{
				dgvRuleData.Rows.Clear();
				lbNoRule.Visible = false;
				foreach (Rules rule2 in ruleList)
				{
					AddRuleToDgv(rule2);
				}
			}
		}

		/// <summary>
		/// Dispatches on the clicked column: 5 edits, 6 deletes, 7 toggles the rule's enabled
		/// state.
		/// </summary>
		private void dgvGrouRule_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 5 && e.RowIndex >= 0)
			{
				switch (e.ColumnIndex)
				{
				case 5:
				{
					// The edit form gets a Rules rebuilt from the visible cells and the row Tag,
					// not the ruleList entry.
					Rules rules2 = new Rules();
					rules2.Id = dgvRuleData.Rows[e.RowIndex].Tag.ToString();
					rules2.RuleName = dgvRuleData.Rows[e.RowIndex].Cells["RuleName"].Value.ToString();
					rules2.RuleKey = dgvRuleData.Rows[e.RowIndex].Cells["Key"].Value.ToString();
					rules2.RuleContent = dgvRuleData.Rows[e.RowIndex].Cells["Resp"].Value.ToString();
					if (rules2.RuleContent.Contains("..."))
					{
						if (dgvRuleData.Rows[e.RowIndex].Cells["Resp"].Tag != null)
						{
							// When the Resp cell shows a shortened "a...b" and a Tag was stored,
							// the stored "a#b#Tag" form is put back before editing.
							rules2.RuleContent = rules2.RuleContent.Replace("...", "#") + "#" + dgvRuleData.Rows[e.RowIndex].Cells["Resp"].Tag;
						}
					}
					// Any label other than the exact one maps back to MatchType 1.
					rules2.MatchType = ((!(dgvRuleData.Rows[e.RowIndex].Cells["MatchType"].Value.ToString() == "精准")) ? 1 : 0);
					// Passing the row index as addOrEdit makes fopr_EventRule update this row
					// instead of adding one.
					AddOrEditNewRule(e.RowIndex, rules2);
					break;
				}
				case 6:
				{
					// The id comes from the row Tag, which holds an int from AddRuleToDgv or a
					// string from fopr_EventRule; parsing its text handles both.
					int id = int.Parse(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
					SqliteBll.DeleteRuleRespByID(id);
					Rules rules = ruleList.Find((Rules w) => w.Id == id.ToString());
					if (rules != null)
					{
						ruleList.Remove(rules);
					}
					if (CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(dgvRuleData.Rows[e.RowIndex].Tag.ToString()))
					{
						CommonSysPara.dicMulAccount[userName].listResFriRule.Remove(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
					}
					// This lookup reads the row Tag, so it must run before the row is removed
					// below.
					ResHelper resHelper2 = CommonSysPara.dicMulAccount[userName].listResHelp.Find((ResHelper w) => w.Type == "0" && w.Rules == dgvRuleData.Rows[e.RowIndex].Tag.ToString());
					if (resHelper2 != null)
					{
						SqliteBll.DeleteResHelperByID(resHelper2.Id);
						CommonSysPara.dicMulAccount[userName].listResHelp.Remove(resHelper2);
					}
					dgvRuleData.Rows.RemoveAt(e.RowIndex);
					if (!(dgvRuleData.Rows.Count > 0))
					{
						lbNoRule.Visible = true;
					}
					else
					{
						CommonHelper.UpdateDgvIndex(dgvRuleData, e.RowIndex, 0);
					}
					break;
				}
				// Makes sure a type-0 record exists for the rule, writes the new state (1 when the
				// cell Tag is "0", else 0), then flips the cell Tag, icon and listResFriRule to
				// match.
				case 7:
				{
					ResHelper resHelper = null;
					if (CommonSysPara.dicMulAccount[userName].listResHelp.Count > 0)
					{
						resHelper = CommonSysPara.dicMulAccount[userName].listResHelp.Find((ResHelper w) => w.Type == "0" && w.Rules == dgvRuleData.Rows[e.RowIndex].Tag.ToString());
						if (resHelper == null)
						{
							resHelper = new ResHelper();
							resHelper.Rules = dgvRuleData.Rows[e.RowIndex].Tag.ToString();
							resHelper.Type = "0";
							resHelper.User = CommonSysPara.mulCurrentName;
							resHelper.SelectsFri = GetSeleNick();
							// A new record stores the opposite of the current Tag, since the Tag
							// still holds the state from before the click.
							resHelper.Status = ((dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0") ? "1" : "0");
							resHelper.Id = SqliteBll.InsertResHelper(resHelper);
							CommonSysPara.dicMulAccount[userName].listResHelp.Add(resHelper);
						}
						else if (dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
						{
							SqliteBll.UpdateResHelper(resHelper.Id, 1);
						}
						else
						{
							SqliteBll.UpdateResHelper(resHelper.Id, 0);
						}
					}
					else
					{
						resHelper = new ResHelper();
						resHelper.Rules = dgvRuleData.Rows[e.RowIndex].Tag.ToString();
						resHelper.Type = "0";
						resHelper.User = CommonSysPara.mulCurrentName;
						resHelper.SelectsFri = GetSeleNick();
						resHelper.Status = ((dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0") ? "1" : "0");
						resHelper.Id = SqliteBll.InsertResHelper(resHelper);
						CommonSysPara.dicMulAccount[userName].listResHelp.Add(resHelper);
					}
					// The flip comes after the database write because both branches above decide
					// from the old Tag value.
					if (dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
					{
						dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 1;
						dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.iconS_S_on;
						if (!CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(dgvRuleData.Rows[e.RowIndex].Tag.ToString()))
						{
							CommonSysPara.dicMulAccount[userName].listResFriRule.Add(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
						}
					}
					else
					{
						dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 0;
						dgvRuleData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.iconS_S__Close;
						if (CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(dgvRuleData.Rows[e.RowIndex].Tag.ToString()))
						{
							CommonSysPara.dicMulAccount[userName].listResFriRule.Remove(dgvRuleData.Rows[e.RowIndex].Tag.ToString());
						}
					}
					break;
				}
				}
			}
		}

		/// <summary>
		/// Joins the NickNames of the selected friends with '#', the names that Load and the login
		/// (FrmTemp.GetHisData) match, skipping UserNames without a dicNameUser entry. For example,
		/// ["u1","u2"] with only u1 known, nicknamed "A", gives "A", and an empty selection gives
		/// an empty string.
		/// </summary>
		private string GetSeleNick()
		{
			string text = string.Empty;
			foreach (string listResFri in CommonSysPara.dicMulAccount[userName].listResFris)
			{
				if (CommonSysPara.dicMulAccount[userName].dicNameUser.ContainsKey(listResFri))
				{
					text = text + ((WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find((object w) => (w as WXUser).UserName == listResFri)).NickName + "#";
				}
			}
			return text.TrimEnd('#');
		}

		private void btnGrouCreate_Click(object sender, EventArgs e)
		{
			AddOrEditNewRule(-1, null);
		}

		/// <summary>
		/// addOrEdit is -1 for a new rule or the row index being edited; the dialog answers through
		/// EventRule, handled by fopr_EventRule.
		/// </summary>
		private void AddOrEditNewRule(int addOrEdit, Rules rule)
		{
			FrmOperateRules frmOperateRules = new FrmOperateRules(addOrEdit, rule);
			frmOperateRules.StartPosition = FormStartPosition.CenterParent;
			frmOperateRules.EventRule += new FrmOperateRules.DelAddRule(fopr_EventRule);
			frmOperateRules.ShowDialog();
		}

		/// <summary>
		/// For a new rule (AddOrEdit -1), adds it to ruleList and appends a row that starts
		/// enabled, adding its id to listResFriRule and storing an enabled type-0 record for it, so
		/// the rule is still on at the next login. For an edit, the ruleList entry and the grid
		/// cells of the given row are rewritten.
		/// </summary>
		private void fopr_EventRule(object sender, EventRules e)
		{
			if (e.AddOrEdit == -1)
			{
				lbNoRule.Visible = false;
				ruleList.Add(e.AddRule);
				int index = dgvRuleData.Rows.Add();
				// The Tag here is the rule's Id string, whereas AddRuleToDgv stores an int; the
				// handlers compare through ToString, so both forms match.
				dgvRuleData.Rows[index].Tag = e.AddRule.Id;
				dgvRuleData.Rows[index].Cells["ID"].Value = index + 1;
				dgvRuleData.Rows[index].Cells["RuleName"].Value = e.AddRule.RuleName;
				dgvRuleData.Rows[index].Cells["Key"].Value = e.AddRule.RuleKey;
				dgvRuleData.Rows[index].Cells["Resp"].Value = e.AddRule.RuleContent;
				if (!e.AddRule.RuleContent.Contains("#"))
				{
					dgvRuleData.Rows[index].Cells["Resp"].Value = e.AddRule.RuleContent;
				}
				else
				{
					// Unlike AddRuleToDgv, no account check is made here; any content with three
					// or more '#' parts shows as "part0...part1" with part2 in the Tag.
					string[] array = e.AddRule.RuleContent.Split('#');
					if (array.Length >= 3)
					{
						dgvRuleData.Rows[index].Cells["Resp"].Value = array[0] + "..." + array[1];
						dgvRuleData.Rows[index].Cells["Resp"].Tag = array[2];
					}
				}
				dgvRuleData.Rows[index].Cells["MatchType"].Value = ((e.AddRule.MatchType == 0) ? "精准" : "模糊");
				dgvRuleData.Rows[index].Cells["Edit"].Value = "修改";
				dgvRuleData.Rows[index].Cells["Del"].Value = "删除";
				dgvRuleData.Rows[index].Cells["Status"].Value = Resources.iconS_S_on;
				dgvRuleData.Rows[index].Cells["Status"].Tag = 1;
				if (!CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(dgvRuleData.Rows[index].Tag.ToString()))
				{
					CommonSysPara.dicMulAccount[userName].listResFriRule.Add(dgvRuleData.Rows[index].Tag.ToString());
				}
				ResHelper resHelper = new ResHelper { Rules = e.AddRule.Id, Type = "0", User = CommonSysPara.mulCurrentName, SelectsFri = GetSeleNick(), Status = "1" };
				resHelper.Id = SqliteBll.InsertResHelper(resHelper);
				CommonSysPara.dicMulAccount[userName].listResHelp.Add(resHelper);
			}
			else
			{
				// The edited rule, which the dialog returns without its id, takes the place of its
				// ruleList entry, so the rule search shows the new values.
				e.AddRule.Id = dgvRuleData.Rows[e.AddOrEdit].Tag.ToString();
				ruleList[ruleList.FindIndex((Rules w) => w.Id == e.AddRule.Id)] = e.AddRule;
				dgvRuleData.Rows[e.AddOrEdit].Cells["RuleName"].Value = e.AddRule.RuleName;
				dgvRuleData.Rows[e.AddOrEdit].Cells["Key"].Value = e.AddRule.RuleKey;
				dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Value = e.AddRule.RuleContent;
				if (!e.AddRule.RuleContent.Contains("#"))
				{
					dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Value = e.AddRule.RuleContent;
				}
				else
				{
					string[] parts = e.AddRule.RuleContent.Split('#');
					if (parts.Length >= 3)
					{
						dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Value = parts[0] + "..." + parts[1];
						dgvRuleData.Rows[e.AddOrEdit].Cells["Resp"].Tag = parts[2];
					}
				}
				dgvRuleData.Rows[e.AddOrEdit].Cells["MatchType"].Value = ((e.AddRule.MatchType == 0) ? "精准" : "模糊");
			}
			(sender as FrmOperateRules).Close();
		}

		/// <summary>
		/// Runs on the search icon and on every TextChanged of txtName. A real query matches
		/// friendList by untrimmed substring in NickName or RemarkName, then shows only those that
		/// are in listResFris.
		/// </summary>
		private void picNameSearch_Click(object sender, EventArgs e)
		{
			if (txtName.Text != "搜索部分关键字" && !string.IsNullOrEmpty(txtName.Text.Trim()))
			{
				List<object> list = CommonSysPara.dicMulAccount[userName].friendList.FindAll((object w) => (w as WXUser).NickName.Contains(txtName.Text) || (w as WXUser).RemarkName.Contains(txtName.Text));
				if (list.Count > 0)
				{
					dgvFriData.Rows.Clear();
					foreach (object item in list)
					{
						WXUser wXUser = (WXUser)item;
						if (CommonSysPara.dicMulAccount[userName].listResFris.Contains(wXUser.UserName))
						{
							AddGroupToDgv(wXUser);
						}
					}
				}
				else
				{
					dgvFriData.Rows.Clear();
					lbNoDataFlg.Visible = false;
				}
			}
			else if (dgvFriData.Rows.Count < CommonSysPara.dicMulAccount[userName].listResFris.Count)
			{
				dgvFriData.Rows.Clear();
				lbNoDataFlg.Visible = false;
				if (CommonSysPara.dicMulAccount[userName].listResFris.Count > 0)
				{
					lbNoDataFlg.Visible = false;
					foreach (object friend in CommonSysPara.dicMulAccount[userName].friendList)
					{
						WXUser user = friend as WXUser;
						if (CommonSysPara.dicMulAccount[userName].listResFris.Contains(user.UserName))
						{
							AddGroupToDgv(user);
						}
					}
				}
			}
		}

		/// <summary>
		/// The label text, not the image Tag, decides the current state. Turning the feature on is
		/// immediate, while turning it off first asks for confirmation in FrmInfoWarn.
		/// </summary>
		private void picStopFunc_Click(object sender, EventArgs e)
		{
			if (lbStopFunc.Text == "功能已开启")
			{
				FrmInfoWarn frmInfoWarn = new FrmInfoWarn("提示", string.Format("您确定要关闭{0}吗？", "关键词回复微信好友功能"), 2);
				frmInfoWarn.StartPosition = FormStartPosition.CenterParent;
				frmInfoWarn.EventClick += new FrmInfoWarn.DelBtnClick(frmInfoWarn_EventClick);
				frmInfoWarn.ShowDialog();
			}
			else
			{
				CommonSysPara.dicMulAccount[userName].resFriFlg = true;
				lbStopFunc.Text = "功能已开启";
				picStopFunc.Tag = 1;
				picStopFunc.Image = Resources.iconF_On;
			}
		}

		/// <summary>
		/// Result 2 is the confirming answer that clears resFriFlg. Invoke runs the label and icon
		/// updates on the thread that owns those controls.
		/// </summary>
		private void frmInfoWarn_EventClick(object sender, EventBtnClick e)
		{
			if (e.Result == 2)
			{
				CommonSysPara.dicMulAccount[userName].resFriFlg = false;
				lbStopFunc.Invoke((Action)delegate
				{
					lbStopFunc.Text = "功能已关闭";
				});
				picStopFunc.Invoke((Action)delegate
				{
					picStopFunc.Tag = 0;
					picStopFunc.Image = Resources.iconF_Close;
				});
			}
			(sender as FrmInfoWarn).Close();
		}

		private void btnImp_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The Tag of picOpAll tracks the bulk mode: "0" turns every listed rule on, anything else
		/// turns every listed rule off. Each row's record is created or updated to that state
		/// before the row's Status Tag is changed.
		/// </summary>
		private void picOpAll_Click(object sender, EventArgs e)
		{
			if (picOpAll.Tag.ToString() == "0")
			{
				picOpAll.Tag = 1;
				picOpAll.Image = Resources.iconS_S_on;
				lbSelAll.Visible = false;
				lbSelNo.Visible = true;
				for (int i = 0; i < dgvRuleData.Rows.Count; i++)
				{
					ResHelper resHelper = null;
					if (CommonSysPara.dicMulAccount[userName].listResHelp.Count > 0)
					{
						resHelper = CommonSysPara.dicMulAccount[userName].listResHelp.Find((ResHelper w) => w.Type == "0" && w.Rules == dgvRuleData.Rows[i].Tag.ToString());
						if (resHelper == null)
						{
							resHelper = new ResHelper();
							resHelper.Rules = dgvRuleData.Rows[i].Tag.ToString();
							resHelper.Type = "0";
							resHelper.User = CommonSysPara.mulCurrentName;
							resHelper.SelectsFri = GetSeleNick();
							// Turning all on stores every row as on, whatever its Tag was.
							resHelper.Status = "1";
							resHelper.Id = SqliteBll.InsertResHelper(resHelper);
							CommonSysPara.dicMulAccount[userName].listResHelp.Add(resHelper);
						}
						else if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
						{
							SqliteBll.UpdateResHelper(resHelper.Id, 1);
						}
						else
						{
							SqliteBll.UpdateResHelper(resHelper.Id, 1);
						}
					}
					else
					{
						resHelper = new ResHelper();
						resHelper.Rules = dgvRuleData.Rows[i].Tag.ToString();
						resHelper.Type = "0";
						resHelper.User = CommonSysPara.mulCurrentName;
						resHelper.SelectsFri = GetSeleNick();
						resHelper.Status = "1";
						resHelper.Id = SqliteBll.InsertResHelper(resHelper);
						CommonSysPara.dicMulAccount[userName].listResHelp.Add(resHelper);
					}
					// Only rows still off are switched on; rows already on keep their Tag and
					// icon.
					if (dgvRuleData.Rows[i].Cells["Status"].Tag.ToString() == "0")
					{
						dgvRuleData.Rows[i].Cells["Status"].Tag = 1;
						dgvRuleData.Rows[i].Cells["Status"].Value = Resources.iconS_S_on;
						if (!CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(dgvRuleData.Rows[i].Tag.ToString()))
						{
							CommonSysPara.dicMulAccount[userName].listResFriRule.Add(dgvRuleData.Rows[i].Tag.ToString());
						}
					}
				}
			}
			else
			{
				picOpAll.Tag = 0;
				picOpAll.Image = Resources.iconS_S__Close;
				lbSelAll.Visible = true;
				lbSelNo.Visible = false;
				for (int j = 0; j < dgvRuleData.Rows.Count; j++)
				{
					ResHelper resHelper2 = null;
					if (CommonSysPara.dicMulAccount[userName].listResHelp.Count > 0)
					{
						// The lambda reads j while Find runs, inside the same pass, so it always
						// sees the current row.
						resHelper2 = CommonSysPara.dicMulAccount[userName].listResHelp.Find((ResHelper w) => w.Type == "0" && w.Rules == dgvRuleData.Rows[j].Tag.ToString());
						if (resHelper2 == null)
						{
							resHelper2 = new ResHelper();
							resHelper2.Rules = dgvRuleData.Rows[j].Tag.ToString();
							resHelper2.Type = "0";
							resHelper2.User = CommonSysPara.mulCurrentName;
							resHelper2.SelectsFri = GetSeleNick();
							resHelper2.Status = "0";
							resHelper2.Id = SqliteBll.InsertResHelper(resHelper2);
							CommonSysPara.dicMulAccount[userName].listResHelp.Add(resHelper2);
						}
						else if (dgvRuleData.Rows[j].Cells["Status"].Tag.ToString() == "0")
						{
							SqliteBll.UpdateResHelper(resHelper2.Id, 0);
						}
						else
						{
							SqliteBll.UpdateResHelper(resHelper2.Id, 0);
						}
					}
					// Only rows currently on are switched off; rows already off are left as they
					// are.
					if (dgvRuleData.Rows[j].Cells["Status"].Tag.ToString() == "1")
					{
						dgvRuleData.Rows[j].Cells["Status"].Tag = 0;
						dgvRuleData.Rows[j].Cells["Status"].Value = Resources.iconS_S__Close;
						if (CommonSysPara.dicMulAccount[userName].listResFriRule.Contains(dgvRuleData.Rows[j].Tag.ToString()))
						{
							CommonSysPara.dicMulAccount[userName].listResFriRule.Remove(dgvRuleData.Rows[j].Tag.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Tag "0" opens FrmRespondUni to start the automatic reply, and frmResUni_EventTuoguan
		/// applies the result. Any other Tag turns it off at once and clears respondUinFlg.
		/// </summary>
		private void picStartRes_Click(object sender, EventArgs e)
		{
			if (picStartRes.Tag.ToString() == "0")
			{
				FrmRespondUni frmRespondUni = new FrmRespondUni();
				frmRespondUni.StartPosition = FormStartPosition.CenterParent;
				frmRespondUni.EventTuoguan += new FrmRespondUni.DelTuoGuan(frmResUni_EventTuoguan);
				frmRespondUni.ShowDialog();
			}
			else
			{
				picStartRes.Tag = 0;
				picStartRes.Image = Resources.iconS_S__Close;
				CommonSysPara.dicMulAccount[userName].respondUinFlg = false;
				lbStartRes.Text = "自动回复未启动";
			}
		}

		/// <summary>
		/// Only a true result switches the icon and label on; the dialog is closed either way.
		/// </summary>
		private void frmResUni_EventTuoguan(object sender, bool result)
		{
			if (result)
			{
				picStartRes.Tag = 1;
				picStartRes.Image = Resources.iconS_S_on;
				lbStartRes.Text = "已启动";
			}
			(sender as FrmRespondUni).Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. Both search boxes raise their search handlers on TextChanged, so
		/// searching follows each keystroke, and the toggles picStopFunc, picOpAll and picStartRes
		/// start with the string Tag "0" that the click handlers compare against.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanteNix.NewFrm.FrmRespondFriKey));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnFriSele = new System.Windows.Forms.Button();
            this.btnNewRule = new System.Windows.Forms.Button();
            this.panelGrouRuleSearch = new System.Windows.Forms.Panel();
            this.txtRuleSearch = new System.Windows.Forms.TextBox();
            this.picGrouRuleSearch = new System.Windows.Forms.PictureBox();
            this.herLine8 = new LanteNix.Controls.HerLine();
            this.verLine8 = new LanteNix.Controls.VerLine();
            this.verLine9 = new LanteNix.Controls.VerLine();
            this.herLine9 = new LanteNix.Controls.HerLine();
            this.dgvRuleData = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RuleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Resp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MatchType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Del = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewImageColumn();
            this.lbNoDataFlg = new System.Windows.Forms.Label();
            this.dgvFriData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NickName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbNoRule = new System.Windows.Forms.Label();
            this.picStopFunc = new System.Windows.Forms.PictureBox();
            this.lbStopFunc = new System.Windows.Forms.Label();
            this.panelName = new System.Windows.Forms.Panel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.picNameSearch = new System.Windows.Forms.PictureBox();
            this.herLine1 = new LanteNix.Controls.HerLine();
            this.verLine1 = new LanteNix.Controls.VerLine();
            this.verLine2 = new LanteNix.Controls.VerLine();
            this.herLine2 = new LanteNix.Controls.HerLine();
            this.picOpAll = new System.Windows.Forms.PictureBox();
            this.lbSelAll = new System.Windows.Forms.Label();
            this.verLineTop = new LanteNix.Controls.VerLine();
            this.lbSelNo = new System.Windows.Forms.Label();
            this.lbStartRes = new System.Windows.Forms.Label();
            this.picStartRes = new System.Windows.Forms.PictureBox();
            this.panelGrouRuleSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGrouRuleSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuleData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFriData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).BeginInit();
            this.panelName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNameSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartRes)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(533, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 120;
            this.label2.Text = "自动回复规则";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(20, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(122, 21);
            this.label12.TabIndex = 103;
            this.label12.Text = "执行的联系人列表";
            // 
            // btnFriSele
            // 
            this.btnFriSele.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.btnFriSele.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(72, 139, 255);
            this.btnFriSele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFriSele.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFriSele.ForeColor = System.Drawing.Color.White;
            this.btnFriSele.Location = new System.Drawing.Point(24, 96);
            this.btnFriSele.Margin = new System.Windows.Forms.Padding(0);
            this.btnFriSele.Name = "btnFriSele";
            this.btnFriSele.Size = new System.Drawing.Size(200, 40);
            this.btnFriSele.TabIndex = 153;
            this.btnFriSele.TabStop = false;
            this.btnFriSele.Text = "选择联系人";
            this.btnFriSele.UseVisualStyleBackColor = false;
            this.btnFriSele.Click += new System.EventHandler(this.btnFriSele_Click);
            // 
            // btnNewRule
            // 
            this.btnNewRule.BackColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.btnNewRule.FlatAppearance.BorderSize = 0;
            this.btnNewRule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewRule.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNewRule.ForeColor = System.Drawing.Color.White;
            this.btnNewRule.Location = new System.Drawing.Point(537, 95);
            this.btnNewRule.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewRule.Name = "btnNewRule";
            this.btnNewRule.Size = new System.Drawing.Size(200, 40);
            this.btnNewRule.TabIndex = 155;
            this.btnNewRule.TabStop = false;
            this.btnNewRule.Text = "新建规则";
            this.btnNewRule.UseVisualStyleBackColor = false;
            this.btnNewRule.Click += new System.EventHandler(this.btnGrouCreate_Click);
            // 
            // panelGrouRuleSearch
            // 
            this.panelGrouRuleSearch.Controls.Add(this.txtRuleSearch);
            this.panelGrouRuleSearch.Controls.Add(this.picGrouRuleSearch);
            this.panelGrouRuleSearch.Controls.Add(this.herLine8);
            this.panelGrouRuleSearch.Controls.Add(this.verLine8);
            this.panelGrouRuleSearch.Controls.Add(this.verLine9);
            this.panelGrouRuleSearch.Controls.Add(this.herLine9);
            this.panelGrouRuleSearch.Location = new System.Drawing.Point(787, 95);
            this.panelGrouRuleSearch.Margin = new System.Windows.Forms.Padding(0);
            this.panelGrouRuleSearch.Name = "panelGrouRuleSearch";
            this.panelGrouRuleSearch.Size = new System.Drawing.Size(400, 40);
            this.panelGrouRuleSearch.TabIndex = 201;
            this.panelGrouRuleSearch.Click += new System.EventHandler(this.panelGrouRuleSearch_Click);
            this.panelGrouRuleSearch.Leave += new System.EventHandler(this.panelGrouRuleSearch_Leave);
            // 
            // txtRuleSearch
            // 
            this.txtRuleSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRuleSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtRuleSearch.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRuleSearch.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtRuleSearch.Location = new System.Drawing.Point(10, 12);
            this.txtRuleSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtRuleSearch.Name = "txtRuleSearch";
            this.txtRuleSearch.Size = new System.Drawing.Size(260, 16);
            this.txtRuleSearch.TabIndex = 70;
            this.txtRuleSearch.TabStop = false;
            this.txtRuleSearch.Text = "搜索关键词";
            this.txtRuleSearch.Click += new System.EventHandler(this.panelGrouRuleSearch_Click);
            this.txtRuleSearch.TextChanged += new System.EventHandler(this.picGrouRuleSearch_Click);
            this.txtRuleSearch.Leave += new System.EventHandler(this.panelGrouRuleSearch_Leave);
            // 
            // picGrouRuleSearch
            // 
            this.picGrouRuleSearch.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picGrouRuleSearch.Location = new System.Drawing.Point(364, 11);
            this.picGrouRuleSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picGrouRuleSearch.Name = "picGrouRuleSearch";
            this.picGrouRuleSearch.Size = new System.Drawing.Size(21, 21);
            this.picGrouRuleSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picGrouRuleSearch.TabIndex = 63;
            this.picGrouRuleSearch.TabStop = false;
            this.picGrouRuleSearch.Click += new System.EventHandler(this.picGrouRuleSearch_Click);
            // 
            // herLine8
            // 
            this.herLine8.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine8.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine8.Location = new System.Drawing.Point(399, 1);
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
            this.verLine8.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine8.Location = new System.Drawing.Point(1, 39);
            this.verLine8.Margin = new System.Windows.Forms.Padding(0);
            this.verLine8.Name = "verLine8";
            this.verLine8.PenWidth = 1;
            this.verLine8.Size = new System.Drawing.Size(399, 1);
            this.verLine8.TabIndex = 2;
            this.verLine8.Text = "verLine8";
            // 
            // verLine9
            // 
            this.verLine9.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine9.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine9.Location = new System.Drawing.Point(1, 0);
            this.verLine9.Margin = new System.Windows.Forms.Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new System.Drawing.Size(399, 1);
            this.verLine9.TabIndex = 1;
            this.verLine9.Text = "verLine9";
            // 
            // herLine9
            // 
            this.herLine9.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine9.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine9.Location = new System.Drawing.Point(0, 0);
            this.herLine9.Margin = new System.Windows.Forms.Padding(0);
            this.herLine9.Name = "herLine9";
            this.herLine9.PenWidth = 1;
            this.herLine9.Size = new System.Drawing.Size(1, 40);
            this.herLine9.TabIndex = 0;
            this.herLine9.Text = "herLine9";
            // 
            // dgvRuleData
            // 
            this.dgvRuleData.AllowUserToAddRows = false;
            this.dgvRuleData.AllowUserToDeleteRows = false;
            this.dgvRuleData.AllowUserToOrderColumns = true;
            this.dgvRuleData.AllowUserToResizeColumns = false;
            this.dgvRuleData.AllowUserToResizeRows = false;
            this.dgvRuleData.BackgroundColor = System.Drawing.Color.White;
            this.dgvRuleData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRuleData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvRuleData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRuleData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRuleData.ColumnHeadersHeight = 39;
            this.dgvRuleData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRuleData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.RuleName,
            this.Key,
            this.Resp,
            this.MatchType,
            this.Edit,
            this.Del,
            this.Status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRuleData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRuleData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvRuleData.EnableHeadersVisualStyles = false;
            this.dgvRuleData.Location = new System.Drawing.Point(537, 151);
            this.dgvRuleData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvRuleData.Name = "dgvRuleData";
            this.dgvRuleData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRuleData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRuleData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvRuleData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvRuleData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvRuleData.RowTemplate.Height = 39;
            this.dgvRuleData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvRuleData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRuleData.ShowEditingIcon = false;
            this.dgvRuleData.Size = new System.Drawing.Size(650, 391);
            this.dgvRuleData.TabIndex = 202;
            this.dgvRuleData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrouRule_CellClick);
            // 
            // ID
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 58;
            // 
            // RuleName
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.RuleName.DefaultCellStyle = dataGridViewCellStyle6;
            this.RuleName.HeaderText = "规则名称";
            this.RuleName.Name = "RuleName";
            this.RuleName.ReadOnly = true;
            this.RuleName.Width = 80;
            // 
            // Key
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.Key.DefaultCellStyle = dataGridViewCellStyle7;
            this.Key.HeaderText = "关键词";
            this.Key.Name = "Key";
            this.Key.ReadOnly = true;
            this.Key.Width = 130;
            // 
            // Resp
            // 
            dataGridViewCellStyle8.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.Resp.DefaultCellStyle = dataGridViewCellStyle8;
            this.Resp.HeaderText = "回复内容";
            this.Resp.Name = "Resp";
            this.Resp.ReadOnly = true;
            this.Resp.Width = 160;
            // 
            // MatchType
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.MatchType.DefaultCellStyle = dataGridViewCellStyle9;
            this.MatchType.HeaderText = "匹配方式";
            this.MatchType.Name = "MatchType";
            this.MatchType.ReadOnly = true;
            this.MatchType.Width = 82;
            // 
            // Edit
            // 
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(5, 133, 248);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(5, 133, 248);
            this.Edit.DefaultCellStyle = dataGridViewCellStyle10;
            this.Edit.HeaderText = "操作";
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Width = 40;
            // 
            // Del
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Red;
            this.Del.DefaultCellStyle = dataGridViewCellStyle11;
            this.Del.HeaderText = "";
            this.Del.Name = "Del";
            this.Del.ReadOnly = true;
            this.Del.Width = 40;
            // 
            // Status
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle12.NullValue")));
            this.Status.DefaultCellStyle = dataGridViewCellStyle12;
            this.Status.HeaderText = "";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Status.Width = 58;
            // 
            // lbNoDataFlg
            // 
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoDataFlg.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbNoDataFlg.Location = new System.Drawing.Point(234, 218);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new System.Drawing.Size(56, 17);
            this.lbNoDataFlg.TabIndex = 225;
            this.lbNoDataFlg.Text = "无选择项";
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
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle13.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFriData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvFriData.ColumnHeadersHeight = 39;
            this.dgvFriData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFriData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.NickName,
            this.RemarkName,
            this.Sex,
            this.oper});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFriData.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvFriData.EnableHeadersVisualStyles = false;
            this.dgvFriData.Location = new System.Drawing.Point(20, 151);
            this.dgvFriData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvFriData.Name = "dgvFriData";
            this.dgvFriData.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFriData.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvFriData.RowHeadersVisible = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.dgvFriData.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvFriData.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvFriData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvFriData.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvFriData.RowTemplate.Height = 39;
            this.dgvFriData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvFriData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFriData.ShowEditingIcon = false;
            this.dgvFriData.Size = new System.Drawing.Size(506, 391);
            this.dgvFriData.TabIndex = 224;
            this.dgvFriData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupData_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle17.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 57;
            // 
            // NickName
            // 
            dataGridViewCellStyle18.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.NickName.DefaultCellStyle = dataGridViewCellStyle18;
            this.NickName.HeaderText = "昵称";
            this.NickName.Name = "NickName";
            this.NickName.ReadOnly = true;
            this.NickName.Width = 192;
            // 
            // RemarkName
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.RemarkName.DefaultCellStyle = dataGridViewCellStyle19;
            this.RemarkName.HeaderText = "备注名";
            this.RemarkName.Name = "RemarkName";
            this.RemarkName.ReadOnly = true;
            this.RemarkName.Width = 125;
            // 
            // Sex
            // 
            dataGridViewCellStyle20.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.Sex.DefaultCellStyle = dataGridViewCellStyle20;
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            this.Sex.Width = 65;
            // 
            // oper
            // 
            dataGridViewCellStyle21.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Red;
            this.oper.DefaultCellStyle = dataGridViewCellStyle21;
            this.oper.HeaderText = "操作";
            this.oper.Name = "oper";
            this.oper.ReadOnly = true;
            this.oper.Width = 58;
            // 
            // lbNoRule
            // 
            this.lbNoRule.AutoSize = true;
            this.lbNoRule.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoRule.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbNoRule.Location = new System.Drawing.Point(861, 218);
            this.lbNoRule.Name = "lbNoRule";
            this.lbNoRule.Size = new System.Drawing.Size(56, 17);
            this.lbNoRule.TabIndex = 226;
            this.lbNoRule.Text = "无选择项";
            // 
            // picStopFunc
            // 
            this.picStopFunc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStopFunc.Image = global::LanteNix.Properties.Resources.iconF_On;
            this.picStopFunc.Location = new System.Drawing.Point(1097, 17);
            this.picStopFunc.Margin = new System.Windows.Forms.Padding(0);
            this.picStopFunc.Name = "picStopFunc";
            this.picStopFunc.Size = new System.Drawing.Size(50, 30);
            this.picStopFunc.TabIndex = 232;
            this.picStopFunc.TabStop = false;
            this.picStopFunc.Tag = "0";
            this.picStopFunc.Click += new System.EventHandler(this.picStopFunc_Click);
            // 
            // lbStopFunc
            // 
            this.lbStopFunc.AutoSize = true;
            this.lbStopFunc.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStopFunc.ForeColor = System.Drawing.Color.Black;
            this.lbStopFunc.Location = new System.Drawing.Point(988, 21);
            this.lbStopFunc.Name = "lbStopFunc";
            this.lbStopFunc.Size = new System.Drawing.Size(106, 21);
            this.lbStopFunc.TabIndex = 231;
            this.lbStopFunc.Text = "功能已开启";
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.txtName);
            this.panelName.Controls.Add(this.picNameSearch);
            this.panelName.Controls.Add(this.herLine1);
            this.panelName.Controls.Add(this.verLine1);
            this.panelName.Controls.Add(this.verLine2);
            this.panelName.Controls.Add(this.herLine2);
            this.panelName.Location = new System.Drawing.Point(269, 96);
            this.panelName.Margin = new System.Windows.Forms.Padding(0);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(249, 40);
            this.panelName.TabIndex = 233;
            this.panelName.Click += new System.EventHandler(this.panelName_Click);
            this.panelName.Leave += new System.EventHandler(this.panelName_Leave);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtName.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtName.Location = new System.Drawing.Point(10, 12);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(160, 16);
            this.txtName.TabIndex = 70;
            this.txtName.TabStop = false;
            this.txtName.Text = "搜索部分关键字";
            this.txtName.Click += new System.EventHandler(this.panelName_Click);
            this.txtName.TextChanged += new System.EventHandler(this.picNameSearch_Click);
            this.txtName.Leave += new System.EventHandler(this.panelName_Leave);
            // 
            // picNameSearch
            // 
            this.picNameSearch.Image = global::LanteNix.Properties.Resources.icon_seach_2x;
            this.picNameSearch.Location = new System.Drawing.Point(212, 10);
            this.picNameSearch.Margin = new System.Windows.Forms.Padding(0);
            this.picNameSearch.Name = "picNameSearch";
            this.picNameSearch.Size = new System.Drawing.Size(21, 21);
            this.picNameSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picNameSearch.TabIndex = 63;
            this.picNameSearch.TabStop = false;
            this.picNameSearch.Click += new System.EventHandler(this.picNameSearch_Click);
            // 
            // herLine1
            // 
            this.herLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.herLine1.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine1.Location = new System.Drawing.Point(248, 1);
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
            this.verLine1.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine1.Location = new System.Drawing.Point(1, 39);
            this.verLine1.Margin = new System.Windows.Forms.Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new System.Drawing.Size(248, 1);
            this.verLine1.TabIndex = 2;
            this.verLine1.Text = "verLine1";
            // 
            // verLine2
            // 
            this.verLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.verLine2.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.verLine2.Location = new System.Drawing.Point(1, 0);
            this.verLine2.Margin = new System.Windows.Forms.Padding(0);
            this.verLine2.Name = "verLine2";
            this.verLine2.PenWidth = 1;
            this.verLine2.Size = new System.Drawing.Size(248, 1);
            this.verLine2.TabIndex = 1;
            this.verLine2.Text = "verLine2";
            // 
            // herLine2
            // 
            this.herLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.herLine2.ForeColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.herLine2.Location = new System.Drawing.Point(0, 0);
            this.herLine2.Margin = new System.Windows.Forms.Padding(0);
            this.herLine2.Name = "herLine2";
            this.herLine2.PenWidth = 1;
            this.herLine2.Size = new System.Drawing.Size(1, 40);
            this.herLine2.TabIndex = 0;
            this.herLine2.Text = "herLine2";
            // 
            // picOpAll
            // 
            this.picOpAll.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.picOpAll.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.picOpAll.Location = new System.Drawing.Point(1138, 161);
            this.picOpAll.Margin = new System.Windows.Forms.Padding(0);
            this.picOpAll.Name = "picOpAll";
            this.picOpAll.Size = new System.Drawing.Size(34, 20);
            this.picOpAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOpAll.TabIndex = 235;
            this.picOpAll.TabStop = false;
            this.picOpAll.Tag = "0";
            this.picOpAll.Click += new System.EventHandler(this.picOpAll_Click);
            // 
            // lbSelAll
            // 
            this.lbSelAll.AutoSize = true;
            this.lbSelAll.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.lbSelAll.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSelAll.Location = new System.Drawing.Point(1103, 162);
            this.lbSelAll.Name = "lbSelAll";
            this.lbSelAll.Size = new System.Drawing.Size(32, 17);
            this.lbSelAll.TabIndex = 236;
            this.lbSelAll.Text = "全选";
            // 
            // verLineTop
            // 
            this.verLineTop.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.verLineTop.Location = new System.Drawing.Point(20, 54);
            this.verLineTop.Margin = new System.Windows.Forms.Padding(0);
            this.verLineTop.Name = "verLineTop";
            this.verLineTop.PenWidth = 1;
            this.verLineTop.Size = new System.Drawing.Size(1130, 1);
            this.verLineTop.TabIndex = 230;
            this.verLineTop.Text = "verLineTop";
            // 
            // lbSelNo
            // 
            this.lbSelNo.AutoSize = true;
            this.lbSelNo.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.lbSelNo.Font = new System.Drawing.Font("等线", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSelNo.Location = new System.Drawing.Point(1091, 162);
            this.lbSelNo.Name = "lbSelNo";
            this.lbSelNo.Size = new System.Drawing.Size(44, 17);
            this.lbSelNo.TabIndex = 237;
            this.lbSelNo.Text = "取消全选";
            this.lbSelNo.Visible = false;
            // 
            // lbStartRes
            // 
            this.lbStartRes.AutoSize = true;
            this.lbStartRes.Font = new System.Drawing.Font("等线", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStartRes.ForeColor = System.Drawing.Color.Black;
            this.lbStartRes.Location = new System.Drawing.Point(973, 62);
            this.lbStartRes.Name = "lbStartRes";
            this.lbStartRes.Size = new System.Drawing.Size(121, 20);
            this.lbStartRes.TabIndex = 238;
            this.lbStartRes.Text = "自动回复未启动";
            // 
            // picStartRes
            // 
            this.picStartRes.BackColor = System.Drawing.Color.FromArgb(240, 246, 255);
            this.picStartRes.Image = global::LanteNix.Properties.Resources.iconS_S__Close;
            this.picStartRes.Location = new System.Drawing.Point(1101, 62);
            this.picStartRes.Margin = new System.Windows.Forms.Padding(0);
            this.picStartRes.Name = "picStartRes";
            this.picStartRes.Size = new System.Drawing.Size(34, 20);
            this.picStartRes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picStartRes.TabIndex = 239;
            this.picStartRes.TabStop = false;
            this.picStartRes.Tag = "0";
            this.picStartRes.Click += new System.EventHandler(this.picStartRes_Click);
            // 
            // FrmRespondFriKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 570);
            this.Controls.Add(this.picStartRes);
            this.Controls.Add(this.lbStartRes);
            this.Controls.Add(this.lbSelNo);
            this.Controls.Add(this.lbSelAll);
            this.Controls.Add(this.picOpAll);
            this.Controls.Add(this.panelName);
            this.Controls.Add(this.picStopFunc);
            this.Controls.Add(this.lbStopFunc);
            this.Controls.Add(this.verLineTop);
            this.Controls.Add(this.lbNoRule);
            this.Controls.Add(this.lbNoDataFlg);
            this.Controls.Add(this.dgvFriData);
            this.Controls.Add(this.dgvRuleData);
            this.Controls.Add(this.panelGrouRuleSearch);
            this.Controls.Add(this.btnNewRule);
            this.Controls.Add(this.btnFriSele);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRespondFriKey";
            this.Text = "关键词回复群";
            this.panelGrouRuleSearch.ResumeLayout(false);
            this.panelGrouRuleSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGrouRuleSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuleData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFriData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopFunc)).EndInit();
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNameSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartRes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
