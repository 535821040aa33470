/*
 * Shows the current account's friends in a grid and lets the user narrow that list by gender, by
 * province or city text, and by name text. It keeps a set of ticked friends that survives every
 * refilter, checks the group settings, and then hands the selection to a modal progress dialog.
 * Friend data and the chat-history list are read from CommonSysPara.dicMulAccount, keyed by the
 * account name resolved on Load, so Load must run before any filter or click handler. Tick state
 * is held twice and must stay in step: in each row's first-cell Tag (0 or 1) and in selectFris, a
 * list of user names. Toggle pictures and gender labels keep their on/off state in Tag, set as the
 * string "0"/"1" at design time and as ints later, and it is always compared through ToString().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Properties;

namespace LanteNix.NewFrm
{
    /// <summary>
    /// Borderless window with a group-settings panel on the left and the filterable friend grid on
    /// the right.
    /// </summary>
    public class FrmGroupAutoCreate : Form
    {
        /// <summary>
        /// Records which panel is docked in panelGroupOperate, where 1 means panelAuto, so repeated
        /// clicks do not rebuild it.
        /// </summary>
        private int opeFlg;
        /// <summary>
        /// Key into dicMulAccount, resolved in Load; it stays empty until then, so lookups made
        /// before Load would use an empty key.
        /// </summary>
        private string userName;
        /// <summary>
        /// User names of ticked friends, kept free of duplicates because every Add is guarded by
        /// Contains. It outlives grid rebuilds, which lets FilterData re-tick rows, and it can hold
        /// friends that the current filter hides.
        /// </summary>
        private List<string> selectFris;
        private IContainer components;
        private HerLine herLine1;
        private Panel panelSearch;
        private PictureBox picSearch;
        private HerLine herLine12;
        private VerLine verLine12;
        private VerLine verLine13;
        private HerLine herLine13;
        private Panel panelProvence;
        private HerLine herLine8;
        private VerLine verLine8;
        private VerLine verLine9;
        private HerLine herLine9;
        private PictureBox picSN;
        private Label label20;
        private Label lbMale;
        private Label lbFerMale;
        private Label label16;
        private Label label15;
        private Label label14;
        private PictureBox picSA;
        private Label label13;
        private Label label12;
        private Panel panelGroupOperate;
        private TextBox txtSearch;
        private TextBox txtProvence;
        private PictureBox picSelectMode;
        private DataGridView dgvData;
        private DataGridViewImageColumn chk;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn NickName;
        private DataGridViewTextBoxColumn RemarkName;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Provence;
        private DataGridViewTextBoxColumn City;
        private DataGridViewTextBoxColumn IsApFlg;
        private Label lbNoDataFlg;
        private Panel panelAuto;
        private NumericUpDown numTime;
        private Label label9;
        private Label label28;
        private Label label27;
        private NumericUpDown numGroupNum;
        private Label label26;
        private Label label25;
        private Label label24;
        private Button btnAtuoGroup;
        private Panel panelAutoGroup;
        private TextBox txtAutoGroup;
        private HerLine herLine4;
        private VerLine verLine5;
        private VerLine verLine6;
        private HerLine herLine5;
        private Label label11;
        private Label label19;
        private Label label22;
        private Label label23;
        private Label label1;
        private Panel panelSex;
        private Label lbNoSex;

        /// <summary>
        /// The grid is not filled here, because the account name it depends on is only resolved in
        /// the Load handler.
        /// </summary>
        public FrmGroupAutoCreate()
        {
            opeFlg = 0;
            userName = string.Empty;
            selectFris = new List<string>();
            components = null;
            InitializeComponent();
            Load += new EventHandler(FrmCreateGroups_Load);
        }

        /// <summary>
        /// Maps the current multi-account key to an account name, then adds every friend as an
        /// unticked row; an empty friend list only shows the no-data label.
        /// </summary>
        private void FrmCreateGroups_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnAtuoGroup);
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            var friendList = CommonSysPara.dicMulAccount[userName].friendList;
            if (friendList.Count > 0)
            {
                lbNoDataFlg.Visible = false;
                foreach (object item in friendList)
                {
                    var user = item as Objects.WXUser;
                    AddFriToDgv(user, false);
                }
                // Clears the default current cell, so no row starts out highlighted.
                dgvData.CurrentCell = null;
            }
            else
                lbNoDataFlg.Visible = true;
        }

        /// <summary>
        /// Placeholder pattern: this clears the grey hint and switches to black only while the hint
        /// is showing, so text the user typed is never wiped by a click.
        /// </summary>
        private void panelAutoGroup_Click(object sender, EventArgs e)
        {
            if (txtAutoGroup.Text == "请输入群名")
            {
                txtAutoGroup.Focus();
                txtAutoGroup.Text = string.Empty;
                txtAutoGroup.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Puts the grey hint back when the box is left empty; btnAtuoGroup_Click treats the hint
        /// text the same as an empty name.
        /// </summary>
        private void panelAutoGroup_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtAutoGroup.Text))
            {
                txtAutoGroup.Text = "请输入群名";
                txtAutoGroup.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Clearing the hint fires TextChanged and so FilterData, which treats empty text and the
        /// hint alike as no province filter.
        /// </summary>
        private void panelProvence_Click(object sender, EventArgs e)
        {
            if (txtProvence.Text == "省市")
            {
                txtProvence.Focus();
                txtProvence.Text = string.Empty;
                txtProvence.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restoring the hint also fires TextChanged; FilterData ignores the hint text, so the list
        /// does not change.
        /// </summary>
        private void panelProvence_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtProvence.Text))
            {
                txtProvence.Text = "省市";
                txtProvence.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Same placeholder handling as the province box, for the name search box.
        /// </summary>
        private void panelSearch_Click(object sender, EventArgs e)
        {
            if (txtSearch.Text == "搜索")
            {
                txtSearch.Focus();
                txtSearch.Text = string.Empty;
                txtSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Restoring the hint reruns FilterData, which skips the hint text as a search term.
        /// </summary>
        private void panelSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = "搜索";
                txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Select-all toggle. Turning it on ticks every visible row, adds those names and clears
        /// the invert picture. Turning it off empties selectFris completely, including friends
        /// hidden by a filter, then unticks the visible rows.
        /// </summary>
        private void picSA_Click(object sender, EventArgs e)
        {
            if (picSA.Tag.ToString() == "0")
            {
                picSA.Tag = 1;
                picSA.Image = Resources.chk_selected;
                picSN.Image = Resources.chk_unselect;
                picSN.Tag = 0;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    dgvData.Rows[i].Cells[0].Tag = 1;
                    if (!selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                        selectFris.Add(dgvData.Rows[i].Tag.ToString());
                }
                picSelectMode.Tag = 1;
                picSelectMode.Image = Resources.chk_selected;
            }
            else
            {
                picSA.Tag = 0;
                picSA.Image = Resources.chk_unselect;
                picSelectMode.Tag = 0;
                picSelectMode.Image = Resources.chk_unselect;
                selectFris.Clear();
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_unselect;
                    dgvData.Rows[i].Cells[0].Tag = 0;
                }
            }
        }

        /// <summary>
        /// Inverts the tick on every visible row, with the cell Tag deciding each row; this
        /// picture's own Tag only changes its image. Example: with no filter and 3 of 10 rows
        /// ticked, inverting leaves 7 ticked, so the header box is off; inverting again with none
        /// ticked gives 10 of 10 and turns it on.
        /// </summary>
        private void picSN_Click(object sender, EventArgs e)
        {
            if (picSN.Tag.ToString() == "0")
            {
                picSN.Tag = 1;
                picSN.Image = Resources.chk_selected;
                picSA.Image = Resources.chk_unselect;
                picSA.Tag = 0;
            }
            else
            {
                picSN.Tag = 0;
                picSN.Image = Resources.Selection_box_2x;
            }
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells[0].Tag.ToString() == "0")
                {
                    dgvData.Rows[i].Cells[0].Tag = 1;
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    if (!selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                        selectFris.Add(dgvData.Rows[i].Tag.ToString());
                }
                else
                {
                    dgvData.Rows[i].Cells[0].Tag = 0;
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_unselect;
                    if (selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                        selectFris.Remove(dgvData.Rows[i].Tag.ToString());
                }
            }
            // The header box turns on only when the number of selected names equals the number of
            // visible rows.
            if (selectFris.Count == dgvData.Rows.Count)
            {
                picSelectMode.Tag = 1;
                picSelectMode.Image = Resources.chk_selected;
            }
            else
            {
                picSelectMode.Tag = 0;
                picSelectMode.Image = Resources.chk_unselect;
            }
        }

        /// <summary>
        /// Every keystroke rebuilds the grid through FilterData.
        /// </summary>
        private void txtProvence_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        /// <summary>
        /// The search icon's Click is also wired to this handler, so clicking the icon reruns the
        /// filter.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        /// <summary>
        /// Appends one row for a friend and sets its tick from chked; callers pass selectFris
        /// membership so ticks survive rebuilds.
        /// </summary>
        private void AddFriToDgv(Objects.WXUser userTemp, bool chked)
        {
            int rowIndex = dgvData.Rows.Add();
            // The row Tag holds UserName, which is the key that every selection handler adds to or
            // removes from selectFris.
            dgvData.Rows[rowIndex].Tag = userTemp.UserName;
            if (chked)
            {
                // The cell Tag mirrors the image, and handlers read the Tag rather than the image
                // to tell whether a row is ticked.
                dgvData.Rows[rowIndex].Cells[0].Tag = 1;
                dgvData.Rows[rowIndex].Cells[0].Value = Resources.chk_selected;
            }
            else
            {
                dgvData.Rows[rowIndex].Cells[0].Tag = 0;
                dgvData.Rows[rowIndex].Cells[0].Value = Resources.chk_unselect;
            }
            // ID is the 1-based row position, so numbering restarts after each rebuild and does
            // not identify a friend.
            dgvData.Rows[rowIndex].Cells["ID"].Value = rowIndex + 1;
            dgvData.Rows[rowIndex].Cells["NickName"].Value = userTemp.NickName;
            dgvData.Rows[rowIndex].Cells["RemarkName"].Value = userTemp.RemarkName;
            // Only "1" shows ♂; every other value, including empty, shows ♀.
            dgvData.Rows[rowIndex].Cells["Sex"].Value = userTemp.Sex == "1" ? "♂" : "♀";
            dgvData.Rows[rowIndex].Cells["Provence"].Value = userTemp.Province;
            dgvData.Rows[rowIndex].Cells["City"].Value = userTemp.City;
            // The chat-status column depends on whether the friend's UserName appears in the
            // account's ApList.
            if (CommonSysPara.dicMulAccount[userName].ApList.Contains(userTemp.UserName))
                dgvData.Rows[rowIndex].Cells["IsApFlg"].Value = "已聊天";
            else
                dgvData.Rows[rowIndex].Cells["IsApFlg"].Value = "好友未聊过天";
        }

        /// <summary>
        /// Builds the active filters, with flag recording whether any is active. With no filter,
        /// the full list is rebuilt only if the grid shows fewer rows than there are friends,
        /// meaning a filtered view was showing. Otherwise the filters apply in this order: exact
        /// gender code, then name substring, then province substring. Any step that leaves nothing
        /// clears the grid and shows the no-data label.
        /// </summary>
        private void FilterData()
        {
            bool flag = false;
            string sex = string.Empty;
            // The gender labels are mutually exclusive, so at most one gives a code: male gives
            // "1", female gives "2", and "all" gives no gender filter.
            if (lbMale.Tag.ToString() == "1")
            {
                flag = true;
                sex = "1";
            }
            else if (lbFerMale.Tag.ToString() == "1")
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
            // Whitespace-only input still sets flag, but trims to empty, so that filter step is
            // skipped while the filtered branch still runs.
            if ((txtProvence.Text != "省市") && !string.IsNullOrEmpty(txtProvence.Text))
            {
                flag = true;
                provence = txtProvence.Text.Trim();
            }
            string txt = string.Empty;
            if ((txtSearch.Text != "搜索") && !string.IsNullOrEmpty(txtSearch.Text))
            {
                flag = true;
                txt = txtSearch.Text.Trim();
            }
            if (!flag)
            {
                // A row count equal to the friend count means the full list is already showing, so
                // no rebuild happens and existing ticks stay untouched.
                if (dgvData.Rows.Count < CommonSysPara.dicMulAccount[userName].friendList.Count)
                {
                    dgvData.Rows.Clear();
                    lbNoDataFlg.Visible = false;
                    foreach (object item in CommonSysPara.dicMulAccount[userName].friendList)
                    {
                        var user = item as Objects.WXUser;
                        if (selectFris.Contains(user.UserName))
                            AddFriToDgv(user, true);
                        else
                            AddFriToDgv(user, false);
                    }
                }
            }
            else
            {
                // FindAll returns new lists, so the account's friendList itself is never narrowed.
                List<object> source = CommonSysPara.dicMulAccount[userName].friendList;
                if (!string.IsNullOrEmpty(sex))
                    source = source.FindAll(w => (w as Objects.WXUser).Sex == sex);
                if (source.Count > 0)
                {
                    if (!string.IsNullOrEmpty(txt))
                        source = source.FindAll(w => (w as Objects.WXUser).NickName.Contains(txt) || (w as Objects.WXUser).RemarkName.Contains(txt));
                }
                else
                {
                    dgvData.Rows.Clear();
                    lbNoDataFlg.Visible = true;
                    return;
                }
                if (source.Count > 0)
                {
                    if (!string.IsNullOrEmpty(provence))
                        source = source.FindAll(w => (w as Objects.WXUser).Province.Contains(provence) || (w as Objects.WXUser).City.Contains(provence));
                }
                else
                {
                    dgvData.Rows.Clear();
                    lbNoDataFlg.Visible = true;
                    return;
                }
                if (source.Count > 0)
                {
                    // The grid is rebuilt from scratch, and each row is re-ticked from selectFris.
                    dgvData.Rows.Clear();
                    if (lbNoDataFlg.Visible)
                        lbNoDataFlg.Visible = false;
                    foreach (object item in source)
                    {
                        var userTemp = item as Objects.WXUser;
                        if (selectFris.Contains(userTemp.UserName))
                            AddFriToDgv(userTemp, true);
                        else
                            AddFriToDgv(userTemp, false);
                    }
                }
                else
                {
                    dgvData.Rows.Clear();
                    lbNoDataFlg.Visible = true;
                }
            }
        }
        /// <summary>
        /// 自动群发
        /// </summary>
        private void lbAuto_Click(object sender, EventArgs e)
        {
            // Docks panelAuto into panelGroupOperate once; opeFlg stops later clicks from clearing
            // and re-adding it.
            if (opeFlg != 1)
            {
                opeFlg = 1;
                panelGroupOperate.Controls.Clear();
                panelGroupOperate.Controls.Add(this.panelAuto);
                panelAuto.Dock = DockStyle.Fill;
                panelAuto.Visible = true;
            }
        }

        /// <summary>
        /// Header tick box, acting only on visible rows. Switching it off removes only the visible
        /// rows' names, so selections hidden by a filter stay in selectFris; this differs from
        /// picSA, which clears everything.
        /// </summary>
        private void picSelectMode_Click(object sender, EventArgs e)
        {
            if (picSelectMode.Tag.ToString() == "0")
            {
                picSelectMode.Tag = 1;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    dgvData.Rows[i].Cells[0].Tag = 1;
                    if (!selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                        selectFris.Add(dgvData.Rows[i].Tag.ToString());
                }
                picSelectMode.Image = Resources.chk_selected;
            }
            else
            {
                picSelectMode.Tag = 0;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_unselect;
                    dgvData.Rows[i].Cells[0].Tag = 0;
                    if (selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                        selectFris.Remove(dgvData.Rows[i].Tag.ToString());
                }
                picSelectMode.Image = Resources.chk_unselect;
            }
        }

        /// <summary>
        /// Reacts only to the tick column, and RowIndex of at least 0 excludes the header row. A
        /// tick never turns the select-all or header indicators on, but an untick turns both off,
        /// since the view is no longer fully ticked.
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (dgvData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    dgvData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_selected;
                    if (!selectFris.Contains(dgvData.Rows[e.RowIndex].Tag.ToString()))
                        selectFris.Add(dgvData.Rows[e.RowIndex].Tag.ToString());
                }
                else
                {
                    dgvData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_unselect;
                    if (picSA.Tag.ToString() == "1")
                    {
                        picSA.Tag = 0;
                        picSA.Image = Resources.chk_unselect;
                    }
                    if (picSelectMode.Tag.ToString() == "1")
                    {
                        picSelectMode.Tag = 0;
                        picSelectMode.Image = Resources.chk_unselect;
                    }
                    if (selectFris.Contains(dgvData.Rows[e.RowIndex].Tag.ToString()))
                        selectFris.Remove(dgvData.Rows[e.RowIndex].Tag.ToString());
                }
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: a real group name, a group size of at
        /// least 4, a nonzero delay, and at least 4 selected friends. Example: with 3 friends
        /// ticked, a warning appears and nothing is stored.
        /// </summary>
        private void btnAtuoGroup_Click(object sender, EventArgs e)
        {
            if ((txtAutoGroup.Text.Trim() == "请输入群名") || string.IsNullOrEmpty(txtAutoGroup.Text.Trim()))
                CommonHelper.ShowWarnInfo("请输入群名");
            else if (numGroupNum.Value < 4M)
                CommonHelper.ShowWarnInfo("群组人数不能少于4人");
            else if (numTime.Value <= 0M)
            {
                numTime.Value = 15M;
                CommonHelper.ShowWarnInfo("延迟时间不能为0，设置默认时间为15秒");
            }
            else if (selectFris.Count < 4)
                CommonHelper.ShowWarnInfo("选择的好友不少于4人，系统才能创建群组");
            else
            {
                // The account receives the same list object, not a copy, so later ticks in this
                // form change what it holds.
                CommonSysPara.dicMulAccount[userName].listSelFriGrou = selectFris;
                // Passes the group size, the trimmed name and the delay in seconds, as the unit
                // label in the settings panel states.
                var message = new FrmOperateAutoCreGroup(numGroupNum.Value, txtAutoGroup.Text.Trim(), numTime.Value)
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                // ShowDialog blocks this form until the progress dialog closes.
                message.ShowDialog();
            }
        }
        /// <summary>
        /// 好友性别选择
        /// </summary>
        private void lbNoSex_Click(object sender, EventArgs e)
        {
            // Acts only when "all" is off; clicking it while it is already on does nothing and
            // does not refilter.
            if (lbNoSex.Tag.ToString() == "0")
            {
                lbNoSex.Tag = 1;
                lbNoSex.Image = Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;
                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;
                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;
                FilterData();
            }
        }

        private void lbMale_Click(object sender, EventArgs e)
        {
            // Toggles male. Turning it off falls back to "all", so exactly one of the three gender
            // labels always has Tag 1.
            if (lbMale.Tag.ToString() == "0")
            {
                lbMale.Tag = 1;
                lbMale.Image = Resources.bgSelectSex;
                lbMale.ForeColor = Color.White;
                lbNoSex.Tag = 0;
                lbNoSex.Image = null;
                lbNoSex.ForeColor = Color.Black;
                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;
            }
            else
            {
                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;
                lbNoSex.Tag = 1;
                lbNoSex.Image = Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;
            }
            FilterData();
        }

        private void lbFerMale_Click(object sender, EventArgs e)
        {
            // Same as the male toggle: choosing female clears the other two, and switching it off
            // reverts to "all" before refiltering.
            if (lbFerMale.Tag.ToString() == "0")
            {
                lbFerMale.Tag = 1;
                lbFerMale.Image = Resources.bgSelectSex;
                lbFerMale.ForeColor = Color.White;
                lbNoSex.Tag = 0;
                lbNoSex.Image = null;
                lbNoSex.ForeColor = Color.Black;
                lbMale.Tag = 0;
                lbMale.Image = null;
                lbMale.ForeColor = Color.Black;
            }
            else
            {
                lbFerMale.Tag = 0;
                lbFerMale.Image = null;
                lbFerMale.ForeColor = Color.Black;
                lbNoSex.Tag = 1;
                lbNoSex.Image = Resources.bgSelectSex;
                lbNoSex.ForeColor = Color.White;
            }
            FilterData();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container if one exists, then lets Form dispose its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each bordered box is a panel edged by two HerLine and two VerLine
        /// controls. The hint strings set here must match the literals the handlers compare
        /// against, and the initial string Tags ("0", and "1" for "all") seed the toggle state the
        /// handlers read. The grid columns are looked up later by their Name values ("ID",
        /// "NickName" and the rest), so renaming a column here breaks AddFriToDgv.
        /// </summary>
        private void InitializeComponent()
        {
            var cellStyle = new DataGridViewCellStyle();
            var style2 = new DataGridViewCellStyle();
            var style3 = new DataGridViewCellStyle();
            var style4 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupAutoCreate));

            panelSearch = new Panel();
			txtSearch = new TextBox();
			picSearch = new PictureBox();
			herLine12 = new HerLine();
			verLine12 = new VerLine();
			verLine13 = new VerLine();
			herLine13 = new HerLine();
			panelProvence = new Panel();
			txtProvence = new TextBox();
			herLine8 = new HerLine();
			verLine8 = new VerLine();
			verLine9 = new VerLine();
			herLine9 = new HerLine();
			picSN = new PictureBox();
			label20 = new Label();
			lbMale = new Label();
			lbFerMale = new Label();
			label16 = new Label();
			label15 = new Label();
			label14 = new Label();
			picSA = new PictureBox();
			label13 = new Label();
			label12 = new Label();
			panelGroupOperate = new Panel();
			panelAuto = new Panel();
			label1 = new Label();
			numTime = new NumericUpDown();
			label9 = new Label();
			label28 = new Label();
			label27 = new Label();
			numGroupNum = new NumericUpDown();
			label26 = new Label();
			label25 = new Label();
			label24 = new Label();
			btnAtuoGroup = new Button();
			panelAutoGroup = new Panel();
			txtAutoGroup = new TextBox();
			herLine4 = new HerLine();
			verLine5 = new VerLine();
			verLine6 = new VerLine();
			herLine5 = new HerLine();
			label11 = new Label();
			label19 = new Label();
			label22 = new Label();
			label23 = new Label();
			herLine1 = new HerLine();
			picSelectMode = new PictureBox();
			dgvData = new DataGridView();
			chk = new DataGridViewImageColumn();
			ID = new DataGridViewTextBoxColumn();
			NickName = new DataGridViewTextBoxColumn();
			RemarkName = new DataGridViewTextBoxColumn();
			Sex = new DataGridViewTextBoxColumn();
			Provence = new DataGridViewTextBoxColumn();
			City = new DataGridViewTextBoxColumn();
			IsApFlg = new DataGridViewTextBoxColumn();
			lbNoDataFlg = new Label();
			panelSex = new Panel();
			lbNoSex = new Label();
			panelSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picSearch)).BeginInit();
			panelProvence.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picSN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(picSA)).BeginInit();
			panelGroupOperate.SuspendLayout();
			panelAuto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(numTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(numGroupNum)).BeginInit();
			panelAutoGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picSelectMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvData)).BeginInit();
			panelSex.SuspendLayout();
			SuspendLayout();
			panelSearch.Controls.Add(txtSearch);
			panelSearch.Controls.Add(picSearch);
			panelSearch.Controls.Add(herLine12);
			panelSearch.Controls.Add(verLine12);
			panelSearch.Controls.Add(verLine13);
			panelSearch.Controls.Add(herLine13);
			panelSearch.Location = new Point(941, 38);
			panelSearch.Margin = new Padding(0);
			panelSearch.Name = "panelSearch";
			panelSearch.Size = new Size(233, 40);
			panelSearch.TabIndex = 78;
			panelSearch.Click += new EventHandler(panelSearch_Click);
			panelSearch.Leave += new EventHandler(panelSearch_Leave);
			txtSearch.BorderStyle = BorderStyle.None;
			txtSearch.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
			txtSearch.Location = new Point(17, 13);
			txtSearch.Margin = new Padding(3, 0, 0, 0);
			txtSearch.Name = "txtSearch";
			txtSearch.Size = new Size(0x74, 0x10);
			txtSearch.TabIndex = 0x54;
			txtSearch.TabStop = false;
			txtSearch.Text = "搜索";
			txtSearch.Click += new EventHandler(panelSearch_Click);
			txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
			txtSearch.Leave += new EventHandler(panelSearch_Leave);
			picSearch.Image = Resources.icon_seach_2x;
			picSearch.Location = new Point(199, 11);
			picSearch.Margin = new Padding(0);
			picSearch.Name = "picSearch";
			picSearch.Size = new Size(20, 20);
			picSearch.SizeMode = PictureBoxSizeMode.Zoom;
			picSearch.TabIndex = 0x3f;
			picSearch.TabStop = false;
			picSearch.Click += new EventHandler(txtSearch_TextChanged);
			herLine12.Dock = DockStyle.Right;
			herLine12.ForeColor = Color.FromArgb(222, 222, 222);
			herLine12.Location = new Point(232, 1);
			herLine12.Margin = new Padding(0);
			herLine12.Name = "herLine12";
			herLine12.PenWidth = 1;
			herLine12.Size = new Size(1, 38);
			herLine12.TabIndex = 3;
			herLine12.Text = "herLine12";
			verLine12.Dock = DockStyle.Bottom;
			verLine12.ForeColor = Color.FromArgb(222, 222, 222);
			verLine12.Location = new Point(1, 39);
			verLine12.Margin = new Padding(0);
			verLine12.Name = "verLine12";
			verLine12.PenWidth = 1;
			verLine12.Size = new Size(0xe8, 1);
			verLine12.TabIndex = 2;
			verLine12.Text = "verLine12";
			verLine13.Dock = DockStyle.Top;
			verLine13.ForeColor = Color.FromArgb(222, 222, 222);
			verLine13.Location = new Point(1, 0);
			verLine13.Margin = new Padding(0);
			verLine13.Name = "verLine13";
			verLine13.PenWidth = 1;
			verLine13.Size = new Size(0xe8, 1);
			verLine13.TabIndex = 1;
			verLine13.Text = "verLine13";
			herLine13.Dock = DockStyle.Left;
			herLine13.ForeColor = Color.FromArgb(222, 222, 222);
			herLine13.Location = new Point(0, 0);
			herLine13.Margin = new Padding(0);
			herLine13.Name = "herLine13";
			herLine13.PenWidth = 1;
			herLine13.Size = new Size(1, 40);
			herLine13.TabIndex = 0;
			herLine13.Text = "herLine13";
			panelProvence.Controls.Add(txtProvence);
			panelProvence.Controls.Add(herLine8);
			panelProvence.Controls.Add(verLine8);
			panelProvence.Controls.Add(verLine9);
			panelProvence.Controls.Add(herLine9);
			panelProvence.Location = new Point(767, 39);
			panelProvence.Margin = new Padding(0);
			panelProvence.Name = "panelProvence";
			panelProvence.Size = new Size(0x8f, 40);
			panelProvence.TabIndex = 76;
			panelProvence.Click += new EventHandler(panelProvence_Click);
			panelProvence.Leave += new EventHandler(panelProvence_Leave);
			txtProvence.BorderStyle = BorderStyle.None;
			txtProvence.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			txtProvence.ForeColor = Color.FromArgb(153, 153, 153);
			txtProvence.Location = new Point(12, 13);
			txtProvence.Margin = new Padding(3, 0, 0, 0);
			txtProvence.Name = "txtProvence";
			txtProvence.Size = new Size(0x68, 0x10);
			txtProvence.TabIndex = 0x56;
			txtProvence.TabStop = false;
			txtProvence.Text = "省市";
			txtProvence.Click += new EventHandler(panelProvence_Click);
			txtProvence.TextChanged += new EventHandler(txtProvence_TextChanged);
			txtProvence.Leave += new EventHandler(panelProvence_Leave);
			herLine8.Dock = DockStyle.Right;
			herLine8.ForeColor = Color.FromArgb(222, 222, 222);
			herLine8.Location = new Point(142, 1);
			herLine8.Margin = new Padding(0);
			herLine8.Name = "herLine8";
			herLine8.PenWidth = 1;
			herLine8.Size = new Size(1, 38);
			herLine8.TabIndex = 3;
			herLine8.Text = "herLine8";
			verLine8.Dock = DockStyle.Bottom;
			verLine8.ForeColor = Color.FromArgb(222, 222, 222);
			verLine8.Location = new Point(1, 39);
			verLine8.Margin = new Padding(0);
			verLine8.Name = "verLine8";
			verLine8.PenWidth = 1;
			verLine8.Size = new Size(0x8e, 1);
			verLine8.TabIndex = 2;
			verLine8.Text = "verLine8";
			verLine9.Dock = DockStyle.Top;
			verLine9.ForeColor = Color.FromArgb(222, 222, 222);
			verLine9.Location = new Point(1, 0);
			verLine9.Margin = new Padding(0);
			verLine9.Name = "verLine9";
			verLine9.PenWidth = 1;
			verLine9.Size = new Size(0x8e, 1);
			verLine9.TabIndex = 1;
			verLine9.Text = "verLine9";
			herLine9.Dock = DockStyle.Left;
			herLine9.ForeColor = Color.FromArgb(222, 222, 222);
			herLine9.Location = new Point(0, 0);
			herLine9.Margin = new Padding(0);
			herLine9.Name = "herLine9";
			herLine9.PenWidth = 1;
			herLine9.Size = new Size(1, 40);
			herLine9.TabIndex = 0;
			herLine9.Text = "herLine9";
			picSN.Image = Resources.Selection_box_2x;
			picSN.Location = new Point(476, 0x2e);
			picSN.Margin = new Padding(0);
			picSN.Name = "picSN";
			picSN.Size = new Size(20, 20);
			picSN.SizeMode = PictureBoxSizeMode.Zoom;
			picSN.TabIndex = 0x4b;
			picSN.TabStop = false;
			picSN.Tag = "0";
			picSN.Click += new EventHandler(picSN_Click);
			label20.AutoSize = true;
			label20.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label20.ForeColor = Color.Black;
			label20.Location = new Point(550, 50);
			label20.Margin = new Padding(0);
			label20.Name = "label20";
			label20.Size = new Size(0x2c, 0x11);
			label20.TabIndex = 0x47;
			label20.Text = "未处理";
			lbMale.AutoSize = true;
			lbMale.BackColor = Color.Transparent;
			lbMale.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			lbMale.ForeColor = Color.Black;
			lbMale.Location = new Point(0x20, 2);
			lbMale.Margin = new Padding(0);
			lbMale.Name = "lbMale";
			lbMale.Size = new Size(20, 0x11);
			lbMale.TabIndex = 70;
			lbMale.Tag = "0";
			lbMale.Text = "♂";
			lbMale.Click += new EventHandler(lbMale_Click);
			lbFerMale.AutoSize = true;
			lbFerMale.BackColor = Color.Transparent;
			lbFerMale.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			lbFerMale.ForeColor = Color.Black;
			lbFerMale.Location = new Point(0x34, 2);
			lbFerMale.Margin = new Padding(0);
			lbFerMale.Name = "lbFerMale";
			lbFerMale.Size = new Size(20, 0x11);
			lbFerMale.TabIndex = 0x45;
			lbFerMale.Tag = "0";
			lbFerMale.Text = "♀";
			lbFerMale.Click += new EventHandler(lbFerMale_Click);
			label16.AutoSize = true;
			label16.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label16.ForeColor = Color.Black;
			label16.Location = new Point(0x2cc, 0x31);
			label16.Margin = new Padding(0);
			label16.Name = "label16";
			label16.Size = new Size(0x31, 0x11);
			label16.TabIndex = 0x44;
			label16.Text = "城市";
			label15.AutoSize = true;
			label15.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label15.ForeColor = Color.Black;
			label15.Location = new Point(0x1ba, 50);
			label15.Margin = new Padding(0);
			label15.Name = "label15";
			label15.Size = new Size(0x20, 0x11);
			label15.TabIndex = 0x43;
			label15.Text = "昵称";
			label14.AutoSize = true;
			label14.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label14.ForeColor = Color.Black;
			label14.Location = new Point(0x1fa, 50);
			label14.Margin = new Padding(0);
			label14.Name = "label14";
			label14.Size = new Size(0x20, 0x11);
			label14.TabIndex = 0x42;
			label14.Text = "备注";
			picSA.Image = Resources.chk_unselect;
			picSA.Location = new Point(0x19c, 0x2e);
			picSA.Margin = new Padding(0);
			picSA.Name = "picSA";
			picSA.Size = new Size(20, 20);
			picSA.SizeMode = PictureBoxSizeMode.Zoom;
			picSA.TabIndex = 0x41;
			picSA.TabStop = false;
			picSA.Tag = "0";
			picSA.Click += new EventHandler(picSA_Click);
			label13.AutoSize = true;
			label13.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label13.ForeColor = Color.Black;
			label13.Location = new Point(0x15b, 50);
			label13.Name = "label13";
			label13.Size = new Size(0x44, 0x11);
			label13.TabIndex = 0x40;
			label13.Text = "选择标志";
			label12.AutoSize = true;
			label12.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label12.ForeColor = Color.Black;
			label12.Location = new Point(0x15b, 10);
			label12.Name = "label12";
			label12.Size = new Size(90, 0x15);
			label12.TabIndex = 0x3f;
			label12.Text = "好友列表     ";
			panelGroupOperate.Controls.Add(panelAuto);
			panelGroupOperate.Dock = DockStyle.Left;
			panelGroupOperate.Location = new Point(0, 0);
			panelGroupOperate.Margin = new Padding(0);
			panelGroupOperate.Name = "panelGroupOperate";
			panelGroupOperate.Size = new Size(0x129, 570);
			panelGroupOperate.TabIndex = 0x53;
			panelAuto.Controls.Add(label1);
			panelAuto.Controls.Add(numTime);
			panelAuto.Controls.Add(label9);
			panelAuto.Controls.Add(label28);
			panelAuto.Controls.Add(label27);
			panelAuto.Controls.Add(numGroupNum);
			panelAuto.Controls.Add(label26);
			panelAuto.Controls.Add(label25);
			panelAuto.Controls.Add(label24);
			panelAuto.Controls.Add(btnAtuoGroup);
			panelAuto.Controls.Add(panelAutoGroup);
			panelAuto.Controls.Add(label11);
			panelAuto.Controls.Add(label19);
			panelAuto.Controls.Add(label22);
			panelAuto.Controls.Add(label23);
			panelAuto.Dock = DockStyle.Fill;
			panelAuto.Location = new Point(0, 0);
			panelAuto.Margin = new Padding(0);
			panelAuto.Name = "panelAuto";
			panelAuto.Size = new Size(0x129, 570);
			panelAuto.TabIndex = 0x52;
			label1.AutoSize = true;
			label1.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label1.ForeColor = Color.Black;
			label1.Location = new Point(7, 10);
			label1.Name = "label1";
			label1.Size = new Size(90, 0x15);
			label1.TabIndex = 0x59;
			label1.Text = "群组设置     ";
			numTime.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			numTime.ForeColor = Color.DimGray;
			numTime.Location = new Point(9, 0x192);
			numTime.Margin = new Padding(0);
			numTime.Maximum = 1000M;
			numTime.Name = "numTime";
			numTime.Size = new Size(150, 0x21);
			numTime.TabIndex = 0x58;
			numTime.Value = 15M;
			label9.AutoSize = true;
			label9.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label9.ForeColor = Color.Black;
			label9.Location = new Point(10, 0x173);
			label9.Name = "label9";
			label9.Size = new Size(0x4a, 0x15);
			label9.TabIndex = 0x57;
			label9.Text = "延迟时间";
			label28.AutoSize = true;
			label28.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label28.ForeColor = Color.FromArgb(153, 153, 153);
			label28.Location = new Point(8, 0x1bb);
			label28.Name = "label28";
			label28.Size = new Size(0xa9, 0x11);
			label28.TabIndex = 0x56;
			label28.Text = "单位：秒（1000秒=16.66分钟）";
			label27.AutoSize = true;
			label27.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label27.ForeColor = Color.FromArgb(153, 153, 153);
			label27.Location = new Point(10, 340);
			label27.Name = "label27";
			label27.Size = new Size(0x6f, 0x11);
			label27.TabIndex = 0x55;
			label27.Text = "群组人数不能少于4人";
			numGroupNum.Font = new Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
			numGroupNum.ForeColor = Color.DimGray;
			numGroupNum.Location = new Point(10, 0x128);
			numGroupNum.Margin = new Padding(0);
			numGroupNum.Maximum = 1000M;
			numGroupNum.Name = "numGroupNum";
			numGroupNum.Size = new Size(150, 0x21);
			numGroupNum.TabIndex = 0x54;
			numGroupNum.Value = 4M;
			label26.AutoSize = true;
			label26.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label26.ForeColor = Color.Black;
			label26.Location = new Point(5, 0x107);
			label26.Name = "label26";
			label26.Size = new Size(90, 0x15);
			label26.TabIndex = 0x53;
			label26.Text = "群人数设置";
			label25.AutoSize = true;
			label25.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label25.ForeColor = Color.FromArgb(153, 153, 153);
			label25.Location = new Point(10, 0xe5);
			label25.Name = "label25";
			label25.Size = new Size(0xb9, 0x11);
			label25.TabIndex = 0x52;
			label25.Text = "群组里 加好友，请先勾选人信息";
			label24.AutoSize = true;
			label24.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label24.ForeColor = Color.FromArgb(153, 153, 153);
			label24.Location = new Point(8, 210);
			label24.Name = "label24";
			label24.Size = new Size(0x60, 0x11);
			label24.TabIndex = 0x51;
			label24.Text = "选择群名字";
			btnAtuoGroup.BackColor = Color.FromArgb(5, 133, 248);
			btnAtuoGroup.FlatAppearance.BorderColor = Color.FromArgb(107, 0xa4, 0xfd);
			btnAtuoGroup.FlatStyle = FlatStyle.Flat;
			btnAtuoGroup.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			btnAtuoGroup.ForeColor = Color.White;
			btnAtuoGroup.Location = new Point(0x49, 0x1fa);
			btnAtuoGroup.Margin = new Padding(0);
			btnAtuoGroup.Name = "btnAtuoGroup";
			btnAtuoGroup.Size = new Size(150, 40);
			btnAtuoGroup.TabIndex = 80;
			btnAtuoGroup.TabStop = false;
			btnAtuoGroup.Text = "自动建群";
			btnAtuoGroup.UseVisualStyleBackColor = false;
			btnAtuoGroup.Click += new EventHandler(btnAtuoGroup_Click);
			panelAutoGroup.Controls.Add(txtAutoGroup);
			panelAutoGroup.Controls.Add(herLine4);
			panelAutoGroup.Controls.Add(verLine5);
			panelAutoGroup.Controls.Add(verLine6);
			panelAutoGroup.Controls.Add(herLine5);
			panelAutoGroup.Location = new Point(9, 0x9d);
			panelAutoGroup.Margin = new Padding(0);
			panelAutoGroup.Name = "panelAutoGroup";
			panelAutoGroup.Size = new Size(0x117, 40);
			panelAutoGroup.TabIndex = 0x4e;
			panelAutoGroup.Click += new EventHandler(panelAutoGroup_Click);
			panelAutoGroup.Leave += new EventHandler(panelAutoGroup_Leave);
			txtAutoGroup.BorderStyle = BorderStyle.None;
			txtAutoGroup.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			txtAutoGroup.ForeColor = Color.FromArgb(153, 153, 153);
			txtAutoGroup.Location = new Point(14, 12);
			txtAutoGroup.Margin = new Padding(3, 0, 0, 0);
			txtAutoGroup.Name = "txtAutoGroup";
			txtAutoGroup.Size = new Size(260, 16);
			txtAutoGroup.TabIndex = 0x57;
			txtAutoGroup.TabStop = false;
			txtAutoGroup.Text = "请输入群名";
			txtAutoGroup.Click += new EventHandler(panelAutoGroup_Click);
			txtAutoGroup.Leave += new EventHandler(panelAutoGroup_Leave);
			herLine4.Dock = DockStyle.Right;
			herLine4.ForeColor = Color.FromArgb(222, 222, 222);
			herLine4.Location = new Point(0x116, 1);
			herLine4.Margin = new Padding(0);
			herLine4.Name = "herLine4";
			herLine4.PenWidth = 1;
			herLine4.Size = new Size(1, 38);
			herLine4.TabIndex = 3;
			herLine4.Text = "herLine4";
			verLine5.Dock = DockStyle.Bottom;
			verLine5.ForeColor = Color.FromArgb(222, 222, 222);
			verLine5.Location = new Point(1, 39);
			verLine5.Margin = new Padding(0);
			verLine5.Name = "verLine5";
			verLine5.PenWidth = 1;
			verLine5.Size = new Size(0x116, 1);
			verLine5.TabIndex = 2;
			verLine5.Text = "verLine5";
			verLine6.Dock = DockStyle.Top;
			verLine6.ForeColor = Color.FromArgb(222, 222, 222);
			verLine6.Location = new Point(1, 0);
			verLine6.Margin = new Padding(0);
			verLine6.Name = "verLine6";
			verLine6.PenWidth = 1;
			verLine6.Size = new Size(0x116, 1);
			verLine6.TabIndex = 1;
			verLine6.Text = "verLine6";
			herLine5.Dock = DockStyle.Left;
			herLine5.ForeColor = Color.FromArgb(222, 222, 222);
			herLine5.Location = new Point(0, 0);
			herLine5.Margin = new Padding(0);
			herLine5.Name = "herLine5";
			herLine5.PenWidth = 1;
			herLine5.Size = new Size(1, 40);
			herLine5.TabIndex = 0;
			herLine5.Text = "herLine5";
			label11.AutoSize = true;
			label11.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label11.ForeColor = Color.Black;
			label11.Location = new Point(5, 0x7e);
			label11.Name = "label11";
			label11.Size = new Size(90, 0x15);
			label11.TabIndex = 3;
			label11.Text = "自动群发";
			label19.AutoSize = true;
			label19.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label19.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
			label19.Location = new Point(6, 0x41);
			label19.Name = "label19";
			label19.Size = new Size(0xb1, 0x11);
			label19.TabIndex = 2;
			label19.Text = "提示：加入单聊，群需要选择群成员";
			label22.AutoSize = true;
			label22.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label22.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
			label22.Location = new Point(6, 0x54);
			label22.Name = "label22";
			label22.Size = new Size(0xbd, 0x11);
			label22.TabIndex = 1;
			label22.Text = "注意：群聊，加入单聊还是群聊按个人靠前判定";
			label23.AutoSize = true;
			label23.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			label23.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
			label23.Location = new Point(6, 0x2e);
			label23.Margin = new Padding(0);
			label23.Name = "label23";
			label23.Size = new Size(0x102, 0x11);
			label23.TabIndex = 0;
			label23.Text = "说明：路踩人员，被群发的list集中可以重复";
			herLine1.ForeColor = Color.FromArgb(222, 222, 222);
			herLine1.Location = new Point(0x143, 0);
			herLine1.Margin = new Padding(0);
			herLine1.Name = "herLine1";
			herLine1.PenWidth = 3;
			herLine1.Size = new Size(3, 570);
			herLine1.TabIndex = 2;
			herLine1.Tag = "1";
			herLine1.Text = "herLine1";
			picSelectMode.Image = Resources.chk_unselect;
			picSelectMode.Location = new Point(360, 0x61);
			picSelectMode.Margin = new Padding(0);
			picSelectMode.Name = "picSelectMode";
			picSelectMode.Size = new Size(20, 20);
			picSelectMode.TabIndex = 0xc8;
			picSelectMode.TabStop = false;
			picSelectMode.Tag = "0";
			picSelectMode.Click += new EventHandler(picSelectMode_Click);
			dgvData.AllowUserToAddRows = false;
			dgvData.AllowUserToDeleteRows = false;
			dgvData.AllowUserToOrderColumns = true;
			dgvData.AllowUserToResizeColumns = false;
			dgvData.AllowUserToResizeRows = false;
			dgvData.BackgroundColor = Color.White;
			dgvData.BorderStyle = BorderStyle.None;
			dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
			dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			cellStyle.BackColor = Color.FromArgb(240, 246, 255);
			cellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			cellStyle.ForeColor = Color.FromArgb(153, 153, 153);
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.True;
			dgvData.ColumnHeadersDefaultCellStyle = cellStyle;
			dgvData.ColumnHeadersHeight = 0x27;
			dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dgvData.Columns.AddRange(new DataGridViewColumn[] { chk, ID, NickName, RemarkName, Sex, Provence, City, IsApFlg });
			style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			style2.BackColor = Color.LightGray;
			style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			style2.ForeColor = Color.White;
			style2.SelectionBackColor = Color.FromArgb(238, 238, 238);
			style2.SelectionForeColor = Color.FromArgb(240, 246, 255);
			style2.WrapMode = DataGridViewTriState.False;
			dgvData.DefaultCellStyle = style2;
			dgvData.EnableHeadersVisualStyles = false;
			dgvData.Location = new Point(0x15f, 0x58);
			dgvData.Margin = new Padding(0);
			dgvData.Name = "dgvData";
			dgvData.ReadOnly = true;
			style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			style3.BackColor = Color.FromArgb(240, 246, 255);
			style3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			style3.ForeColor = SystemColors.WindowText;
			style3.SelectionBackColor = SystemColors.Highlight;
			style3.SelectionForeColor = SystemColors.HighlightText;
			style3.WrapMode = DataGridViewTriState.True;
			dgvData.RowHeadersDefaultCellStyle = style3;
			dgvData.RowHeadersVisible = false;
			style4.BackColor = Color.FromArgb(240, 246, 255);
			dgvData.RowsDefaultCellStyle = style4;
			dgvData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			dgvData.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dgvData.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			dgvData.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
			dgvData.RowTemplate.Height = 0x27;
			dgvData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvData.ShowEditingIcon = false;
			dgvData.Size = new Size(0x33b, 0x1d9);
			dgvData.TabIndex = 0xc7;
			dgvData.CellClick += new DataGridViewCellEventHandler(dgvData_CellClick);
			chk.HeaderText = "";
			chk.Image = Resources.chk_unselect;
			chk.Name = "chk";
			chk.ReadOnly = true;
			chk.Resizable = DataGridViewTriState.True;
			chk.Width = 0x24;
			ID.HeaderText = "ID";
			ID.Name = "ID";
			ID.ReadOnly = true;
			ID.Width = 60;
			NickName.HeaderText = "昵称";
			NickName.Name = "NickName";
			NickName.ReadOnly = true;
			NickName.Width = 0xfc;
			RemarkName.HeaderText = "备注";
			RemarkName.Name = "RemarkName";
			RemarkName.ReadOnly = true;
			RemarkName.Width = 0xa8;
			Sex.HeaderText = "性别";
			Sex.Name = "Sex";
			Sex.ReadOnly = true;
			Sex.Width = 0x3c;
			Provence.HeaderText = "省";
			Provence.Name = "Provence";
			Provence.ReadOnly = true;
			Provence.Width = 60;
			City.HeaderText = "市";
			City.Name = "City";
			City.ReadOnly = true;
			City.Width = 60;
			IsApFlg.HeaderText = "聊天状态";
			IsApFlg.Name = "IsApFlg";
			IsApFlg.ReadOnly = true;
			IsApFlg.Width = 130;
			lbNoDataFlg.AutoSize = true;
			lbNoDataFlg.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
			lbNoDataFlg.Location = new Point(0x2e2, 0x92);
			lbNoDataFlg.Name = "lbNoDataFlg";
			lbNoDataFlg.Size = new Size(0x36, 0x15);
			lbNoDataFlg.TabIndex = 0xd7;
			lbNoDataFlg.Text = "无数据";
			lbNoDataFlg.UseCompatibleTextRendering = true;
			lbNoDataFlg.Visible = false;
			panelSex.BackgroundImage = Resources.bgsex;
			panelSex.BackgroundImageLayout = ImageLayout.Zoom;
			panelSex.Controls.Add(lbMale);
			panelSex.Controls.Add(lbFerMale);
			panelSex.Controls.Add(lbNoSex);
			panelSex.Location = new Point(590, 0x2e);
			panelSex.Margin = new Padding(0);
			panelSex.Name = "panelSex";
			panelSex.Size = new Size(0x55, 0x16);
			panelSex.TabIndex = 0xd8;
			lbNoSex.AutoSize = true;
			lbNoSex.BackColor = Color.Transparent;
			lbNoSex.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			lbNoSex.ForeColor = Color.White;
			lbNoSex.Image = Resources.bgSelectSex;
			lbNoSex.Location = new Point(12, 2);
			lbNoSex.Margin = new Padding(0);
			lbNoSex.Name = "lbNoSex";
			lbNoSex.Size = new Size(20, 0x11);
			lbNoSex.TabIndex = 0xd9;
			lbNoSex.Tag = "1";
			lbNoSex.Text = "全";
			lbNoSex.Click += new EventHandler(lbNoSex_Click);
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
			ClientSize = new Size(0x4b0, 570);
			Controls.Add(lbNoDataFlg);
			Controls.Add(panelSex);
			Controls.Add(picSelectMode);
			Controls.Add(dgvData);
			Controls.Add(panelGroupOperate);
			Controls.Add(panelSearch);
			Controls.Add(panelProvence);
			Controls.Add(picSN);
			Controls.Add(label20);
			Controls.Add(label16);
			Controls.Add(label15);
			Controls.Add(label14);
			Controls.Add(picSA);
			Controls.Add(label13);
			Controls.Add(label12);
            Controls.Add(herLine1);
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FrmCreateGroups";
			Text = "自动兴群";
			panelSearch.ResumeLayout(false);
			panelSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(picSearch)).EndInit();
			panelProvence.ResumeLayout(false);
			panelProvence.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(picSN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(picSA)).EndInit();
			panelGroupOperate.ResumeLayout(false);
			panelAuto.ResumeLayout(false);
			panelAuto.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(numTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(numGroupNum)).EndInit();
			panelAutoGroup.ResumeLayout(false);
			panelAutoGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(picSelectMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvData)).EndInit();
			panelSex.ResumeLayout(false);
			panelSex.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
        }
    }
}
