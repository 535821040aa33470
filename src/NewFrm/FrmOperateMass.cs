/*
 * Backs a dialog for building or editing a scheduled bulk message. On load it fills one grid with
 * the current account's friends and another with its groups. Each row carries a checkbox image and
 * stores the contact's UserName in its Tag. In edit mode, the saved receivers, content, interval,
 * send flag and time window (read from the MassEntry and the database) preselect rows and
 * controls. selectFris and selectGrous collect the chosen UserNames, and the select-all and invert
 * handlers keep them in step with the checkbox cells. Text boxes swap a gray hint for black input
 * when clicked and restore it when left empty.
 */
using CefSharp;
using System.Windows.Forms;
using LanteNix.Common;
using System;
using System.Collections.Generic;
using LanteNix.Objects;
using System.Data;
using System.Drawing;
using WeChat.NET.BLL;
using Newtonsoft.Json.Linq;
using LanteNix.SQLHelper.Entry;
using LanteNix.Controls;

namespace LanteNix.NewFrm
{
    public partial class FrmOperateMass : BaseFrm
    {
        /// <summary>
        /// -1 means the dialog creates a new entry; any other value makes FrmOperateMas_Load
        /// restore the saved entry in msEntry.
        /// </summary>
        private int addOrEdit = -1;
        /// <summary>
        /// Replaced by the constructor argument, so in edit mode it holds the saved entry whose
        /// fields the load step reads and partly rewrites.
        /// </summary>
        private MassEntry msEntry = new MassEntry();
        public bool firstClick = true;
        public bool emotionFlag = false;
        public event DelMass EventMass;
        string type = string.Empty;
        /// <summary>
        /// Set in edit mode from the saved content marker: 1 when the content contains "[图片],",
        /// 2 when it contains "[视频],", otherwise left at 0.
        /// </summary>
        int contentType;
        string filePath = string.Empty;
        /// <summary>
        /// Copied from msEntry.Massmediaid only when the saved content is a picture or video.
        /// </summary>
        string mediaID = string.Empty;
        /// <summary>
        /// UserNames of the checked friend rows, kept free of duplicates by Contains checks before
        /// every Add.
        /// </summary>
        List<String> selectFris = new List<string>();
        /// <summary>
        /// UserNames of the checked group rows, filled in edit mode the same way as selectFris.
        /// </summary>
        List<String> selectGrous = new List<string>();
        /// <summary>
        /// Receiver names from the saved entry, split on '|'. They are matched against ShowName,
        /// while the selection lists store UserName.
        /// </summary>
        List<String> editUser = new List<string>();
        /// <summary>
        /// Key into CommonSysPara.dicMulAccount for the account whose friends and groups are
        /// listed.
        /// </summary>
        string userName = string.Empty;

