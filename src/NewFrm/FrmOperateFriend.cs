/*
 * Shows one account's friends in a grid and lets the user build a set of chosen friend user names,
 * which is handed back to the caller through the EventSeleFri event. On Load the account is found
 * through CommonSysPara by nickname, and AddFriToDgv writes one row per WXUser. Each row is keyed
 * by its UserName in the row Tag, and column 0 is ticked when that name is in selectFris. The
 * gender labels, city box and name box all feed FilterData, which rebuilds the grid from the
 * account's friend list. Row clicks, select-all, invert and the header tick all edit selectFris
 * and the column 0 Tag together, so the list and the visible ticks stay in step.
 */
namespace LanteNix.NewFrm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using LanteNix;
    using LanteNix.Common;
    using LanteNix.Controls;
    using LanteNix.Event;
    using LanteNix.Objects;
    using LanteNix.Properties;

    /// <summary>
    /// Class FrmOperateFriend.
    /// </summary>
    public class FrmOperateFriend : BaseFrm
    {
        /// <summary>
        /// The nick name
        /// </summary>
        private string nickName;
        /// <summary>
        /// The user name
        /// </summary>
        private string userName;
        /// <summary>
        /// The select fris
        /// </summary>
        private List<string> selectFris;

        /// <summary>
        /// The js
        /// </summary>
        private DelSeleFri js;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The pic select mode
        /// </summary>
        private PictureBox picSelectMode;
        /// <summary>
        /// The DGV data
        /// </summary>
        private DataGridView dgvData;
        /// <summary>
        /// The panel fri search
        /// </summary>
        private Panel panelFriSearch;
        /// <summary>
        /// The TXT search
        /// </summary>
        private TextBox txtSearch;
        /// <summary>
        /// The pic fri search
        /// </summary>
        private PictureBox picFriSearch;
        /// <summary>
        /// The her line12
        /// </summary>
        private HerLine herLine12;
        /// <summary>
        /// The ver line12
        /// </summary>
        private VerLine verLine12;
        /// <summary>
        /// The ver line13
        /// </summary>
        private VerLine verLine13;
        /// <summary>
        /// The her line13
        /// </summary>
        private HerLine herLine13;
        /// <summary>
        /// The panel provence
        /// </summary>
        private Panel panelProvence;
        /// <summary>
        /// The TXT provence
        /// </summary>
        private TextBox txtProvence;
        /// <summary>
        /// The her line8
        /// </summary>
        private HerLine herLine8;
        /// <summary>
        /// The ver line8
        /// </summary>
        private VerLine verLine8;
        /// <summary>
        /// The ver line9
        /// </summary>
        private VerLine verLine9;
        /// <summary>
        /// The her line9
        /// </summary>
        private HerLine herLine9;
        /// <summary>
        /// The pic selected n
        /// </summary>
        private PictureBox picSN;
        /// <summary>
        /// The label20
        /// </summary>
        private Label label20;
        /// <summary>
        /// The label16
        /// </summary>
        private Label label16;
        /// <summary>
        /// The label15
        /// </summary>
        private Label label15;
        /// <summary>
        /// The label14
        /// </summary>
        private Label label14;
        /// <summary>
        /// The pic selected a
        /// </summary>
        private PictureBox picSA;
        /// <summary>
        /// The label13
        /// </summary>
        private Label label13;
        /// <summary>
        /// The BTN select ok
        /// </summary>
        private Button btnSelectOk;
        /// <summary>
        /// The ver line1
        /// </summary>
        private VerLine verLine1;
        /// <summary>
        /// The chk
        /// </summary>
        private DataGridViewImageColumn chk;
        /// <summary>
        /// The ID
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        /// <summary>
        /// The nick name
        /// </summary>
        private DataGridViewTextBoxColumn NickName;
        /// <summary>
        /// The remark name
        /// </summary>
        private DataGridViewTextBoxColumn RemarkName;
        /// <summary>
        /// The sex
        /// </summary>
        private DataGridViewTextBoxColumn Sex;
        /// <summary>
        /// The provence
        /// </summary>
        private DataGridViewTextBoxColumn Provence;
        /// <summary>
        /// The city
        /// </summary>
        private DataGridViewTextBoxColumn City;
        /// <summary>
        /// The is ap FLG
        /// </summary>
        private DataGridViewTextBoxColumn IsApFlg;
        /// <summary>
        /// The label no data FLG
        /// </summary>
        private Label lbNoDataFlg;
        /// <summary>
        /// The panel sex
        /// </summary>
        private Panel panelSex;
        /// <summary>
        /// The lb male
        /// </summary>
        private Label lbMale;
        /// <summary>
        /// The lb fer male
        /// </summary>
        private Label lbFerMale;
        /// <summary>
        /// The lb no sex
        /// </summary>
        private Label lbNoSex;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmOperateFriend" /> class.
        /// </summary>
        /// <param name="nick">The nick.</param>
        /// <param name="list">The list.</param>
        public FrmOperateFriend(string nick, List<string> list)
        {
            
            // Defaults are set before InitializeComponent so the fields are never null while
            // designer code runs; nick and list then replace them.
            this.nickName = string.Empty;
            this.userName = string.Empty;
            this.selectFris = new List<string>();
            this.components = null;
            InitializeComponent();
            nickName = nick;
            // The caller's list object itself is kept, not a copy, so every tick and untick in
            // this dialog changes the caller's list, and names already in it show ticked on load.
            selectFris = list;
            // Subscribed after InitializeComponent because the grid is filled only on Load, once
            // all controls exist.
            base.Load += new EventHandler(FrmOperateFriend_Load);
         
           
        }

        /// <summary>
        /// Occurs when [event sele fri].
        /// </summary>
        public event DelSeleFri EventSeleFri
        {
            // The add accessor combines handlers into js without a lock: it builds the new chain
            // from a snapshot and swaps it in only if js still equals that snapshot.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                DelSeleFri fri = this.js;
                while (true)
                {
                    DelSeleFri fri2 = fri;
                    DelSeleFri fri3 = (DelSeleFri) Delegate.Combine(fri2, value);
                    // CompareExchange returns the value js held; if another thread changed js in
                    // between, fri differs from fri2 and the loop retries with the fresh value, so
                    // no concurrent subscription is lost.
                    fri = Interlocked.CompareExchange<DelSeleFri>(ref this.js, fri3, fri2);
                    if (ReferenceEquals(fri, fri2))
                    {
                        return;
                    }
                }
            }
            // Mirror of add: removes value from the chain with the same compare-and-swap retry;
            // removing a handler that is not subscribed leaves the chain unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                DelSeleFri fri = this.js;
                while (true)
                {
                    DelSeleFri fri2 = fri;
                    DelSeleFri fri3 = (DelSeleFri) Delegate.Remove(fri2, value);
                    fri = Interlocked.CompareExchange<DelSeleFri>(ref this.js, fri3, fri2);
                    if (ReferenceEquals(fri, fri2))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Load event of the FrmOperateFriend control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmOperateFriend_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnSelectOk);
            // The nickname passed in is mapped to the account's user name, which then indexes
            // dicMulAccount here, in AddFriToDgv and in FilterData, so userName must be set before
            // any row is added.
            userName = CommonSysPara.dicMulName[nickName];
                List<object> friendList = CommonSysPara.dicMulAccount[userName].friendList;
                // With no friends the grid stays empty and only the no-data label shows.
                if (friendList.Count > 0)
                {
                    this.lbNoDataFlg.Visible = false;
                    foreach (object item in friendList)
                    {
                        // Entries are cast with as, so the list is expected to hold only WXUser
                        // objects.
                        WXUser userTemp = item as WXUser; 
                        if (this.selectFris.Contains(userTemp.UserName))
                        {
                            this.AddFriToDgv(userTemp, true);
                        }
                        else
                        {
                            this.AddFriToDgv(userTemp, false);
                        }
                    }
                    // Clearing CurrentCell removes the highlight the grid puts on the first row
                    // after rows are added.
                    this.dgvData.CurrentCell = null;
                }
                else
                {
                    this.lbNoDataFlg.Visible = true;
                }
            

        }

        /// <summary>
        /// Adds the fri to DGV.
        /// </summary>
        /// <param name="userTemp">The user temp.</param>
        /// <param name="chked">if set to <c>true</c> [chked].</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFriToDgv(WXUser userTemp, bool chked)
        {
            // Rows.Add returns the new row's index, which is used both to address the cells and to
            // number the row.
            int index = this.dgvData.Rows.Add();
            // The row Tag carries UserName, the key stored in selectFris; every selection handler
            // reads it back from here.
            dgvData.Rows[index].Tag = userTemp.UserName;
            if (chked)
            {
                // The column 0 Tag is the tick state, 1 or 0, while Value is only the image shown.
                // Handlers compare Tag.ToString() with "0", so both int and string tags work.
                dgvData.Rows[index].Cells[0].Tag = 1;
                dgvData.Rows[index].Cells[0].Value = Resources.chk_selected;
            }
            else
            {
                dgvData.Rows[index].Cells[0].Tag = 0;
                dgvData.Rows[index].Cells[0].Value = Resources.chk_unselect;
            }
            // Numbering is 1-based and restarts on each rebuild, so after filtering to three rows
            // they read 1, 2, 3 whatever their place in the full list.
            dgvData.Rows[index].Cells["ID"].Value = index + 1;
            dgvData.Rows[index].Cells["NickName"].Value = userTemp.NickName;
            dgvData.Rows[index].Cells["RemarkName"].Value = userTemp.RemarkName;
            // Only a Sex value of "1" shows the male symbol; every other value, including an empty
            // one, shows the female symbol.
            dgvData.Rows[index].Cells["Sex"].Value = (userTemp.Sex == "1") ? "♂" : "♀";
            dgvData.Rows[index].Cells["Provence"].Value = userTemp.Province;
            dgvData.Rows[index].Cells["City"].Value = userTemp.City;
            // Friends whose user name is in the account's ApList are labelled as not operable, all
            // others as operable.
            if (CommonSysPara.dicMulAccount[userName].ApList.Contains(userTemp.UserName))
            {
                dgvData.Rows[index].Cells["IsApFlg"].Value = "不可运营";
            }
            else
            {
                dgvData.Rows[index].Cells["IsApFlg"].Value = "可以运营";
            }
        }

        /// <summary>
        /// Handles the Click event of the panelProvence control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelProvence_Click(object sender, EventArgs e)
        {
            // The text box shows the grey placeholder until clicked. Clearing it fires
            // TextChanged, and FilterData treats the empty text as no city filter.
            if (txtProvence.Text == "城市")
            {
                txtProvence.Focus();
                txtProvence.Text = string.Empty;
                txtProvence.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Handles the Leave event of the panelProvence control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelProvence_Leave(object sender, EventArgs e)
        {
            // Restores the grey placeholder when focus leaves an empty box. FilterData ignores the
            // placeholder, so the refilter this triggers adds no city criterion.
            if (string.IsNullOrEmpty(txtProvence.Text))
            {
                txtProvence.Text = "城市";
                txtProvence.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            }
        }

        /// <summary>
        /// Handles the Click event of the panelFriSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelFriSearch_Click(object sender, EventArgs e)
        {
            // Same placeholder scheme as the city box, for the nickname/remark search box.
            if (txtSearch.Text == "昵称/好友备注")
            {
                txtSearch.Focus();
                txtSearch.Text = string.Empty;
                txtSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Handles the Leave event of the panelFriSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panelFriSearch_Leave(object sender, EventArgs e)
        {
            // Refills the placeholder on leaving an empty search box; setting Text fires
            // TextChanged and so FilterData, which skips the placeholder value.
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = "昵称/好友备注";
                txtSearch.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            }
        }

        /// <summary>
        /// Handles the Click event of the picSA control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picSA_Click(object sender, EventArgs e)
        {
            // picSA toggles select-all over the rows now in the grid. Its Tag holds 0 or 1 and is
            // compared as a string because the designer sets the string "0".
            if (this.picSA.Tag.ToString() == "0")
            {
                this.picSA.Tag = 1;
                this.picSA.Image = Resources.select_Selection_box_2x;
                // Select-all and invert are exclusive in appearance, so the invert box is reset
                // and the header tick is set to match.
                this.picSN.Image = Resources.Selection_box_2x;
                this.picSN.Tag = 0;
                this.picSelectMode.Tag = 1;
                this.picSelectMode.Image = Resources.select_Selection_box_2x;
                // Every visible row is ticked and its user name added once; names of friends
                // hidden by a filter that were already in selectFris stay there.
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    this.dgvData.Rows[i].Cells[0].Tag = 1;
                    this.dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    if (!this.selectFris.Contains(this.dgvData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvData.Rows[i].Tag.ToString());
                    }
                }
            }
            else
            {
                this.picSA.Tag = 0;
                this.picSA.Image = Resources.Selection_box_2x;
                // Unchecking select-all also clears the header tick but leaves the invert box as
                // it was.
                this.picSelectMode.Tag = 0;
                this.picSelectMode.Image = Resources.Selection_box_2x;
                // Unticking clears the whole selectFris list, including friends not shown under
                // the current filter, and then unticks every visible row.
                this.selectFris.Clear();
                for (int j = 0; j < this.dgvData.Rows.Count; j++)
                {
                    this.dgvData.Rows[j].Cells[0].Tag = 0;
                    this.dgvData.Rows[j].Cells[0].Value = Resources.chk_unselect;
                }
            }
        }

        /// <summary>
        /// Inverts the tick of every visible row. picSN's Tag only tracks its own icon; turning it
        /// on also clears the select-all box, but the inversion runs on every click either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picSN_Click(object sender, EventArgs e)
        {
            if (this.picSN.Tag.ToString() == "0")
            {
                this.picSN.Tag = 1;
                this.picSN.Image = Resources.select_Selection_box_2x;
                this.picSA.Image = Resources.Selection_box_2x;
                this.picSA.Tag = 0;
            }
            else
            {
                this.picSN.Tag = 0;
                this.picSN.Image = Resources.Selection_box_2x;
            }
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                // Each row flips on its own: a row at 0 becomes 1 and its name is added, a row at
                // 1 becomes 0 and its name is removed, keeping selectFris in step with the ticks.
                if (this.dgvData.Rows[i].Cells[0].Tag.ToString() == "0")
                {
                    this.dgvData.Rows[i].Cells[0].Tag = 1;
                    this.dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    if (!this.selectFris.Contains(this.dgvData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvData.Rows[i].Tag.ToString());
                    }
                }
                else
                {
                    this.dgvData.Rows[i].Cells[0].Tag = 0;
                    this.dgvData.Rows[i].Cells[0].Value = Resources.chk_unselect;
                    if (this.selectFris.Contains(this.dgvData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Remove(this.dgvData.Rows[i].Tag.ToString());
                    }
                }
            }
            // The header tick is set only when selectFris holds as many names as the grid has
            // rows. For example, 4 rows with 4 names after inversion shows it ticked, and 4 rows
            // with 3 names shows it unticked.
            if (this.selectFris.Count == this.dgvData.Rows.Count)
            {
                this.picSelectMode.Tag = 1;
                this.picSelectMode.Image = Resources.select_Selection_box_2x;
            }
            else
            {
                this.picSelectMode.Tag = 0;
                this.picSelectMode.Image = Resources.Selection_box_2x;
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtProvence control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtProvence_TextChanged(object sender, EventArgs e)
        {
            // City text refilters on every change, including when the placeholder is set or
            // cleared.
            this.FilterData();
        }

        /// <summary>
        /// Handles the TextChanged event of the txtCity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            // Runs the same full refilter as the city box.
            this.FilterData();
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilterData()
        {
            // flag records whether any criterion is active. sex is the code matched against
            // WXUser.Sex: "1" for the male label, "2" for the female label, and empty when the all
            // label is on.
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
            // The placeholder and empty text both mean no city criterion; otherwise the trimmed
            // text is matched later against province or city.
            if ((this.txtProvence.Text != "城市") && !string.IsNullOrEmpty(this.txtProvence.Text))
            {
                flag = true;
                provence = this.txtProvence.Text.Trim();
            }
            string txt = string.Empty;
            // Same rule for the search box. The check runs before Trim, so text of only spaces
            // sets flag yet leaves txt empty.
            if ((this.txtSearch.Text != "昵称/好友备注") && !string.IsNullOrEmpty(this.txtSearch.Text))
            {
                flag = true;
                txt = this.txtSearch.Text.Trim();
            }
            // With no criterion the grid is rebuilt from the full list only when it holds fewer
            // rows than the friend list. Clearing the last filter therefore restores everything,
            // while repeated calls with nothing active keep the grid as is.
            if (!flag)
            {
                List<object> friendList = CommonSysPara.dicMulAccount[userName].friendList;
                if (this.dgvData.Rows.Count < friendList.Count)
                {
                    this.lbNoDataFlg.Visible = false;
                    // Rows are cleared first so a rebuild never duplicates them; ticks come from
                    // selectFris, not from the old rows, so selections survive a rebuild.
                    this.dgvData.Rows.Clear();
                    foreach (object item in friendList)
                    {
                        WXUser userTemp = item as WXUser;
                        if (this.selectFris.Contains(userTemp.UserName))
                        {
                            this.AddFriToDgv(userTemp, true);
                        }
                        else
                        {
                            this.AddFriToDgv(userTemp, false);
                        }
                    }
                }
            }
            else
            {
                // Criteria narrow the list in a fixed order: gender, then name, then city. FindAll
                // returns new lists, so the account's friend list itself is never changed.
                List<object> friends = CommonSysPara.dicMulAccount[userName].friendList;
                if (!string.IsNullOrEmpty(sex))
                {
                    friends = friends.FindAll(delegate (object w) {
                        return (w as WXUser).Sex == sex;
                    });
                }
                // Each stage runs only when the previous one left something. An empty result
                // clears the grid, shows the no-data label and returns.
                if (friends.Count > 0)
                {
                    if (!string.IsNullOrEmpty(txt))
                    {
                        // The name match is a case-sensitive substring test on NickName or
                        // RemarkName, e.g. txt "an" keeps a friend nicknamed "Jane" but not
                        // "ANNA".
                        friends = friends.FindAll(delegate (object w) {
                            return (w as WXUser).NickName.Contains(txt) || (w as WXUser).RemarkName.Contains(txt);
                        });
                    }
                }
                else
                {
                    this.lbNoDataFlg.Visible = true;
                    this.dgvData.Rows.Clear();
                    return;
                }
                if (friends.Count > 0)
                {
                    if (!string.IsNullOrEmpty(provence))
                    {
                        // The city box matches either Province or City by substring, so typing a
                        // province name keeps all its cities.
                        friends = friends.FindAll(delegate (object w) {
                            return (w as WXUser).Province.Contains(provence) || (w as WXUser).City.Contains(provence);
                        });
                    }
                }
                else
                {
                    this.lbNoDataFlg.Visible = true;
                    this.dgvData.Rows.Clear();
                    return;
                }
                // Worked trace: 10 friends, the male label on (4 have Sex "1"), and a search
                // matching 2 of them, with no city. friends goes from 10 to 4 to 2, and the grid
                // shows 2 rows numbered 1 and 2. With only spaces in a box, flag is true but every
                // filter is skipped, so all 10 are shown.
                if (friends.Count > 0)
                {
                    this.dgvData.Rows.Clear();
                    if (this.lbNoDataFlg.Visible)
                    {
                        this.lbNoDataFlg.Visible = false;
                    }
                    foreach (object item in friends)
                    {
                        WXUser userTemp = item as WXUser; 
                        if (this.selectFris.Contains(userTemp.UserName))
                        {
                            this.AddFriToDgv(userTemp, true);
                        }
                        else
                        {
                            this.AddFriToDgv(userTemp, false);
                        }
                    }
                }
                else
                {
                    this.lbNoDataFlg.Visible = true;
                    this.dgvData.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// The header tick toggles all visible rows like select-all, but it uses the tick images
        /// and does not touch picSA or picSN.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picFriSelectMode_Click(object sender, EventArgs e)
        {
            if (this.picSelectMode.Tag.ToString() == "0")
            {
                this.picSelectMode.Tag = 1;
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    this.dgvData.Rows[i].Cells[0].Tag = 1;
                    this.dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    if (!this.selectFris.Contains(this.dgvData.Rows[i].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvData.Rows[i].Tag.ToString());
                    }
                }
                this.picSelectMode.Image = Resources.chk_selected;
            }
            else
            {
                this.picSelectMode.Tag = 0;
                // As with picSA, unticking empties selectFris entirely, hidden friends included.
                this.selectFris.Clear();
                for (int j = 0; j < this.dgvData.Rows.Count; j++)
                {
                    this.dgvData.Rows[j].Cells[0].Tag = 0;
                    this.dgvData.Rows[j].Cells[0].Value = Resources.chk_unselect;
                }
                this.picSelectMode.Image = Resources.chk_unselect;
            }
        }

        /// <summary>
        /// The search icon click and every TextChanged of the search box, wired to this handler in
        /// InitializeComponent, both refilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picFriSearch_Click(object sender, EventArgs e)
        {
            this.FilterData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the tick column react. RowIndex is -1 for the header row, so header
            // clicks are ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (this.dgvData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    this.dgvData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_selected;
                    // Checking Contains before Add keeps a user name from being stored twice.
                    if (!this.selectFris.Contains(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        this.selectFris.Add(this.dgvData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
                else
                {
                    this.dgvData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_unselect;
                    // Unticking any row drops the header tick, since not all rows are selected
                    // anymore. Ticking a row does not restore it, even if every row ends up
                    // ticked.
                    if (this.picSelectMode.Tag.ToString() == "1")
                    {
                        this.picSelectMode.Tag = 0;
                        this.picSelectMode.Image = Resources.chk_unselect;
                    }
                    if (this.selectFris.Contains(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                    {
                        this.selectFris.Remove(this.dgvData.Rows[e.RowIndex].Tag.ToString());
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSelectOk_Click(object sender, EventArgs e)
        {
            // Confirming with nothing chosen only shows a warning; the dialog is not closed here
            // in either case.
            if (this.selectFris.Count <= 0)
            {
                CommonHelper.ShowWarnInfo("请选择好友！");
            }
            else if (this.js != null)
            {
                // Handlers get the same selectFris list object wrapped in EventSelectFriend; if
                // nobody subscribed, the click does nothing.
                this.js(this, new EventSelectFriend(this.selectFris));
            }
        }

        /// <summary>
        /// The three gender labels act as a radio group through their Tags, with exactly one at 1.
        /// Clicking the already active all label does nothing, so no refilter runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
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
                this.FilterData();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lbMale_Click(object sender, EventArgs e)
        {
            // Clicking the inactive male label selects it and turns the other two off. Clicking it
            // again hands the selection back to the all label, not to female.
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
            // The refilter runs after the tags change because FilterData reads the label Tags to
            // pick the sex code.
            this.FilterData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lbFerMale_Click(object sender, EventArgs e)
        {
            // Mirror of the male label, selecting sex code "2" in FilterData; a second click
            // returns to all.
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
            this.FilterData();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose; base.Dispose then
            // releases the form and its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmOperateFriend));
            this.picSelectMode = new PictureBox();
            this.dgvData = new DataGridView();
            this.chk = new DataGridViewImageColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.NickName = new DataGridViewTextBoxColumn();
            this.RemarkName = new DataGridViewTextBoxColumn();
            this.Sex = new DataGridViewTextBoxColumn();
            this.Provence = new DataGridViewTextBoxColumn();
            this.City = new DataGridViewTextBoxColumn();
            this.IsApFlg = new DataGridViewTextBoxColumn();
            this.panelFriSearch = new Panel();
            this.txtSearch = new TextBox();
            this.picFriSearch = new PictureBox();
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
            this.picSN = new PictureBox();
            this.label20 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.picSA = new PictureBox();
            this.label13 = new Label();
            this.btnSelectOk = new Button();
            this.verLine1 = new VerLine();
            this.lbNoDataFlg = new Label();
            this.panelSex = new Panel();
            this.lbMale = new Label();
            this.lbFerMale = new Label();
            this.lbNoSex = new Label();
            ((ISupportInitialize) this.picSelectMode).BeginInit();
            ((ISupportInitialize) this.dgvData).BeginInit();
            this.panelFriSearch.SuspendLayout();
            ((ISupportInitialize) this.picFriSearch).BeginInit();
            this.panelProvence.SuspendLayout();
            ((ISupportInitialize) this.picSN).BeginInit();
            ((ISupportInitialize) this.picSA).BeginInit();
            this.panelSex.SuspendLayout();
            base.SuspendLayout();
            this.picSelectMode.Image = Resources.chk_unselect;
            this.picSelectMode.Location = new Point(0x16, 0x71);
            this.picSelectMode.Margin = new Padding(0);
            this.picSelectMode.Name = "picSelectMode";
            this.picSelectMode.Size = new Size(20, 20);
            this.picSelectMode.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSelectMode.TabIndex = 220;
            this.picSelectMode.TabStop = false;
            this.picSelectMode.Tag = "0";
            this.picSelectMode.Click += new EventHandler(this.picFriSelectMode_Click);
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = Color.White;
            this.dgvData.BorderStyle = BorderStyle.None;
            this.dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(240, 246, 255);
            style.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = style;
            this.dgvData.ColumnHeadersHeight = 0x27;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] { this.chk, this.ID, this.NickName, this.RemarkName, this.Sex, this.Provence, this.City, this.IsApFlg });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.LightGray;
            style2.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.FromArgb(0xee, 0xee, 0xee);
            style2.SelectionForeColor = Color.FromArgb(240, 246, 255);
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = style2;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new Point(0x11, 0x69);
            this.dgvData.Margin = new Padding(0);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.FromArgb(240, 246, 255);
            style3.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = style3;
            this.dgvData.RowHeadersVisible = false;
            style4.BackColor = Color.FromArgb(240, 246, 255);
            this.dgvData.RowsDefaultCellStyle = style4;
            this.dgvData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvData.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dgvData.RowTemplate.Height = 0x27;
            this.dgvData.ScrollBars = ScrollBars.Vertical;
            this.dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.Size = new Size(0x284, 0x1a7);
            this.dgvData.TabIndex = 0xdb;
            this.dgvData.CellClick += new DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.chk.HeaderText = "";
            this.chk.Image = Resources.chk_unselect;
            this.chk.Name = "chk";
            this.chk.ReadOnly = true;
            this.chk.Resizable = DataGridViewTriState.True;
            this.chk.Width = 0x1f;
            style5.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style5.ForeColor = Color.Black;
            style5.SelectionForeColor = Color.Black;
            this.ID.DefaultCellStyle = style5;
            this.ID.HeaderText = "序号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 0x39;
            style6.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style6.ForeColor = Color.Black;
            style6.SelectionForeColor = Color.Black;
            this.NickName.DefaultCellStyle = style6;
            this.NickName.HeaderText = "昵称";
            this.NickName.Name = "NickName";
            this.NickName.ReadOnly = true;
            this.NickName.Width = 0xa2;
            style7.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style7.ForeColor = Color.Black;
            style7.SelectionForeColor = Color.Black;
            this.RemarkName.DefaultCellStyle = style7;
            this.RemarkName.HeaderText = "备注";
            this.RemarkName.Name = "RemarkName";
            this.RemarkName.ReadOnly = true;
            this.RemarkName.Width = 90;
            style8.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style8.ForeColor = Color.Black;
            style8.SelectionForeColor = Color.Black;
            this.Sex.DefaultCellStyle = style8;
            this.Sex.HeaderText = "性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            this.Sex.Width = 60;
            style9.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style9.ForeColor = Color.Black;
            style9.SelectionForeColor = Color.Black;
            this.Provence.DefaultCellStyle = style9;
            this.Provence.HeaderText = "省份";
            this.Provence.Name = "Provence";
            this.Provence.ReadOnly = true;
            this.Provence.Width = 60;
            style10.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style10.ForeColor = Color.Black;
            style10.SelectionForeColor = Color.Black;
            this.City.DefaultCellStyle = style10;
            this.City.HeaderText = "城市";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            this.City.Width = 60;
            style11.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            style11.ForeColor = Color.Black;
            style11.SelectionForeColor = Color.Black;
            this.IsApFlg.DefaultCellStyle = style11;
            this.IsApFlg.HeaderText = "加好友状态";
            this.IsApFlg.Name = "IsApFlg";
            this.IsApFlg.ReadOnly = true;
            this.IsApFlg.Width = 0x7a;
            this.panelFriSearch.Controls.Add(this.txtSearch);
            this.panelFriSearch.Controls.Add(this.picFriSearch);
            this.panelFriSearch.Controls.Add(this.herLine12);
            this.panelFriSearch.Controls.Add(this.verLine12);
            this.panelFriSearch.Controls.Add(this.verLine13);
            this.panelFriSearch.Controls.Add(this.herLine13);
            this.panelFriSearch.Location = new Point(0x1f2, 0x34);
            this.panelFriSearch.Margin = new Padding(0);
            this.panelFriSearch.Name = "panelFriSearch";
            this.panelFriSearch.Size = new Size(0xa3, 40);
            this.panelFriSearch.TabIndex = 0xda;
            this.panelFriSearch.Click += new EventHandler(this.panelFriSearch_Click);
            this.panelFriSearch.Leave += new EventHandler(this.panelFriSearch_Leave);
            this.txtSearch.BorderStyle = BorderStyle.None;
            this.txtSearch.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtSearch.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.txtSearch.Location = new Point(12, 12);
            this.txtSearch.Margin = new Padding(3, 0, 0, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(110, 0x10);
            this.txtSearch.TabIndex = 0x90;
            this.txtSearch.TabStop = false;
            this.txtSearch.Text = "昵称/好友备注";
            this.txtSearch.Click += new EventHandler(this.panelFriSearch_Click);
            this.txtSearch.TextChanged += new EventHandler(this.picFriSearch_Click);
            this.txtSearch.Leave += new EventHandler(this.panelFriSearch_Leave);
            this.picFriSearch.Image = Resources.icon_seach_2x;
            this.picFriSearch.Location = new Point(130, 12);
            this.picFriSearch.Margin = new Padding(0);
            this.picFriSearch.Name = "picFriSearch";
            this.picFriSearch.Size = new Size(20, 20);
            this.picFriSearch.SizeMode = PictureBoxSizeMode.Zoom;
            this.picFriSearch.TabIndex = 0x3f;
            this.picFriSearch.TabStop = false;
            this.picFriSearch.Click += new EventHandler(this.picFriSearch_Click);
            this.herLine12.Dock = DockStyle.Right;
            this.herLine12.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.herLine12.Location = new Point(0xa2, 1);
            this.herLine12.Margin = new Padding(0);
            this.herLine12.Name = "herLine12";
            this.herLine12.PenWidth = 1;
            this.herLine12.Size = new Size(1, 0x26);
            this.herLine12.TabIndex = 3;
            this.herLine12.Text = "herLine12";
            this.verLine12.Dock = DockStyle.Bottom;
            this.verLine12.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.verLine12.Location = new Point(1, 0x27);
            this.verLine12.Margin = new Padding(0);
            this.verLine12.Name = "verLine12";
            this.verLine12.PenWidth = 1;
            this.verLine12.Size = new Size(0xa2, 1);
            this.verLine12.TabIndex = 2;
            this.verLine12.Text = "verLine12";
            this.verLine13.Dock = DockStyle.Top;
            this.verLine13.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.verLine13.Location = new Point(1, 0);
            this.verLine13.Margin = new Padding(0);
            this.verLine13.Name = "verLine13";
            this.verLine13.PenWidth = 1;
            this.verLine13.Size = new Size(0xa2, 1);
            this.verLine13.TabIndex = 1;
            this.verLine13.Text = "verLine13";
            this.herLine13.Dock = DockStyle.Left;
            this.herLine13.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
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
            this.panelProvence.Location = new Point(0x40, 0x35);
            this.panelProvence.Margin = new Padding(0);
            this.panelProvence.Name = "panelProvence";
            this.panelProvence.Size = new Size(0x77, 40);
            this.panelProvence.TabIndex = 0xd8;
            this.panelProvence.Click += new EventHandler(this.panelProvence_Click);
            this.panelProvence.Leave += new EventHandler(this.panelProvence_Leave);
            this.txtProvence.BorderStyle = BorderStyle.None;
            this.txtProvence.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtProvence.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.txtProvence.Location = new Point(10, 12);
            this.txtProvence.Margin = new Padding(3, 0, 0, 0);
            this.txtProvence.Name = "txtProvence";
            this.txtProvence.Size = new Size(0x54, 0x10);
            this.txtProvence.TabIndex = 0x91;
            this.txtProvence.TabStop = false;
            this.txtProvence.Text = "城市";
            this.txtProvence.Click += new EventHandler(this.panelProvence_Click);
            this.txtProvence.TextChanged += new EventHandler(this.txtProvence_TextChanged);
            this.txtProvence.Leave += new EventHandler(this.panelProvence_Leave);
            this.herLine8.Dock = DockStyle.Right;
            this.herLine8.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.herLine8.Location = new Point(0x76, 1);
            this.herLine8.Margin = new Padding(0);
            this.herLine8.Name = "herLine8";
            this.herLine8.PenWidth = 1;
            this.herLine8.Size = new Size(1, 0x26);
            this.herLine8.TabIndex = 3;
            this.herLine8.Text = "herLine8";
            this.verLine8.Dock = DockStyle.Bottom;
            this.verLine8.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.verLine8.Location = new Point(1, 0x27);
            this.verLine8.Margin = new Padding(0);
            this.verLine8.Name = "verLine8";
            this.verLine8.PenWidth = 1;
            this.verLine8.Size = new Size(0x76, 1);
            this.verLine8.TabIndex = 2;
            this.verLine8.Text = "verLine8";
            this.verLine9.Dock = DockStyle.Top;
            this.verLine9.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.verLine9.Location = new Point(1, 0);
            this.verLine9.Margin = new Padding(0);
            this.verLine9.Name = "verLine9";
            this.verLine9.PenWidth = 1;
            this.verLine9.Size = new Size(0x76, 1);
            this.verLine9.TabIndex = 1;
            this.verLine9.Text = "verLine9";
            this.herLine9.Dock = DockStyle.Left;
            this.herLine9.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.herLine9.Location = new Point(0, 0);
            this.herLine9.Margin = new Padding(0);
            this.herLine9.Name = "herLine9";
            this.herLine9.PenWidth = 1;
            this.herLine9.Size = new Size(1, 40);
            this.herLine9.TabIndex = 0;
            this.herLine9.Text = "herLine9";
            this.picSN.Image = Resources.Selection_box_2x;
            this.picSN.Location = new Point(0x12f, 0x3d);
            this.picSN.Margin = new Padding(0);
            this.picSN.Name = "picSN";
            this.picSN.Size = new Size(20, 20);
            this.picSN.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSN.TabIndex = 0xd7;
            this.picSN.TabStop = false;
            this.picSN.Tag = "0";
            this.picSN.Click += new EventHandler(this.picSN_Click);
            this.label20.AutoSize = true;
            this.label20.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label20.ForeColor = Color.Black;
            this.label20.Location = new Point(0x16c, 0x41);
            this.label20.Margin = new Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x2c, 0x11);
            this.label20.TabIndex = 0xd3;
            this.label20.Text = "未知";
            this.label16.AutoSize = true;
            this.label16.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(14, 0x40);
            this.label16.Margin = new Padding(0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x31, 0x11);
            this.label16.TabIndex = 208;
            this.label16.Text = "城市:";
            this.label15.AutoSize = true;
            this.label15.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(271, 0x40);
            this.label15.Margin = new Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x20, 0x11);
            this.label15.TabIndex = 0xcf;
            this.label15.Text = "女♀";
            this.label14.AutoSize = true;
            this.label14.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(323, 0x40);
            this.label14.Margin = new Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x20, 0x11);
            this.label14.TabIndex = 0xce;
            this.label14.Text = "男♂";
            this.picSA.Image = Resources.Selection_box_2x;
            this.picSA.Location = new Point(0xfb, 0x3d);
            this.picSA.Margin = new Padding(0);
            this.picSA.Name = "picSA";
            this.picSA.Size = new Size(20, 20);
            this.picSA.SizeMode = PictureBoxSizeMode.Zoom;
            this.picSA.TabIndex = 0xcd;
            this.picSA.TabStop = false;
            this.picSA.Tag = "0";
            this.picSA.Click += new EventHandler(this.picSA_Click);
            this.label13.AutoSize = true;
            this.label13.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(0xba, 0x41);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x44, 0x11);
            this.label13.TabIndex = 0xcc;
            this.label13.Text = "性别筛选：";
            this.btnSelectOk.BackColor = Color.FromArgb(5, 0x85, 0xf8);
            this.btnSelectOk.FlatAppearance.BorderColor = Color.FromArgb(0x6b, 0xa4, 0xfd);
            this.btnSelectOk.FlatStyle = FlatStyle.Flat;
            this.btnSelectOk.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSelectOk.ForeColor = Color.White;
            this.btnSelectOk.Location = new Point(290, 0x229);
            this.btnSelectOk.Margin = new Padding(0);
            this.btnSelectOk.Name = "btnSelectOk";
            this.btnSelectOk.Size = new Size(100, 40);
            this.btnSelectOk.TabIndex = 0xdd;
            this.btnSelectOk.TabStop = false;
            this.btnSelectOk.Text = "确定";
            this.btnSelectOk.UseVisualStyleBackColor = false;
            this.btnSelectOk.Click += new EventHandler(this.btnSelectOk_Click);
            this.verLine1.ForeColor = Color.FromArgb(0xde, 0xde, 0xde);
            this.verLine1.Location = new Point(10, 0x21b);
            this.verLine1.Margin = new Padding(0);
            this.verLine1.Name = "verLine1";
            this.verLine1.PenWidth = 1;
            this.verLine1.Size = new Size(0x295, 1);
            this.verLine1.TabIndex = 0xde;
            this.verLine1.Text = "verLine1";
            this.lbNoDataFlg.AutoSize = true;
            this.lbNoDataFlg.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbNoDataFlg.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.lbNoDataFlg.Location = new Point(0x138, 0xcb);
            this.lbNoDataFlg.Name = "lbNoDataFlg";
            this.lbNoDataFlg.Size = new Size(0x38, 0x11);
            this.lbNoDataFlg.TabIndex = 0xdf;
            this.lbNoDataFlg.Text = "暂无数据";
            this.panelSex.BackgroundImage = Resources.bgsex;
            this.panelSex.BackgroundImageLayout = ImageLayout.Zoom;
            this.panelSex.Controls.Add(this.lbMale);
            this.panelSex.Controls.Add(this.lbFerMale);
            this.panelSex.Controls.Add(this.lbNoSex);
            this.panelSex.Location = new Point(0x198, 0x3d);
            this.panelSex.Margin = new Padding(0);
            this.panelSex.Name = "panelSex";
            this.panelSex.Size = new Size(0x55, 0x16);
            this.panelSex.TabIndex = 0xe0;
            this.lbMale.AutoSize = true;
            this.lbMale.BackColor = Color.Transparent;
            this.lbMale.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbMale.ForeColor = Color.Black;
            this.lbMale.Location = new Point(0x20, 2);
            this.lbMale.Margin = new Padding(0);
            this.lbMale.Name = "lbMale";
            this.lbMale.Size = new Size(20, 0x11);
            this.lbMale.TabIndex = 70;
            this.lbMale.Tag = "0";
            this.lbMale.Text = "♂";
            this.lbMale.Click += new EventHandler(this.lbMale_Click);
            this.lbFerMale.AutoSize = true;
            this.lbFerMale.BackColor = Color.Transparent;
            this.lbFerMale.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbFerMale.ForeColor = Color.Black;
            this.lbFerMale.Location = new Point(0x34, 2);
            this.lbFerMale.Margin = new Padding(0);
            this.lbFerMale.Name = "lbFerMale";
            this.lbFerMale.Size = new Size(20, 0x11);
            this.lbFerMale.TabIndex = 0x45;
            this.lbFerMale.Tag = "0";
            this.lbFerMale.Text = "♀";
            this.lbFerMale.Click += new EventHandler(this.lbFerMale_Click);
            this.lbNoSex.AutoSize = true;
            this.lbNoSex.BackColor = Color.Transparent;
            this.lbNoSex.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbNoSex.ForeColor = Color.White;
            this.lbNoSex.Image = Resources.bgSelectSex;
            this.lbNoSex.Location = new Point(12, 2);
            this.lbNoSex.Margin = new Padding(0);
            this.lbNoSex.Name = "lbNoSex";
            this.lbNoSex.Size = new Size(20, 0x11);
            this.lbNoSex.TabIndex = 0xd9;
            this.lbNoSex.Tag = "1";
            this.lbNoSex.Text = "全";
            this.lbNoSex.Click += new EventHandler(this.lbNoSex_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x2a9, 0x264);
            base.Controls.Add(this.panelSex);
            base.Controls.Add(this.lbNoDataFlg);
            base.Controls.Add(this.verLine1);
            base.Controls.Add(this.btnSelectOk);
            base.Controls.Add(this.picSelectMode);
            base.Controls.Add(this.dgvData);
            base.Controls.Add(this.panelFriSearch);
            base.Controls.Add(this.panelProvence);
            base.Controls.Add(this.picSN);
            base.Controls.Add(this.label20);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.picSA);
            base.Controls.Add(this.label13);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmOperateFriend";
            this.Text = "选择好友";
            base.Controls.SetChildIndex(this.label13, 0);
            base.Controls.SetChildIndex(this.picSA, 0);
            base.Controls.SetChildIndex(this.label14, 0);
            base.Controls.SetChildIndex(this.label15, 0);
            base.Controls.SetChildIndex(this.label16, 0);
            base.Controls.SetChildIndex(this.label20, 0);
            base.Controls.SetChildIndex(this.picSN, 0);
            base.Controls.SetChildIndex(this.panelProvence, 0);
            base.Controls.SetChildIndex(this.panelFriSearch, 0);
            base.Controls.SetChildIndex(this.dgvData, 0);
            base.Controls.SetChildIndex(this.picSelectMode, 0);
            base.Controls.SetChildIndex(this.btnSelectOk, 0);
            base.Controls.SetChildIndex(this.verLine1, 0);
            base.Controls.SetChildIndex(this.lbNoDataFlg, 0);
            base.Controls.SetChildIndex(this.panelSex, 0);
            ((ISupportInitialize) this.picSelectMode).EndInit();
            ((ISupportInitialize) this.dgvData).EndInit();
            this.panelFriSearch.ResumeLayout(false);
            this.panelFriSearch.PerformLayout();
            ((ISupportInitialize) this.picFriSearch).EndInit();
            this.panelProvence.ResumeLayout(false);
            this.panelProvence.PerformLayout();
            ((ISupportInitialize) this.picSN).EndInit();
            ((ISupportInitialize) this.picSA).EndInit();
            this.panelSex.ResumeLayout(false);
            this.panelSex.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Delegate DelSeleFri
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventSelectFriend"/> instance containing the event data.</param>
        public delegate void DelSeleFri(object sender, EventSelectFriend e);
    }
}