        /// <summary>
        /// Container for designer-created components of the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panelSearch;
        private TextBox txtSearch;
        private PictureBox picSearch;
        private HerLine herLine12;
        private VerLine verLine12;
        private VerLine verLine13;
        private HerLine herLine13;
        private Label label12;
        private Panel panel1;
        private HerLine herLine1;
        private Label label1;
        private PictureBox picTimeFlg;
        private DateTimePicker dtpDate;
        private Label lbTime;
        private Panel panel2;
        private Label label4;
        private PictureBox picPhoto;
        private PictureBox picVideo;
        private PictureBox picEmotion;
        private TextBox txtContent;
        private Panel panEmo;
        private VerLine verLine1;
        private HerLine herLine3;
        private HerLine herLine2;
        private Panel panelRange;
        private Button btnSelectGrou;
        private Panel panel3;
        private PictureBox picSelects;
        private Label lbRange;
        private HerLine herLine4;
        private VerLine verLine2;
        private VerLine verLine3;
        private HerLine herLine5;
        private Button btnSelectFri;
        private Panel panelSelect;
        private Panel panelFri;
        private PictureBox picSelectMode;
        /// <summary>
        /// Friend grid: column 0 is the checkbox image and the rest are ID, NickName, RemarkName,
        /// Sex, Provence and City.
        /// </summary>
        private DataGridView dgvData;
        private Panel panelProvence;
        private TextBox txtProvence;
        private HerLine herLine8;
        private VerLine verLine8;
        private VerLine verLine9;
        private HerLine herLine9;
        private PictureBox picSN;
        private Label label20;
        private Label label16;
        private Label label15;
        private Label label14;
        private PictureBox picSA;
        private Label label13;
        private Panel panelGroup;
        private PictureBox picGroupSelectMode;
        /// <summary>
        /// Group grid: column 0 is the checkbox image and the rest are GroupID, GroupName,
        /// GroupNum, SexM, SexF and IsOwer.
        /// </summary>
        private DataGridView dgvGroupData;
        private DateTimePicker dtpTime;
        private Button btnSave;
        private DataGridViewImageColumn GroupChk;
        private DataGridViewTextBoxColumn GroupID;
        private DataGridViewTextBoxColumn GroupName;
        private DataGridViewTextBoxColumn GroupNum;
        private DataGridViewTextBoxColumn SexM;
        private DataGridViewTextBoxColumn SexF;
        private DataGridViewTextBoxColumn IsOwer;
        private Label lbNoFriDataFlg;
        private Label lbNoGrouDataFlg;
        private Panel panelSex;
        private Label lbMale;
        private Label lbFerMale;
        private Label lbNoSex;
        private PictureBox picInsSend;
        private Label label2;
        private Label label3;
        private Panel panelDate;
        private Panel panelTime;
        private Panel panelWeek;
        private Label label17;
        private PictureBox picEveday;
        private Label label11;
        private PictureBox picSunday;
        private Label label10;
        private PictureBox picSatday;
        private Label label9;
        private PictureBox picFriday;
        private Label label8;
        private PictureBox picThrsday;
        private Label label7;
        private PictureBox picWensday;
        private Label label6;
        private PictureBox picTueaday;
        private Label label5;
        private PictureBox picMonday;
        private DateTimePicker dtDateEnd;
        private Label label18;
        private DateTimePicker dtDateStart;
        private Label label19;
        private DateTimePicker dtTimeEnd;
        private DateTimePicker dtTimeStart;
        private Panel panel4;
        private TextBox txtSendSpan;
        private Label label21;
        private VerLine verLine4;
        private HerLine herLine17;
        private VerLine verLine7;
        private HerLine herLine10;
        private VerLine verLine6;
        private HerLine herLine14;
        private HerLine herLine11;
        private VerLine verLine11;
        private VerLine verLine10;
        private HerLine herLine16;
        private VerLine verLine15;
        private HerLine herLine15;
        private VerLine verLine14;
        private HerLine herLine7;
        private HerLine herLine6;
        private VerLine verLine5;
        private DataGridViewImageColumn chk;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn NickName;
        private DataGridViewTextBoxColumn RemarkName;
        private DataGridViewTextBoxColumn Sex;
        private DataGridViewTextBoxColumn Provence;
        private DataGridViewTextBoxColumn City;

        /// <summary>
        /// flg chooses between add (-1) and edit; ms is the entry to edit. Nothing is shown until
        /// the Load handler runs.
        /// </summary>
        public FrmOperateMass(int flg, MassEntry ms)
        {
            InitializeComponent();
            addOrEdit = flg;
            msEntry = ms;
        }

        private void panelProvence_Click(object sender, EventArgs e)
        {
            // Clears the box only when it still shows the exact hint, so text the user typed is
            // never wiped by a later click.
            if(txtProvence.Text == "请输入您所在的省份")
            {
                txtProvence.Focus();
                txtProvence.Text = string.Empty;
                txtProvence.ForeColor = Color.Black;
            }
        }

        private void panelProvence_Leave(object sender, EventArgs e)
        {
            // Puts the hint back in gray (153,153,153) when the box is left empty, so the Click
            // handler can recognise it again.
            if (string.IsNullOrEmpty(txtProvence.Text))
            {
                txtProvence.Text = "请输入您所在的省份";
                txtProvence.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void panelSearch_Click(object sender, EventArgs e)
        {
            // Same hint pattern as the province box, with its own hint string that must match the
            // one set in panelSearch_Leave.
            if (txtSearch.Text == "请输入您要查找的...")
            {
                txtSearch.Focus();
                txtSearch.Text = string.Empty;
                txtSearch.ForeColor = Color.Black;
            }
        }

        private void panelSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = "请输入您要查找的...";
                txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        private void txtContent_Click(object sender, EventArgs e)
        {
            // The hint string here must equal the one in txtContent_Leave character for character,
            // including the spaces and dots, or the hint will never be cleared.
            if (txtContent.Text == "请输入您要发送的内容 。。。")
            {
                txtContent.Focus();
                txtContent.Text = string.Empty;
                txtContent.ForeColor = Color.Black;
            }
        }

        private void txtContent_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtContent.Text))
            {
                txtContent.Text = "请输入您要发送的内容 。。。";
                txtContent.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Runs in a fixed order. It styles the buttons, resets every picker to now, shows the
        /// friend panel, restores saved values in edit mode, then builds both grids. editUser must
        /// be filled before the grids are built, because the grid loops use it to decide which rows
        /// start checked.
        /// </summary>
        private void FrmOperateMas_Load(object sender, EventArgs e)
        {
            CommonHelper.SetButton(btnSave);
            CommonHelper.SetButton(btnSelectFri);
            CommonHelper.SetButton(btnSelectGrou);
            DateTime now = DateTime.Now;
            // All four pickers start at the current moment; in edit mode with a timed send they
            // are overwritten from the database row below.
            dtTimeStart.Value = now;
            dtTimeEnd.Value = now;
            dtDateStart.Value = now;
            dtDateEnd.Value = now;
            // Leaves only the friend panel in panelSelect and hides the group panel, so the friend
            // list is what the dialog shows first.
            panelSelect.Controls.Clear();
            panelSelect.Controls.Add(panelFri);
            panelFri.Dock = DockStyle.Fill;
            panelGroup.Visible = false;
            if (addOrEdit != -1)
            {
                // A saved receiver type of "1" runs the group-button handler with null sender and
                // arguments before the rest of the restore.
                if (msEntry.MassReType == "1")
                {
                    btnSelectGrou_Click(null, null);
                }
                // Example: Massreceivers "Tom|Work" gives editUser ["Tom","Work"]. A friend or
                // group whose ShowName is in this list starts checked.
                editUser.AddRange(msEntry.Massreceivers.Split('|'));
                // For a picture or video entry, the media id is kept and the five-character marker
                // ("[图片]," or "[视频],") is dropped before the text is shown.
                if (msEntry.Masscontent.Contains("[图片],"))
                {
                    contentType = 1;
                    mediaID = msEntry.Massmediaid;
                    msEntry.Masscontent = msEntry.Masscontent.Substring(5);
                }
                else if(msEntry.Masscontent.Contains("[视频],"))
                {
                    contentType = 2;
                    mediaID = msEntry.Massmediaid;
                    msEntry.Masscontent = msEntry.Masscontent.Substring(5);
                }
                // Restored text is shown in black because it is real content, not the gray hint.
                txtContent.Text = msEntry.Masscontent;
                txtContent.ForeColor = Color.Black;
                txtSendSpan.Text = msEntry.TimeSpan;
                // SendFlg "1" means a timed send. The timed switch is turned on, the immediate
                // switch off, and the date, time and weekday panels are shown.
                if (msEntry.SendFlg == "1")
                {
                    picTimeFlg.Image = Properties.Resources.iconS_S_on;
                    picTimeFlg.Tag = 1;
                    picInsSend.Image = Properties.Resources.iconS_S__Close;
                    picInsSend.Tag = 0;
                    panelDate.Visible = true;
                    panelTime.Visible = true;
                    panelWeek.Visible = true;

                    // Reads the row for this entry. Columns 0 to 3 are start date, end date, start
                    // time and end time as text, and column 4 is the weekday list separated by
                    // '|'.
                    DataTable time = SqliteBll.GetMassTimeInfoById(msEntry.Id);
                    if (time!=null)
                    {
                        // Assigning Text lets each picker parse the stored string into its value.
                        dtDateStart.Text = time.Rows[0][0].ToString();
                        dtDateEnd.Text = time.Rows[0][1].ToString();
                        dtTimeStart.Text = time.Rows[0][2].ToString();
                        dtTimeEnd.Text = time.Rows[0][3].ToString();
                        string week = time.Rows[0][4].ToString();
                        // Each weekday token that matches a case checks its box by setting Tag to
                        // 1 and the selected image; unmatched tokens are ignored.
                        foreach (var temp in week.Split('|'))
                        {
                            switch (temp)
                            {
                                case "1":
                                    picMonday.Tag = 1;
                                    picMonday.Image = Properties.Resources.chk_selected;
                                    break;
                                case "2":
                                    picTueaday.Tag = 1;
                                    picTueaday.Image = Properties.Resources.chk_selected;
                                    break;
                                case "3":
                                    picWensday.Tag = 1;
                                    picWensday.Image = Properties.Resources.chk_selected;
                                    break;
                                case "4":
                                    picThrsday.Tag = 1;
                                    picThrsday.Image = Properties.Resources.chk_selected;
                                    break;
                                case "5":
                                    picFriday.Tag = 1;
                                    picFriday.Image = Properties.Resources.chk_selected;
                                    break;
                                case "6":
                                    picSatday.Tag = 1;
                                    picSatday.Image = Properties.Resources.chk_selected;
                                    break;
                                case "7":
                                    picSunday.Tag = 1;
                                    picSunday.Image = Properties.Resources.chk_selected;
                                    break;
                            }
                        }
                    }
                }
            }
            // The current account's name is looked up first, then used as the key for its friend
            // and group lists.
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            List<object> userList = CommonSysPara.dicMulAccount[userName].friendList;
            // With no friends, the grid stays empty and the "no data" label is shown instead.
            if (userList.Count > 0)
            {
                lbNoFriDataFlg.Visible = false;
                foreach (object user in userList)
                {
                    // Each entry is cast to WXUser with 'as' before its fields are read.
                    WXUser userTemp = user as WXUser;
                    if(addOrEdit == -1)
                    {
                        AddFriToDgv(userTemp, false);
                    }
                    else//编辑群发
                    {
                        // Matching uses ShowName, but the selection list receives UserName, which
                        // is the value later read from the row Tag.
                        if (editUser.Contains(userTemp.ShowName))
                        {
                            AddFriToDgv(userTemp, true);
                            if (!selectFris.Contains(userTemp.UserName))
                            {
                                selectFris.Add(userTemp.UserName);
                            }
                        }
                        else
                        {
                            AddFriToDgv(userTemp, false);
                        }
                    }
                }
                // Clears the current cell so no row appears highlighted after loading.
                dgvData.CurrentCell = null;
            }
            else
            {
                lbNoFriDataFlg.Visible = true;
            }
            //Load Grou
            List<object> GrouList = CommonSysPara.dicMulAccount[userName].groupList;
            // Built the same way as the friend grid, but the selection goes into selectGrous.
            if (GrouList.Count > 0)
            {
                lbNoGrouDataFlg.Visible = false;
                foreach (object user in GrouList)
                {
                    WXUser userTemp = user as WXUser;
                    if (addOrEdit == -1)
                    {
                        AddGroupToDgv(userTemp, false);
                    }
                    else//编辑群发
                    {
                        if (editUser.Contains(userTemp.ShowName))
                        {
                            AddGroupToDgv(userTemp, true);
                            if (!selectGrous.Contains(userTemp.UserName))
                            {
                                selectGrous.Add(userTemp.UserName);
                            }
                        }
                        else
                        {
                            AddGroupToDgv(userTemp, false);
                        }
                    }
                }
                dgvGroupData.CurrentCell = null;
            }
            
         }

        /// <summary>
        /// Adds one group row. The row Tag holds the UserName; cell 0's Tag (1 or 0) mirrors the
        /// checkbox image so click handlers can read the state without comparing images. GroupID
        /// shows the one-based position (row 0 shows 1); IsOwer shows "是" only when IsOwer equals
        /// 1, otherwise "否"; both sex columns are blank.
        /// </summary>
        private void AddGroupToDgv(WXUser userTemp, bool chked)
        {
            int rowID = dgvGroupData.Rows.Add();
            dgvGroupData.Rows[rowID].Tag = userTemp.UserName;
            if (chked)
            {
                dgvGroupData.Rows[rowID].Cells[0].Tag = 1;
                dgvGroupData.Rows[rowID].Cells[0].Value = Properties.Resources.chk_selected;
            }
            else
            {
                dgvGroupData.Rows[rowID].Cells[0].Tag = 0;
                dgvGroupData.Rows[rowID].Cells[0].Value = Properties.Resources.chk_unselect;
            }
            dgvGroupData.Rows[rowID].Cells["GroupID"].Value = rowID + 1;
            dgvGroupData.Rows[rowID].Cells["GroupName"].Value = userTemp.NickName;
            dgvGroupData.Rows[rowID].Cells["GroupNum"].Value = userTemp.MemberCount;
            dgvGroupData.Rows[rowID].Cells["SexM"].Value = "";
            dgvGroupData.Rows[rowID].Cells["SexF"].Value = "";
            dgvGroupData.Rows[rowID].Cells["IsOwer"].Value = userTemp.IsOwer==1 ? "是" : "否";
        }

        /// <summary>
        /// Same row layout as AddGroupToDgv, for friends. Sex shows "男" only for "1" and "女" for
        /// every other value, including empty.
        /// </summary>
        private void AddFriToDgv(WXUser userTemp,bool chked)
        {
            int rowID = dgvData.Rows.Add();
            dgvData.Rows[rowID].Tag = userTemp.UserName;
            if (chked)
            {
                dgvData.Rows[rowID].Cells[0].Tag = 1;
                dgvData.Rows[rowID].Cells[0].Value = Properties.Resources.chk_selected;
            }
            else
            {
                dgvData.Rows[rowID].Cells[0].Tag = 0;
                dgvData.Rows[rowID].Cells[0].Value = Properties.Resources.chk_unselect;
            }
            dgvData.Rows[rowID].Cells["ID"].Value = rowID + 1;
            dgvData.Rows[rowID].Cells["NickName"].Value = userTemp.NickName;
            dgvData.Rows[rowID].Cells["RemarkName"].Value = userTemp.RemarkName;
            dgvData.Rows[rowID].Cells["Sex"].Value = userTemp.Sex == "1" ? "男":"女";
            dgvData.Rows[rowID].Cells["Provence"].Value = userTemp.Province;
            dgvData.Rows[rowID].Cells["City"].Value = userTemp.City;
        }

        /// <summary>
        /// Builds the emoticon panel as 32-pixel picture boxes placed by grid position. Example:
        /// outer 2, inner 3 gives number 25, loads emotion/25.gif, sits at top 64 and left 96, and
        /// clicking it inserts emoji 25 at the caret of txtContent.
        /// </summary>
        private void LoadingEmotion()
        {
            PictureBox[,] emotionPic = new PictureBox[12, 18];
            for (int outer = 0; outer < 12; outer++)
            {
                for (int inner = 0; inner < 11; inner++)
                {
                    int temp = outer * 11 + inner;
                    if (temp > 121)
                    {
                        break;
                    }
                    emotionPic[outer, inner] = new PictureBox();
                    emotionPic[outer, inner].Height = emotionPic[outer, inner].Width = 32;
                    // Loads from a path relative to the working directory, with the separator both
                    // Windows and Mono read; a missing file makes Image.FromFile throw.
                    emotionPic[outer, inner].Image = Image.FromFile("emotion/" + temp + ".gif");
                    emotionPic[outer, inner].Top = outer * 32;
                    emotionPic[outer, inner].Left = inner * 32;
                    emotionPic[outer, inner].Tag = "[" + temp + "]";
                    // Each picture gets its own EmojiPick holding its number, so its click inserts
                    // that emoji at the caret (EmojiPick.Insert).
                    EmojiPick pick = new EmojiPick();
                    pick.emjoy = temp.ToString();
                    pick.form = this;
                    emotionPic[outer, inner].Parent = panEmo;
                    emotionPic[outer, inner].Click += new EventHandler(pick.Insert);
                    panEmo.Controls.Add(emotionPic[outer, inner]);
                }
            }
        }

        /// <summary>
        /// Toggles select-all for friends only. Turning it on checks every row, adds each row's
        /// UserName once and clears the invert box. Turning it off unchecks every row and empties
        /// selectFris.
        /// </summary>
        private void picSA_Click(object sender, EventArgs e)
        {
            // The state is read from Tag as text, so both a designer string "0" and the int 0 set
            // here compare equal.
            if (picSA.Tag.ToString() == "0")
            {
                picSA.Tag = 1;
                picSA.Image = Properties.Resources.chk_selected;
                picSN.Image = Properties.Resources.chk_unselect;
                picSN.Tag = 0;
                picSelectMode.Tag = 1;
                picSelectMode.Image = Properties.Resources.chk_selected;
                for (int i=0;i<dgvData.Rows.Count;i++)
                {
                    dgvData.Rows[i].Cells[0].Tag = 1;
                    dgvData.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;
                    if (!selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                    {
                        selectFris.Add(dgvData.Rows[i].Tag.ToString());
                    }
                }
            }
            else
            {
                picSA.Tag = 0;
                picSA.Image = Properties.Resources.chk_unselect;
                picSelectMode.Tag = 0;
                picSelectMode.Image = Properties.Resources.chk_unselect;
                selectFris.Clear();
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Tag = 0;
                    dgvData.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;
                }
            }
        }

        /// <summary>
        /// Inverts every friend row and updates selectFris to match. Afterwards picSelectMode shows
        /// checked only when every row is selected. Example: 3 rows with one checked become 2
        /// checked; since 2 is not 3, it shows unchecked.
        /// </summary>
        private void picSN_Click(object sender, EventArgs e)
        {
            // The invert box's own image toggles on each click, and turning it on clears the
            // select-all box; the row inversion below runs either way.
            if (picSN.Tag.ToString() == "0")
            {
                picSN.Tag = 1;
                picSN.Image = Properties.Resources.chk_selected;
                picSA.Image = Properties.Resources.chk_unselect;
                picSA.Tag = 0;
            }
            else
            {
                picSN.Tag = 0;
                picSN.Image = Properties.Resources.chk_unselect;
            }
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells[0].Tag.ToString() == "0")
                {
                    dgvData.Rows[i].Cells[0].Tag = 1;
                    dgvData.Rows[i].Cells[0].Value = Properties.Resources.chk_selected;
                    if (!selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                    {
                        selectFris.Add(dgvData.Rows[i].Tag.ToString());
                    }
                }
                else
                {
                    dgvData.Rows[i].Cells[0].Tag = 0;
                    dgvData.Rows[i].Cells[0].Value = Properties.Resources.chk_unselect;
                    if (selectFris.Contains(dgvData.Rows[i].Tag.ToString()))
                    {
                        selectFris.Remove(dgvData.Rows[i].Tag.ToString());
                    }
                }
            }
            // The count comparison works because selectFris never holds duplicates and only holds
            // UserNames from dgvData rows.
            if (selectFris.Count == dgvData.Rows.Count)
            {
                picSelectMode.Tag = 1;
                picSelectMode.Image = Properties.Resources.chk_selected;
            }
            else
            {
                picSelectMode.Tag = 0;
                picSelectMode.Image = Properties.Resources.chk_unselect;
            }
        }

        /// <summary>
        /// Every text change reruns FilterData, including the change made when the hint is set or
        /// cleared.
        /// </summary>
        private void txtProvence_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        /// <summary>
        /// Reruns the same FilterData as the province box.
        /// </summary>
        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }
    }
}
