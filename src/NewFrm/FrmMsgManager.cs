/*
 * Lists the conversations stored for the current account, lets the user tick some of them, shows
 * one conversation as HTML in an embedded Chromium browser, and writes the ticked ones to a text
 * file on a worker thread. On load, dicMsg (the latest time per peer) is filled before the grid
 * rows are built, because each row reads its time column from it. listMsg mirrors the rows for
 * text search, and userList keeps the raw peer names so the all, friends and groups range can be
 * re-applied without querying again. btnRefresh reloads rows for the picked date range and sets
 * recordFlag, after which viewing and export use the time-filtered queries. Conversation HTML is
 * appended to a temp file copied from a base template, and the browser reloads that file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CefSharp.WinForms;
using WeChat.NET.BLL;
using LanteNix.Common;
using LanteNix.Controls;
using LanteNix.Objects;
using LanteNix.Properties;

namespace LanteNix.NewFrm
{
    /// <summary>
    /// Grid cells are addressed by position everywhere: 0 is the tick image whose Tag holds 0 or 1,
    /// 1 is the row number, 2 the display name, 3 the remark and 4 the latest message time.
    /// </summary>
    public class FrmMsgManager : Form
    {
        #region 聊天记录查询
        /// <summary>
        /// Load is subscribed only after InitializeComponent so the handler can rely on every
        /// control already existing.
        /// </summary>
        public FrmMsgManager()
        {
            InitializeComponent();
            Load += new EventHandler(FrmMsgManager_Load);
        }
        /// <summary>
        /// Key into CommonSysPara.dicMulAccount, looked up from dicMulName; the SqliteBll calls use
        /// mulCurrentName instead.
        /// </summary>
        private string userName = string.Empty;
        private void FrmMsgManager_Load(object sender, EventArgs e)
        {
            // The three action buttons get the shared look from CommonHelper before any data is
            // loaded.
            CommonHelper.SetButton(btnRefresh);
            CommonHelper.SetButton(btnExportMsg);
            CommonHelper.SetButton(btnSearchMsg);
            panelRange.Visible = false;
            // The dictionary indexer throws if the current name has no entry, so the form cannot
            // load without a registered current account.
            userName = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
            //设置开始时间为近七天
            dtStartTime.Value = DateTime.Now.AddDays(-7);
            // Order matters: GetNewTimeMsg fills dicMsg first, because GetListContentUser reads it
            // for column 4 of every row.
            GetNewTimeMsg(CommonSysPara.mulCurrentName);
            GetListContentUser(CommonSysPara.mulCurrentName);
        }
        /// <summary>
        /// Builds dicMsg from SqliteBll.GetMsgLastTime: column 0 and column 1 of each row are the
        /// two parties and column 2 is the time, and whichever party is not the current account
        /// becomes the key. Rows where neither party is the current account are skipped.
        /// </summary>
        private void GetNewTimeMsg(string p)
        {
            DataTable dt = SqliteBll.GetMsgLastTime(p);
            // Cleared first so a second call, from refresh, drops peers that are no longer
            // returned.
            this.dicMsg.Clear();
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0].ToString() == CommonSysPara.mulCurrentName)
                    {
                        // Only the first row seen for a peer is kept; GetMsgLastTime returns the
                        // newest first, so for rows (A, me, t2) and then (me, A, t1) with t2 later
                        // dicMsg["A"] = t2.
                        if (!this.dicMsg.ContainsKey(dt.Rows[i][1].ToString()))
                        {
                            // DateTime.Parse throws on text it cannot read; the value is
                            // re-formatted to the fixed yyyy-MM-dd HH:mm:ss pattern shown in the
                            // grid.
                            this.dicMsg.Add(dt.Rows[i][1].ToString(), DateTime.Parse(dt.Rows[i][2].ToString()).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                    else if (dt.Rows[i][1].ToString() == CommonSysPara.mulCurrentName)
                    {
                        if (!this.dicMsg.ContainsKey(dt.Rows[i][0].ToString()))
                        {
                            this.dicMsg.Add(dt.Rows[i][0].ToString(), DateTime.Parse(dt.Rows[i][2].ToString()).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Initial, undated listing of every peer the account has messages with. It leaves
        /// recordFlag false, so viewing and export keep using the unfiltered queries until a
        /// refresh.
        /// </summary>
        private void GetListContentUser(string p)
        {
            // Only listMsg is cleared; the grid is assumed empty, which holds on first load.
            listMsg.Clear();
            List<string> userList = SqliteBll.GetDistinctGroup(p);
            // msgCount here is the number of names returned, not the number of grid rows.
            msgCount = userList.Count;
            if (userList.Count > 0)
            {
                lbNoDataFlg.Visible = false;
                for (int i = 0; i < userList.Count; i++)
                {
                    #region 添加联系人
                    var item = userList[i];
                    int index = dgvData.Rows.Add();
                    var msg = new WXMsg();
                    msg.From = item;
                    msg.Msg = "";
                    // Tag 0 marks the row as unticked; ExportRecord and dgvData_CellClick read
                    // this Tag, not the image.
                    dgvData.Rows[index].Cells[0].Tag = 0;
                    dgvData.Rows[index].Cells[1].Value = index + 1;
                    dgvData.Rows[index].Cells[2].Value = item;
                    // Both lists are matched on ShowName against the stored name, and a friend
                    // match takes priority over a group match. With no match, the raw name stays
                    // in column 2 and column 3 stays empty.
                    var friend = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find(w => ((WXUser)w).ShowName == item);
                    var group = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find(w => ((WXUser)w).ShowName == item);
                    if (friend != null || group != null)
                    {
                        if (friend != null)
                        {
                            dgvData.Rows[index].Cells[2].Value = friend.NickName;
                            dgvData.Rows[index].Cells[3].Value = friend.RemarkName;
                            // listMsg keeps the nickname in From and the remark in Msg, so the
                            // search box matches on those two values, not on message text.
                            msg.From = friend.NickName;
                            msg.Msg = friend.RemarkName;
                        }
                        else if (group != null)
                        {
                            dgvData.Rows[index].Cells[2].Value = group.NickName;
                            dgvData.Rows[index].Cells[3].Value = group.RemarkName;
                            msg.From = group.NickName;
                            msg.Msg = group.RemarkName;
                        }
                    }
                    // dicMsg is keyed by the raw stored name, not by the nickname that may now be
                    // shown in column 2.
                    if (dicMsg.ContainsKey(item))
                    {
                        dgvData.Rows[index].Cells[4].Value = dicMsg[item];
                        msg.MsgTime = dicMsg[item];
                    }
                    listMsg.Add(msg);
                    // userList stores raw names without duplicates so lbRange_TextChanged can
                    // rebuild rows later.
                    if (!this.userList.Contains(item))
                    {
                        this.userList.Add(item);
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Appends one outgoing bubble (right side) to the temp HTML file. The name and content are
        /// HTML-encoded so message text is shown literally instead of being parsed as markup. The
        /// file is opened and closed on every call, and nothing appears until the browser reloads
        /// the file.
        /// </summary>
        private void ShowSendMsg(string userName, string content)
        {
            var html = @"<li class=""right clearfix""> <span class=""chat-img pull-right""> <img src=""res/jd_ico_01.png"" alt=""User Avatar"" class=""img-circle""/> </span> <div class=""chat-body clearfix""> <div class=""header""> 
                        <strong class=""primary-font pull-right"">" + WebUtility.HtmlEncode(userName) + @"</strong> 
                        </div> <p> " + WebUtility.HtmlEncode(content) + @" </p> </div> </li> ";
            using (var fs = new FileStream(CommonSysPara.tempFullStyle, FileMode.Append, FileAccess.Write))
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(html);
                fs.Write(bytes, 0, bytes.Length);
            }
        }
        /// <summary>
        /// Same as ShowSendMsg but builds an incoming bubble on the left with a different avatar;
        /// dgvData_DoubleClick chooses between the two by comparing each message's sender.
        /// </summary>
        private void ShowReceiveMsg(string userName, string content)
        {
            var html = @"<li class=""left clearfix""> <span class=""chat-img pull-left""> <img src=""res/995293907.jpg"" alt=""User Avatar"" class=""img-circle""/> </span> <div class=""chat-body clearfix""> <div class=""header""> 
                <strong class=""primary-font pull-left"">" + WebUtility.HtmlEncode(userName) + @"</strong> 
                </div> <p> " + WebUtility.HtmlEncode(content) + @" </p> </div> </li> ";
            using (var fs = new FileStream(CommonSysPara.tempFullStyle, FileMode.Append, FileAccess.Write))
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(html);
                fs.Write(bytes, 0, bytes.Length);
            }
        }
        /// <summary>
        /// Clears the placeholder text on the first click; any other text is left alone so a typed
        /// query survives clicks.
        /// </summary>
        private void panelSearch_Click(object sender, EventArgs e)
        {
            if (txtSearch.Text == "搜索...姓名 / 昵称 / 内容")
            {
                txtSearch.Focus();
                txtSearch.Text = string.Empty;
                txtSearch.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Puts the grey placeholder back when focus leaves an empty box; btnSearchMsg_Click treats
        /// that text the same as empty.
        /// </summary>
        private void panelSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = "搜索...姓名 / 昵称 / 内容";
                txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Reloads the grid for the picked date range and the current range choice, and switches
        /// viewing and export to time-filtered queries.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Equal start and end times pass this check; only a start later than the end is
            // rejected.
            if (dtStartTime.Value > dtEndTime.Value)
            {
                CommonHelper.ShowWarnInfo("开始时间不能大于结束时间");
                return;
            }
            // selectUserName is reset so that double-clicking the same conversation again reloads
            // it; selectFris is kept, so ticks survive the refresh and are re-applied below.
            dgvData.Rows.Clear();
            this.userList.Clear();
            listMsg.Clear();
            selectUserName = string.Empty;
            // The template is only restored when a browser was created earlier, which blanks the
            // conversation pane.
            if (initFlg)
            {
                if (File.Exists(CommonSysPara.tempFullStyle))
                {
                    File.Copy(CommonSysPara.baseFullStyle, CommonSysPara.tempFullStyle, true);
                }
                if (browser != null)
                {
                    if (browser.IsBrowserInitialized)
                    {
                        browser.Reload();
                    }
                }
            }
            // Both bounds are passed at minute precision, so the seconds in the pickers are
            // ignored.
            List<string> userList = SqliteBll.GetDistinctGroupByTime(CommonSysPara.mulCurrentName, dtStartTime.Value.ToString("yyyy-MM-dd HH:mm"), dtEndTime.Value.ToString("yyyy-MM-dd HH:mm"));
            if (userList.Count > 0)
            {
                lbNoDataFlg.Visible = false;
                // recordFlag is set only when rows were found and is never set back to false in
                // this form.
                recordFlag = true;
                WXUser finduser = null;
                WXUser findgroup = null;
                // dicMsg is rebuilt here, over all time, so column 4 shows each peer's latest time
                // even if it falls outside the range.
                GetNewTimeMsg(CommonSysPara.mulCurrentName);
                foreach (var item in userList)
                {
                    int index;
                    // The range label text picks the branch; a text matching none of the three
                    // cases adds no row, but the name still goes into userList below.
                    switch (lbRange.Text.TrimStart())
                    {
                        case "全部"://全部
                            #region 全部
                            index = dgvData.Rows.Add();
                            var msg = new WXMsg();
                            msg.From = item;
                            msg.Msg = "";
                            // The tick is restored by checking the raw stored name against
                            // selectFris.
                            if (selectFris.Contains(item))
                            {
                                dgvData.Rows[index].Cells[0].Tag = 1;
                                dgvData.Rows[index].Cells[0].Value = Resources.chk_selected;
                            }
                            else
                            {
                                dgvData.Rows[index].Cells[0].Tag = 0;
                                dgvData.Rows[index].Cells[0].Value = Resources.chk_unselect;
                            }
                            dgvData.Rows[index].Cells[1].Value = index + 1;
                            dgvData.Rows[index].Cells[2].Value = item;

                            finduser = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find(w => ((WXUser)w).ShowName == item);
                            findgroup = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find(w => ((WXUser)w).ShowName == item);
                            if (finduser != null || findgroup != null)
                            {
                                if (finduser != null)
                                {
                                    dgvData.Rows[index].Cells[2].Value = finduser.NickName;
                                    dgvData.Rows[index].Cells[3].Value = finduser.RemarkName;
                                    msg.From = finduser.NickName;
                                    msg.Msg = finduser.RemarkName;
                                }
                                else if (findgroup != null)
                                {
                                    dgvData.Rows[index].Cells[2].Value = findgroup.NickName;
                                    dgvData.Rows[index].Cells[3].Value = findgroup.RemarkName;
                                    msg.From = findgroup.NickName;
                                    msg.Msg = findgroup.RemarkName;
                                }
                            }
                            if (dicMsg.ContainsKey(item))
                            {
                                dgvData.Rows[index].Cells[4].Value = dicMsg[item];
                                msg.MsgTime = dicMsg[item];
                            }
                            listMsg.Add(msg);
                            #endregion
                            break;
                        case "好友"://好友
                            #region 好友
                            // The friends range keeps names that are not keys of the account's
                            // dicGroupUserName.
                            if (!CommonSysPara.dicMulAccount[userName].dicGroupUserName.ContainsKey(item))
                            {
                                index = dgvData.Rows.Add();
                                var wxMsg = new WXMsg();
                                wxMsg.From = item;
                                wxMsg.Msg = "";
                                if (selectFris.Contains(item))
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 1;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_selected;
                                }
                                else
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 0;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_unselect;
                                }
                                dgvData.Rows[index].Cells[1].Value = index + 1;
                                dgvData.Rows[index].Cells[2].Value = item;
                                finduser = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find(w => ((WXUser)w).ShowName == item);
                                findgroup = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find(w => ((WXUser)w).ShowName == item);
                                if (finduser != null || findgroup != null)
                                {
                                    if (finduser != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = finduser.NickName;
                                        dgvData.Rows[index].Cells[3].Value = finduser.RemarkName;
                                        wxMsg.From = finduser.NickName;
                                        wxMsg.Msg = finduser.RemarkName;
                                    }
                                    else if (findgroup != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = findgroup.NickName;
                                        dgvData.Rows[index].Cells[3].Value = findgroup.RemarkName;
                                        wxMsg.From = findgroup.NickName;
                                        wxMsg.Msg = findgroup.RemarkName;
                                    }
                                }
                                if (dicMsg.ContainsKey(item))
                                {
                                    dgvData.Rows[index].Cells[4].Value = dicMsg[item];
                                    wxMsg.MsgTime = dicMsg[item];
                                }
                                listMsg.Add(wxMsg);
                            }
                            #endregion
                            break;
                        case "群组":
                            #region 群组
                            // The groups range is the mirror of the friends filter: only names
                            // found in dicGroupUserName are added.
                            if (CommonSysPara.dicMulAccount[userName].dicGroupUserName.ContainsKey(item))
                            {
                                index = dgvData.Rows.Add();
                                var wxMsg = new WXMsg();
                                wxMsg.From = item;
                                wxMsg.Msg = "";
                                if (selectFris.Contains(item))
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 1;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_selected;
                                }
                                else
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 0;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_unselect;
                                }
                                dgvData.Rows[index].Cells[1].Value = index + 1;
                                dgvData.Rows[index].Cells[2].Value = item;
                                finduser = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find(w => ((WXUser)w).ShowName == item);
                                findgroup = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find(w => ((WXUser)w).ShowName == item);
                                if (finduser != null || findgroup != null)
                                {
                                    if (finduser != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = finduser.NickName;
                                        dgvData.Rows[index].Cells[3].Value = finduser.RemarkName;
                                        wxMsg.From = finduser.NickName;
                                        wxMsg.Msg = finduser.RemarkName;
                                    }
                                    else if (findgroup != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = findgroup.NickName;
                                        dgvData.Rows[index].Cells[3].Value = findgroup.RemarkName;
                                        wxMsg.From = findgroup.NickName;
                                        wxMsg.Msg = findgroup.RemarkName;
                                    }
                                }
                                if (dicMsg.ContainsKey(item))
                                {
                                    dgvData.Rows[index].Cells[4].Value = dicMsg[item];
                                    wxMsg.MsgTime = dicMsg[item];
                                }
                                listMsg.Add(wxMsg);
                            }
                            #endregion
                            break;
                    }
                    // Every returned name goes into userList whatever the range, so switching the
                    // range later can show rows hidden now.
                    if (!this.userList.Contains(item))
                    {
                        this.userList.Add(item);
                    }
                }
                // Counts visible rows, so after a friends or groups filter this is smaller than
                // userList.Count.
                msgCount = dgvData.Rows.Count;
            }
            else
            {
                // The grid was already cleared above, so an empty range leaves no rows and shows
                // the no-data label.
                lbNoDataFlg.Visible = true;
            }
        }

        /// <summary>
        /// The button text doubles as state: the first click asks for a file and starts the export,
        /// and a click while the text is changed clears exportFlag, which the worker checks after
        /// each conversation.
        /// </summary>
        private void btnExportMsg_Click(object sender, EventArgs e)
        {
            if (btnExportMsg.Text == "导出聊天记录")
            {
                // At least one entry in selectFris is required; which rows are exported is decided
                // by the row Tags.
                if (selectFris.Count <= 0)
                {
                    CommonHelper.ShowWarnInfo("请至少选择一位好友或群组");
                    return;
                }
                // The text is changed before the dialog opens and put back on cancel, so the
                // button never stays in export mode without a file.
                btnExportMsg.Text = "点击保存";
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Word 文件(*.doc)|*.doc";
                // The suggested name carries the current date and time to the minute, with no
                // colon, which file names cannot hold.
                dialog.FileName = "VXFriendInfo-" + DateTime.Now.ToString("yyyy-MM-dd HH-mm");
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    filePath = dialog.FileName;
                }
                else
                {
                    CommonHelper.ShowWarnInfo("您已取消保存");
                    btnExportMsg.Text = "导出聊天记录";
                    return;
                }
                // exportFlag prevents a second worker thread while one is still running.
                if (!exportFlag)
                {
                    exportFlag = true;
                    // Tag is compared through ToString, so both the int 1 set in code and a string
                    // "1" count as ticked; the remark, when present and non-empty, replaces the
                    // name both in the header and as the key passed to the query.
                    exportNames = dgvData.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Tag.ToString() == "1" ? GetRowUser(r.Index) : null).ToArray();
                    Thread exportThread = new Thread(new ThreadStart(ExportRecord));
                    exportThread.Start();
                }
            }
            else
            {
                exportFlag = false;
                btnExportMsg.Text = "导出聊天记录";
            }
        }

        /// <summary>
        /// Worker-thread export. For every row whose Tag is 1 it writes a header line, then one
        /// line per message. The query is the time-filtered one once recordFlag is set, and the
        /// whole history otherwise. Each message line is 【time】 sender:content, taken from columns
        /// 2, 0 and 3 of the returned table.
        /// </summary>
        private void ExportRecord()
        {
            StreamWriter sw = null;
            // An existing file is appended to, not overwritten, so exporting twice to the same
            // name stacks both runs.
            if (!File.Exists(filePath))
            {
                sw = File.CreateText(filePath);
            }
            else
            {
                sw = File.AppendText(filePath);
            }
            try
            {
                // The rows were read before the thread started, so a search or refresh that
                // rebuilds the grid during the export changes nothing here.
                for (int i = 0; i < exportNames.Length; i++)
                {
                    if (exportNames[i] != null)
                    {
                        string fris = exportNames[i];
                        sw.WriteLine("**********" + fris + "**********");
                        if (!recordFlag)
                        {
                            DataTable dt = SqliteBll.GetMsgByUserName(CommonSysPara.mulCurrentName, fris);
                            if (dt != null)
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    sw.WriteLine("【" + DateTime.Parse(dt.Rows[j][2].ToString()).ToString("yyyy-MM-dd HH:mm:ss") + "】 " + dt.Rows[j][0].ToString() + ":" + dt.Rows[j][3].ToString());
                                }
                            }
                        }
                        else
                        {
                            DataTable dt = SqliteBll.GetMsgByUserNameAndTime(CommonSysPara.mulCurrentName, fris, dtStartTime.Value.ToString("yyyy-MM-dd HH:mm"), dtEndTime.Value.ToString("yyyy-MM-dd HH:mm"));
                            if (dt != null)
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    sw.WriteLine("【" + DateTime.Parse(dt.Rows[j][2].ToString()).ToString("yyyy-MM-dd HH:mm:ss") + "】 " + dt.Rows[j][0].ToString() + ":" + dt.Rows[j][3].ToString());
                                }
                            }
                        }
                        // Checked after each whole conversation. Aborting the thread runs the
                        // finally block, so the file is still flushed and closed and the button
                        // restored, but the success message is skipped.
                        if (!exportFlag)
                            Thread.CurrentThread.Abort();
                    }
                }
                // Reached only when the loop finishes without the flag being cleared.
                CommonHelper.ShowWarnInfo("导出聊天记录成功");
            }
            finally
            {
                // The button text is set through Invoke because this code runs on the worker
                // thread, not the thread that owns the control.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Dispose();
                    sw = null;
                    exportFlag = false;
                    this.btnExportMsg.Invoke(new Action<string>((x) => { btnExportMsg.Text = "导出聊天记录"; }), "");
                    // The worker ends by aborting itself after cleanup on every path where the
                    // writer was opened.
                    Thread.CurrentThread.Abort();
                }
            }
        }

        /// <summary>
        /// Also wired to txtSearch.TextChanged, so it runs on every keystroke as well as on the
        /// button. It keeps the listMsg entries whose remark or nickname contains the text, using
        /// ordinal, case-sensitive Contains, and rebuilds the grid from them.
        /// </summary>
        private void btnSearchMsg_Click(object sender, EventArgs e)
        {
            // The placeholder text counts as an empty query.
            if (txtSearch.Text != "搜索...姓名 / 昵称 / 内容" && !string.IsNullOrEmpty(txtSearch.Text))
            {
                bool flag = false;
                try
                {
                    // If an entry's Msg or From is null, Contains throws. The empty catch then
                    // leaves flag false, and the grid is cleared and shows the no-data label.
                    var listSearchMsg = listMsg.FindAll(w => w.Msg.Contains(txtSearch.Text) || w.From.Contains(txtSearch.Text));
                    if (listSearchMsg.Count > 0)
                    {
                        flag = true;
                        dgvData.Rows.Clear();
                        lbNoDataFlg.Visible = false;
                        foreach (var item in listSearchMsg)
                        {
                            var msg = item;
                            int index = dgvData.Rows.Add();
                            // Rebuilt rows get Tag 0 whatever is in selectFris, so ticks on the
                            // rows are not carried over, although selectFris itself is unchanged.
                            dgvData.Rows[index].Cells[0].Tag = 0;
                            dgvData.Rows[index].Cells[1].Value = index + 1;
                            dgvData.Rows[index].Cells[2].Value = msg.From;
                            dgvData.Rows[index].Cells[3].Value = msg.Msg;
                            dgvData.Rows[index].Cells[4].Value = msg.MsgTime;
                        }
                    }
                }
                catch (Exception)
                {
                }
                if (!flag)
                {
                    dgvData.Rows.Clear();
                    lbNoDataFlg.Visible = true;
                }
            }
            else
            {
                // Restores the full list only when rows are missing. For example, with 10 entries
                // in listMsg, a query matching 3 shows 3 rows; clearing the box gives 3 < 10, so
                // all 10 rows are rebuilt.
                if (dgvData.Rows.Count < listMsg.Count)
                {
                    dgvData.Rows.Clear();
                    lbNoDataFlg.Visible = false;
                    foreach (var item in listMsg)
                    {
                        var msg = item;
                        int index = dgvData.Rows.Add();
                        dgvData.Rows[index].Cells[0].Tag = 0;
                        dgvData.Rows[index].Cells[1].Value = index + 1;
                        dgvData.Rows[index].Cells[2].Value = msg.From;
                        dgvData.Rows[index].Cells[3].Value = msg.Msg;
                        dgvData.Rows[index].Cells[4].Value = msg.MsgTime;
                    }
                }
            }
        }

        /// <summary>
        /// Opens or closes the range drop-down. The Tag starts as the string "0" from the designer
        /// and later holds the ints 0 and 1, so it is compared through ToString.
        /// </summary>
        private void picSelects_Click(object sender, EventArgs e)
        {
            if (picSelects.Tag.ToString() == "0")
            {
                picSelects.Image = Resources.cmb_under;
                panelRange.Visible = true;
                picSelects.Tag = 1;
            }
            else
            {
                picSelects.Image = Resources.cmb_on;
                panelRange.Visible = false;
                picSelects.Tag = 0;
            }
        }

        /// <summary>
        /// Setting lbRange.Text raises lbRange_TextChanged, which re-filters the grid. The
        /// remaining lines highlight this button, reset the other one and close the drop-down.
        /// </summary>
        private void btnSelectGrou_Click(object sender, EventArgs e)
        {
            lbRange.Text = btnSelectGrou.Text;
            btnSelectGrou.ForeColor = Color.White;
            btnSelectGrou.BackColor = Color.FromArgb(5, 133, 248);
            btnSelectGrou.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
            btnSelectFri.ForeColor = Color.Black;
            btnSelectFri.BackColor = Color.White;
            btnSelectFri.FlatAppearance.BorderColor = Color.FromArgb(222, 222, 222);
            picSelects.Image = Resources.cmb_on;
            panelRange.Visible = false;
            picSelects.Tag = 0;
        }

        /// <summary>
        /// Mirror of btnSelectGrou_Click for the friends range.
        /// </summary>
        private void btnSelectFri_Click(object sender, EventArgs e)
        {
            lbRange.Text = btnSelectFri.Text;
            btnSelectFri.ForeColor = Color.White;
            btnSelectFri.BackColor = Color.FromArgb(5, 133, 248);
            btnSelectFri.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
            btnSelectGrou.ForeColor = Color.Black;
            btnSelectGrou.BackColor = Color.White;
            btnSelectGrou.FlatAppearance.BorderColor = Color.FromArgb(222, 222, 222);
            picSelects.Image = Resources.cmb_on;
            panelRange.Visible = false;
            picSelects.Tag = 0;
        }

        /// <summary>
        /// When the drop-down opens, the button matching the current range label is highlighted
        /// again.
        /// </summary>
        private void panelRange_VisibleChanged(object sender, EventArgs e)
        {
            if (panelRange.Visible)
            {
                if (lbRange.Text == btnSelectGrou.Text)
                {
                    btnSelectGrou.ForeColor = Color.White;
                    btnSelectGrou.BackColor = Color.FromArgb(5, 133, 248);
                    btnSelectGrou.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
                }
                else if (lbRange.Text == btnSelectFri.Text)
                {
                    btnSelectFri.ForeColor = Color.White;
                    btnSelectFri.BackColor = Color.FromArgb(5, 133, 248);
                    btnSelectFri.FlatAppearance.BorderColor = Color.FromArgb(5, 133, 248);
                }
            }
        }

        /// <summary>
        /// Header tick toggle. Ticking adds the stored name of every visible row to selectFris.
        /// Unticking clears all of selectFris, including names on rows hidden by the current range
        /// or search.
        /// </summary>
        private void picSelectMode_Click(object sender, EventArgs e)
        {
            if (picSelectMode.Tag.ToString() == "0")
            {
                picSelectMode.Tag = 1;
                // Only the rows currently in the grid are ticked; names in userList that the range
                // filter hides are not added.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_selected;
                    dgvData.Rows[i].Cells[0].Tag = 1;
                    if (!selectFris.Contains(GetRowUser(i)))
                    {
                        selectFris.Add(GetRowUser(i));
                    }
                }
                picSelectMode.Image = Resources.chk_selected;
            }
            else
            {
                picSelectMode.Tag = 0;
                selectFris.Clear();
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].Cells[0].Value = Resources.chk_unselect;
                    dgvData.Rows[i].Cells[0].Tag = 0;
                }
                picSelectMode.Image = Resources.chk_unselect;
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 only; a RowIndex of -1 is the header row and is ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (dgvData.Rows[e.RowIndex].Cells[0].Tag.ToString() == "0")
                {
                    dgvData.Rows[e.RowIndex].Cells[0].Tag = 1;
                    dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_selected;
                    // The row's stored name, the one refresh and the range filter restore ticks
                    // by, is what goes into selectFris.
                    if (!selectFris.Contains(GetRowUser(e.RowIndex)))
                    {
                        selectFris.Add(GetRowUser(e.RowIndex));
                    }
                }
                else
                {
                    dgvData.Rows[e.RowIndex].Cells[0].Tag = 0;
                    dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.chk_unselect;
                    // Unticking any single row also clears the header tick, since not all rows are
                    // ticked any more.
                    if (picSelectMode.Tag.ToString() == "1")
                    {
                        picSelectMode.Tag = 0;
                        picSelectMode.Image = Resources.chk_unselect;
                    }
                    if (selectFris.Contains(GetRowUser(e.RowIndex)))
                    {
                        selectFris.Remove(GetRowUser(e.RowIndex));
                    }
                }
            }
        }

        /// <summary>
        /// The name a row's conversation is stored under: the remark when set, otherwise column 2,
        /// as the view and the export choose it.
        /// </summary>
        private string GetRowUser(int index)
        {
            object remark = dgvData.Rows[index].Cells[3].Value;
            if (remark != null && !string.IsNullOrEmpty(remark.ToString()))
            {
                return remark.ToString();
            }
            return dgvData.Rows[index].Cells[2].Value.ToString();
        }



        /// <summary>
        /// 清空聊天记录记载
        /// </summary>
        private void ClearHtmlContent()
        {
            // The base template is copied over the temp file only when the temp file already
            // exists, which blanks the conversation pane; the reload is skipped until the browser
            // is initialized.
            if (File.Exists(CommonSysPara.tempFullStyle))
            {
                File.Copy(CommonSysPara.baseFullStyle, CommonSysPara.tempFullStyle, true);
            }
            if (browser != null)
            {
                if (browser.IsBrowserInitialized)
                {
                    browser.Reload();
                }
            }
        }
        /// <summary>
        /// 检索范围改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbRange_TextChanged(object sender, EventArgs e)
        {
            // Re-filters from the cached userList without querying. Nothing happens while userList
            // is empty. listMsg is not rebuilt here, so a later search still covers the list made
            // by the last load or refresh.
            if (userList.Count > 0)
            {
                switch (lbRange.Text.TrimStart())
                {
                    case "全部":
                        #region 全部
                        dgvData.Rows.Clear();
                        foreach (var item in userList)
                        {
                            int index = dgvData.Rows.Add();
                            // Ticks are restored from selectFris using the raw name, the same way
                            // as in btnRefresh_Click.
                            if (selectFris.Contains(item))
                            {
                                dgvData.Rows[index].Cells[0].Tag = 1;
                                dgvData.Rows[index].Cells[0].Value = Resources.chk_selected;
                            }
                            else
                            {
                                dgvData.Rows[index].Cells[0].Tag = 0;
                                dgvData.Rows[index].Cells[0].Value = Resources.chk_unselect;
                            }
                            dgvData.Rows[index].Cells[1].Value = index + 1;
                            dgvData.Rows[index].Cells[2].Value = item;

                            var friend = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find(w => ((WXUser)w).ShowName == item);
                            var group = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find(w => ((WXUser)w).ShowName == item);
                            if (friend != null || group != null)
                            {
                                if (friend != null)
                                {
                                    dgvData.Rows[index].Cells[2].Value = friend.NickName;
                                    dgvData.Rows[index].Cells[3].Value = friend.RemarkName;
                                }
                                else if (group != null)
                                {
                                    dgvData.Rows[index].Cells[2].Value = group.NickName;
                                    dgvData.Rows[index].Cells[3].Value = group.RemarkName;
                                }
                            }
                            if (dicMsg.ContainsKey(item))
                            {
                                dgvData.Rows[index].Cells[4].Value = dicMsg[item];
                            }
                        }
                        #endregion
                        break;
                    case "好友":
                        #region 好友
                        dgvData.Rows.Clear();
                        foreach (var item in userList)
                        {
                            // Same friends rule as in btnRefresh_Click: names that are not keys of
                            // dicGroupUserName.
                            if (!CommonSysPara.dicMulAccount[userName].dicGroupUserName.ContainsKey(item))
                            {
                                int index = dgvData.Rows.Add();
                                if (selectFris.Contains(item))
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 1;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_selected;
                                }
                                else
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 0;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_unselect;
                                }
                                dgvData.Rows[index].Cells[1].Value = index + 1;
                                dgvData.Rows[index].Cells[2].Value = item;
                                var friend = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find(w => ((WXUser)w).ShowName == item);
                                var group = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find(w => ((WXUser)w).ShowName == item);
                                if (friend != null || group != null)
                                {
                                    if (friend != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = friend.NickName;
                                        dgvData.Rows[index].Cells[3].Value = friend.RemarkName;
                                    }
                                    else if (group != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = group.NickName;
                                        dgvData.Rows[index].Cells[3].Value = group.RemarkName;
                                    }
                                }
                                if (dicMsg.ContainsKey(item))
                                {
                                    dgvData.Rows[index].Cells[4].Value = dicMsg[item];
                                }
                            }
                        }
                        #endregion
                        break;
                    case "群组":
                        #region 群组
                        dgvData.Rows.Clear();
                        foreach (var item in userList)
                        {
                            // Groups are the names that are keys of dicGroupUserName.
                            if (CommonSysPara.dicMulAccount[userName].dicGroupUserName.ContainsKey(item))
                            {
                                int index = dgvData.Rows.Add();
                                if (selectFris.Contains(item))
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 1;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_selected;
                                }
                                else
                                {
                                    dgvData.Rows[index].Cells[0].Tag = 0;
                                    dgvData.Rows[index].Cells[0].Value = Resources.chk_unselect;
                                }
                                dgvData.Rows[index].Cells[1].Value = index + 1;
                                dgvData.Rows[index].Cells[2].Value = item;
                                var friend = (WXUser)CommonSysPara.dicMulAccount[userName].friendList.Find(w => ((WXUser)w).ShowName == item);
                                var group = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find(w => ((WXUser)w).ShowName == item);
                                if (friend != null || group != null)
                                {
                                    if (friend != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = friend.NickName;
                                        dgvData.Rows[index].Cells[3].Value = friend.RemarkName;
                                    }
                                    else if (group != null)
                                    {
                                        dgvData.Rows[index].Cells[2].Value = group.NickName;
                                        dgvData.Rows[index].Cells[3].Value = group.RemarkName;
                                    }
                                }
                                if (dicMsg.ContainsKey(item))
                                {
                                    dgvData.Rows[index].Cells[4].Value = dicMsg[item];
                                }
                            }
                        }
                        #endregion
                        break;
                }
                // Counts only the rows that pass the current range.
                msgCount = dgvData.Rows.Count;
            }
        }

        private void FrmMsgManager_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Shows the double-clicked conversation in the browser pane. It does nothing when the same
        /// name is already shown.
        /// </summary>
        private void dgvData_DoubleClick(object sender, EventArgs e)
        {
            if (dgvData.CurrentRow == null)
            {
                return;
            }
            if (selectUserName != dgvData.CurrentRow.Cells[2].Value.ToString() || string.IsNullOrEmpty(selectUserName))
            {
                // On the first view the browser is created through BeginInvoke, which runs only
                // after this handler returns. So browser is still null for the rest of this call
                // and the reloads below are skipped; the new browser then opens the temp file
                // already filled by the appends in this call.
                if (!initFlg)
                {
                    File.Copy(CommonSysPara.baseFullStyle, CommonSysPara.tempFullStyle, true);
                    this.BeginInvoke(new Action(() =>
                    {
                        var browser = new ChromiumWebBrowser("file:///" + CommonSysPara.tempFullStyle);
                        browser.Dock = DockStyle.Fill;
                        this.browser = browser;
                        panelRecord.Controls.Add(this.browser);
                        initFlg = true;
                    }));
                }
                else
                {
                    // On later views the pane is reset to the template before the new messages are
                    // appended.
                    ClearHtmlContent();
                }
                // As in the export, the remark when non-empty overrides the name, and it is used
                // both as the query key and as the sender to compare.
                selectUserName = dgvData.CurrentRow.Cells[2].Value.ToString();
                if (dgvData.CurrentRow.Cells[3].Value != null)
                {
                    if (!string.IsNullOrEmpty(dgvData.CurrentRow.Cells[3].Value.ToString()))
                    {
                        selectUserName = dgvData.CurrentRow.Cells[3].Value.ToString();
                    }
                }
                if (dgvData.CurrentRow.Index != -1)
                {
                    if (!recordFlag)
                    {
                        DataTable dt = SqliteBll.GetMsgByUserName(CommonSysPara.mulCurrentName, selectUserName);
                        if (dt != null)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                // Messages whose sender column equals the key are shown as
                                // received; every other message is shown as sent by the current
                                // account.
                                if (dt.Rows[j][0].ToString() == selectUserName)
                                {
                                    ShowReceiveMsg(selectUserName, dt.Rows[j][3].ToString());
                                }
                                else
                                {
                                    ShowSendMsg(CommonSysPara.mulCurrentName, dt.Rows[j][3].ToString());
                                }
                            }
                            // Reload so the browser picks up the bubbles just appended to the temp
                            // file.
                            if (browser != null)
                            {
                                if (browser.IsBrowserInitialized)
                                {
                                    browser.Reload();
                                }
                            }
                        }
                    }
                    else
                    {
                        DataTable dt = SqliteBll.GetMsgByUserNameAndTime(CommonSysPara.mulCurrentName, selectUserName, dtStartTime.Value.ToString("yyyy-MM-dd HH:mm"), dtEndTime.Value.ToString("yyyy-MM-dd HH:mm"));
                        if (dt != null)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                if (dt.Rows[j][0].ToString() == selectUserName)
                                {
                                    ShowReceiveMsg(selectUserName, dt.Rows[j][3].ToString());
                                }
                                else
                                {
                                    ShowSendMsg(CommonSysPara.mulCurrentName, dt.Rows[j][3].ToString());
                                }
                            }
                            if (browser != null)
                            {
                                if (browser.IsBrowserInitialized)
                                {
                                    browser.Reload();
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Clicking the form background closes the range drop-down if it is open, by reusing its
        /// toggle handler with null arguments.
        /// </summary>
        private void FrmMsgManager_Click(object sender, EventArgs e)
        {
            if (picSelects.Tag.ToString() == "1")
            {
                this.picSelects_Click(null, null);
            }
        }
        #endregion

        #region 参数
        private Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtStartTime;
        private System.Windows.Forms.Button btnSearchMsg;
        private System.Windows.Forms.Button btnExportMsg;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DateTimePicker dtEndTime;
        private System.Windows.Forms.Panel panelSearch;
        private LanteNix.Controls.HerLine herLine6;
        private LanteNix.Controls.VerLine verLine9;
        private LanteNix.Controls.VerLine verLine10;
        private LanteNix.Controls.HerLine herLine11;
        private System.Windows.Forms.Panel panel1;
        private LanteNix.Controls.HerLine herLine1;
        private LanteNix.Controls.VerLine verLine1;
        private LanteNix.Controls.VerLine verLine2;
        private LanteNix.Controls.HerLine herLine2;
        private System.Windows.Forms.Panel panelRecord;
        private LanteNix.Controls.VerLine verLine4;
        private LanteNix.Controls.VerLine verLine3;
        private LanteNix.Controls.HerLine herLineRight;
        private LanteNix.Controls.HerLine herLine3;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Panel panelRecordList;
        private LanteNix.Controls.HerLine herLine8;
        private LanteNix.Controls.HerLine herLine7;
        private LanteNix.Controls.VerLine verLine7;
        private DataGridView dgvData;
        private Panel panelRange;
        private Button btnSelectFri;
        private Button btnSelectGrou;
        private Label lbRange;
        private PictureBox picSelects;
        private Label lbNoDataFlg;
        private PictureBox picSelectMode;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// The name or remark whose conversation is in the browser pane; empty means none.
        /// </summary>
        private string selectUserName = string.Empty;
        /// <summary>
        /// Number of grid rows after the last load, refresh or range change.
        /// </summary>
        private int msgCount = -1;
        /// <summary>
        /// False until a refresh finds rows; chooses between the whole-history and the date-range
        /// queries for viewing and export.
        /// </summary>
        private bool recordFlag = false;
        /// <summary>
        /// Raw peer names from the last load or refresh, kept without duplicates and across all
        /// ranges.
        /// </summary>
        private List<string> userList = new List<string>();
        /// <summary>
        /// Ticked rows by stored name (GetRowUser); it survives refreshes and range changes.
        /// </summary>
        List<string> selectFris = new List<string>();
        /// <summary>
        /// Shared by the UI thread and the export thread: true while a thread is exporting, and
        /// cleared by the button to stop after the current conversation.
        /// </summary>
        private bool exportFlag = false;
        /// <summary>
        /// Target of the export, set by the save dialog before the thread starts.
        /// </summary>
        private string filePath = string.Empty;
        /// <summary>
        /// The stored name of each grid row, null for an unticked one, read as the export starts.
        /// </summary>
        private string[] exportNames;
        public ChromiumWebBrowser browser;
        /// <summary>
        /// True once the browser has been created and added to panelRecord.
        /// </summary>
        private bool initFlg = false;
        /// <summary>
        /// Peer name to latest-message time in yyyy-MM-dd HH:mm:ss, filled by GetNewTimeMsg.
        /// </summary>
        private Dictionary<string, string> dicMsg = new Dictionary<string, string>();
        /// <summary>
        /// One entry per grid row as built on load or refresh, with From holding the name and Msg
        /// the remark; it is the source for search.
        /// </summary>
        private List<WXMsg> listMsg = new List<WXMsg>();
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events, including txtSearch.TextChanged to the search
        /// handler and lbRange.TextChanged to the range filter. The AddRange order of the grid
        /// columns (chk, ID, NickName, RemarkName, Date) sets the cell indices 0 to 4 that the rest
        /// of the form relies on.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMsgManager));
            label8 = new Label();
            label1 = new Label();
            label2 = new Label();
            dtStartTime = new DateTimePicker();
            dtEndTime = new DateTimePicker();
            panelSearch = new Panel();
            txtSearch = new TextBox();
            herLine6 = new HerLine();
            verLine9 = new VerLine();
            verLine10 = new VerLine();
            herLine11 = new HerLine();
            panel1 = new Panel();
            picSelects = new PictureBox();
            lbRange = new Label();
            herLine1 = new HerLine();
            verLine1 = new VerLine();
            verLine2 = new VerLine();
            herLine2 = new HerLine();
            panelRecord = new Panel();
            verLine4 = new VerLine();
            verLine3 = new VerLine();
            herLineRight = new HerLine();
            herLine3 = new HerLine();
            panelRecordList = new Panel();
            picSelectMode = new PictureBox();
            lbNoDataFlg = new Label();
            herLine8 = new HerLine();
            herLine7 = new HerLine();
            verLine7 = new VerLine();
            dgvData = new DataGridView();
            chk = new DataGridViewImageColumn();
            ID = new DataGridViewTextBoxColumn();
            NickName = new DataGridViewTextBoxColumn();
            RemarkName = new DataGridViewTextBoxColumn();
            Date = new DataGridViewTextBoxColumn();
            panelRange = new Panel();
            btnSelectGrou = new Button();
            btnSelectFri = new Button();
            dataGridViewImageColumn1 = new DataGridViewImageColumn();
            btnRefresh = new Button();
            btnExportMsg = new Button();
            btnSearchMsg = new Button();
            panelSearch.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)picSelects).BeginInit();
            panelRecord.SuspendLayout();
            panelRecordList.SuspendLayout();
            ((ISupportInitialize)picSelectMode).BeginInit();
            ((ISupportInitialize)dgvData).BeginInit();
            panelRange.SuspendLayout();
            SuspendLayout();
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label8.ForeColor = Color.FromArgb(51, 51, 51);
            label8.Location = new Point(10, 74);
            label8.Margin = new Padding(0);
            label8.Name = "label8";
            label8.Size = new Size(68, 17);
            label8.TabIndex = 146;
            label8.Text = "聊天范围：";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label1.ForeColor = Color.FromArgb(51, 51, 51);
            label1.Location = new Point(295, 22);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            label1.Size = new Size(68, 17);
            label1.TabIndex = 147;
            label1.Text = "结束时间：";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label2.ForeColor = Color.FromArgb(51, 51, 51);
            label2.Location = new Point(10, 22);
            label2.Margin = new Padding(0);
            label2.Name = "label2";
            label2.Size = new Size(68, 17);
            label2.TabIndex = 148;
            label2.Text = "开始时间：";
            // 
            // dtStartTime
            // 
            dtStartTime.CalendarFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dtStartTime.CustomFormat = "yyyy-MM-dd HH:mm";
            dtStartTime.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dtStartTime.Format = DateTimePickerFormat.Custom;
            dtStartTime.Location = new Point(78, 12);
            dtStartTime.Margin = new Padding(0);
            dtStartTime.Name = "dtStartTime";
            dtStartTime.Size = new Size(200, 29);
            dtStartTime.TabIndex = 149;
            // 
            // dtEndTime
            // 
            dtEndTime.CalendarFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dtEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            dtEndTime.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dtEndTime.Format = DateTimePickerFormat.Custom;
            dtEndTime.Location = new Point(363, 12);
            dtEndTime.Margin = new Padding(0);
            dtEndTime.Name = "dtEndTime";
            dtEndTime.Size = new Size(200, 29);
            dtEndTime.TabIndex = 173;
            // 
            // panelSearch
            // 
            panelSearch.Controls.Add(txtSearch);
            panelSearch.Controls.Add(herLine6);
            panelSearch.Controls.Add(verLine9);
            panelSearch.Controls.Add(verLine10);
            panelSearch.Controls.Add(herLine11);
            panelSearch.Location = new Point(298, 61);
            panelSearch.Margin = new Padding(0);
            panelSearch.Name = "panelSearch";
            panelSearch.Size = new Size(406, 40);
            panelSearch.TabIndex = 187;
            panelSearch.Click += new EventHandler(panelSearch_Click);
            panelSearch.Leave += new EventHandler(panelSearch_Leave);
            // 
            // txtSearch
            // 
            txtSearch.BorderStyle = BorderStyle.None;
            txtSearch.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtSearch.ForeColor = Color.FromArgb(153, 153, 153);
            txtSearch.Location = new Point(12, 12);
            txtSearch.Margin = new Padding(3, 0, 0, 0);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(380, 16);
            txtSearch.TabIndex = 189;
            txtSearch.TabStop = false;
            txtSearch.Text = "搜索...姓名 / 昵称 / 内容";
            txtSearch.Click += new System.EventHandler(panelSearch_Click);
            txtSearch.TextChanged += new System.EventHandler(btnSearchMsg_Click);
            txtSearch.Leave += new System.EventHandler(panelSearch_Leave);
            // 
            // herLine6
            // 
            herLine6.Dock = DockStyle.Right;
            herLine6.ForeColor = Color.FromArgb(222, 222, 222);
            herLine6.Location = new Point(405, 1);
            herLine6.Margin = new Padding(0);
            herLine6.Name = "herLine6";
            herLine6.PenWidth = 1;
            herLine6.Size = new Size(1, 38);
            herLine6.TabIndex = 3;
            herLine6.Text = "herLine6";
            // 
            // verLine9
            // 
            verLine9.Dock = DockStyle.Bottom;
            verLine9.ForeColor = Color.FromArgb(222, 222, 222);
            verLine9.Location = new Point(1, 39);
            verLine9.Margin = new Padding(0);
            verLine9.Name = "verLine9";
            verLine9.PenWidth = 1;
            verLine9.Size = new Size(405, 1);
            verLine9.TabIndex = 2;
            verLine9.Text = "verLine9";
            // 
            // verLine10
            // 
            verLine10.Dock = DockStyle.Top;
            verLine10.ForeColor = Color.FromArgb(222, 222, 222);
            verLine10.Location = new Point(1, 0);
            verLine10.Margin = new Padding(0);
            verLine10.Name = "verLine10";
            verLine10.PenWidth = 1;
            verLine10.Size = new Size(405, 1);
            verLine10.TabIndex = 1;
            verLine10.Text = "verLine10";
            // 
            // herLine11
            // 
            herLine11.Dock = DockStyle.Left;
            herLine11.ForeColor = Color.FromArgb(222, 222, 222);
            herLine11.Location = new Point(0, 0);
            herLine11.Margin = new Padding(0);
            herLine11.Name = "herLine11";
            herLine11.PenWidth = 1;
            herLine11.Size = new Size(1, 40);
            herLine11.TabIndex = 0;
            herLine11.Text = "herLine11";
            // 
            // panel1
            // 
            panel1.Controls.Add(picSelects);
            panel1.Controls.Add(lbRange);
            panel1.Controls.Add(herLine1);
            panel1.Controls.Add(verLine1);
            panel1.Controls.Add(verLine2);
            panel1.Controls.Add(herLine2);
            panel1.Location = new Point(78, 60);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(200, 40);
            panel1.TabIndex = 187;
            // 
            // picSelects
            // 
            picSelects.BackColor = Color.FromArgb(212, 212, 212);
            picSelects.Cursor = Cursors.Hand;
            picSelects.Dock = DockStyle.Right;
            picSelects.Image = Resources.cmb_on;
            picSelects.Location = new Point(179, 1);
            picSelects.Name = "picSelects";
            picSelects.Size = new Size(20, 38);
            picSelects.SizeMode = PictureBoxSizeMode.CenterImage;
            picSelects.TabIndex = 8;
            picSelects.TabStop = false;
            picSelects.Tag = "0";
            picSelects.Click += new EventHandler(picSelects_Click);
            // 
            // lbRange
            // 
            lbRange.AutoSize = true;
            lbRange.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbRange.ForeColor = Color.Black;
            lbRange.Location = new Point(13, 11);
            lbRange.Margin = new Padding(3, 0, 0, 0);
            lbRange.Name = "lbRange";
            lbRange.Size = new Size(32, 17);
            lbRange.TabIndex = 5;
            lbRange.Text = "全部";
            lbRange.TextChanged += new EventHandler(lbRange_TextChanged);
            // 
            // herLine1
            // 
            herLine1.Dock = DockStyle.Right;
            herLine1.ForeColor = Color.FromArgb(222, 222, 222);
            herLine1.Location = new Point(199, 1);
            herLine1.Margin = new Padding(0);
            herLine1.Name = "herLine1";
            herLine1.PenWidth = 1;
            herLine1.Size = new Size(1, 38);
            herLine1.TabIndex = 3;
            herLine1.Text = "herLine1";
            // 
            // verLine1
            // 
            verLine1.Dock = DockStyle.Bottom;
            verLine1.ForeColor = Color.FromArgb(222, 222, 222);
            verLine1.Location = new Point(1, 39);
            verLine1.Margin = new Padding(0);
            verLine1.Name = "verLine1";
            verLine1.PenWidth = 1;
            verLine1.Size = new Size(199, 1);
            verLine1.TabIndex = 2;
            verLine1.Text = "verLine1";
            // 
            // verLine2
            // 
            verLine2.Dock = DockStyle.Top;
            verLine2.ForeColor = Color.FromArgb(222, 222, 222);
            verLine2.Location = new Point(1, 0);
            verLine2.Margin = new Padding(0);
            verLine2.Name = "verLine2";
            verLine2.PenWidth = 1;
            verLine2.Size = new Size(199, 1);
            verLine2.TabIndex = 1;
            verLine2.Text = "verLine2";
            // 
            // herLine2
            // 
            herLine2.Dock = DockStyle.Left;
            herLine2.ForeColor = Color.FromArgb(222, 222, 222);
            herLine2.Location = new Point(0, 0);
            herLine2.Margin = new Padding(0);
            herLine2.Name = "herLine2";
            herLine2.PenWidth = 1;
            herLine2.Size = new Size(1, 40);
            herLine2.TabIndex = 0;
            herLine2.Text = "herLine2";
            // 
            // panelRecord
            // 
            panelRecord.Controls.Add(verLine4);
            panelRecord.Controls.Add(verLine3);
            panelRecord.Controls.Add(herLineRight);
            panelRecord.Controls.Add(herLine3);
            panelRecord.Location = new Point(837, 10);
            panelRecord.Margin = new Padding(0);
            panelRecord.Name = "panelRecord";
            panelRecord.Size = new Size(355, 586);
            panelRecord.TabIndex = 188;
            // 
            // verLine4
            // 
            verLine4.Dock = DockStyle.Bottom;
            verLine4.ForeColor = Color.FromArgb(153, 153, 153);
            verLine4.Location = new Point(1, 585);
            verLine4.Margin = new Padding(0);
            verLine4.Name = "verLine4";
            verLine4.PenWidth = 1;
            verLine4.Size = new Size(353, 1);
            verLine4.TabIndex = 3;
            verLine4.Text = "verLine4";
            // 
            // verLine3
            // 
            verLine3.Dock = DockStyle.Top;
            verLine3.ForeColor = Color.FromArgb(153, 153, 153);
            verLine3.Location = new Point(1, 0);
            verLine3.Margin = new Padding(0);
            verLine3.Name = "verLine3";
            verLine3.PenWidth = 1;
            verLine3.Size = new Size(353, 1);
            verLine3.TabIndex = 2;
            verLine3.Text = "verLine3";
            // 
            // herLineRight
            // 
            herLineRight.Dock = DockStyle.Right;
            herLineRight.ForeColor = Color.FromArgb(153, 153, 153);
            herLineRight.Location = new Point(354, 0);
            herLineRight.Margin = new Padding(0);
            herLineRight.Name = "herLineRight";
            herLineRight.PenWidth = 1;
            herLineRight.Size = new Size(1, 586);
            herLineRight.TabIndex = 1;
            herLineRight.Text = "herLine3";
            // 
            // herLine3
            // 
            herLine3.Dock = DockStyle.Left;
            herLine3.ForeColor = Color.FromArgb(153, 153, 153);
            herLine3.Location = new Point(0, 0);
            herLine3.Margin = new Padding(0);
            herLine3.Name = "herLine3";
            herLine3.PenWidth = 1;
            herLine3.Size = new Size(1, 586);
            herLine3.TabIndex = 0;
            herLine3.Text = "herLine2";
            // 
            // panelRecordList
            // 
            panelRecordList.Controls.Add(picSelectMode);
            panelRecordList.Controls.Add(lbNoDataFlg);
            panelRecordList.Controls.Add(herLine8);
            panelRecordList.Controls.Add(herLine7);
            panelRecordList.Controls.Add(verLine7);
            panelRecordList.Controls.Add(dgvData);
            panelRecordList.Location = new Point(10, 111);
            panelRecordList.Margin = new Padding(0);
            panelRecordList.Name = "panelRecordList";
            panelRecordList.Size = new Size(822, 485);
            panelRecordList.TabIndex = 190;
            // 
            // picSelectMode
            // 
            picSelectMode.Image = Resources.chk_unselect;
            picSelectMode.Location = new Point(9, 10);
            picSelectMode.Margin = new Padding(0);
            picSelectMode.Name = "picSelectMode";
            picSelectMode.Size = new Size(20, 20);
            picSelectMode.SizeMode = PictureBoxSizeMode.Zoom;
            picSelectMode.TabIndex = 196;
            picSelectMode.TabStop = false;
            picSelectMode.Tag = "0";
            picSelectMode.Click += new EventHandler(picSelectMode_Click);
            // 
            // lbNoDataFlg
            // 
            lbNoDataFlg.AutoSize = true;
            lbNoDataFlg.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbNoDataFlg.ForeColor = Color.FromArgb(153, 153, 153);
            lbNoDataFlg.Location = new Point(350, 70);
            lbNoDataFlg.Name = "lbNoDataFlg";
            lbNoDataFlg.Size = new Size(56, 17);
            lbNoDataFlg.TabIndex = 195;
            lbNoDataFlg.Text = "无聊聊记录";
            // 
            // herLine8
            // 
            herLine8.Dock = DockStyle.Right;
            herLine8.ForeColor = Color.FromArgb(222, 222, 222);
            herLine8.Location = new Point(821, 0);
            herLine8.Margin = new Padding(0);
            herLine8.Name = "herLine8";
            herLine8.PenWidth = 1;
            herLine8.Size = new Size(1, 484);
            herLine8.TabIndex = 194;
            herLine8.Text = "herLine8";
            // 
            // herLine7
            // 
            herLine7.Dock = DockStyle.Left;
            herLine7.ForeColor = Color.FromArgb(222, 222, 222);
            herLine7.Location = new Point(0, 0);
            herLine7.Margin = new Padding(0);
            herLine7.Name = "herLine7";
            herLine7.PenWidth = 1;
            herLine7.Size = new Size(1, 484);
            herLine7.TabIndex = 193;
            herLine7.Text = "herLine7";
            // 
            // verLine7
            // 
            verLine7.Dock = DockStyle.Bottom;
            verLine7.ForeColor = Color.FromArgb(222, 222, 222);
            verLine7.Location = new Point(0, 484);
            verLine7.Margin = new Padding(0);
            verLine7.Name = "verLine7";
            verLine7.PenWidth = 1;
            verLine7.Size = new Size(822, 1);
            verLine7.TabIndex = 192;
            verLine7.Text = "verLine7";
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.AllowUserToDeleteRows = false;
            dgvData.AllowUserToOrderColumns = true;
            dgvData.AllowUserToResizeColumns = false;
            dgvData.AllowUserToResizeRows = false;
            dgvData.BackgroundColor = Color.White;
            dgvData.BorderStyle = BorderStyle.None;
            dgvData.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            dgvData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(153, 153, 153);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvData.ColumnHeadersHeight = 39;
            dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvData.Columns.AddRange(new DataGridViewColumn[] { chk, ID, NickName, RemarkName, Date });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightGray;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(238, 238, 238);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            dgvData.Dock = DockStyle.Fill;
            dgvData.EnableHeadersVisualStyles = false;
            dgvData.Location = new Point(0, 0);
            dgvData.Margin = new Padding(0);
            dgvData.MultiSelect = false;
            dgvData.Name = "dgvData";
            dgvData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(240, 246, 255);
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvData.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 246, 255);
            dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvData.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvData.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            dgvData.RowTemplate.DefaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dgvData.RowTemplate.Height = 39;
            dgvData.RowTemplate.ReadOnly = true;
            dgvData.ScrollBars = ScrollBars.Vertical;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.ShowEditingIcon = false;
            dgvData.Size = new Size(822, 485);
            dgvData.TabIndex = 191;
            dgvData.CellClick += this.dgvData_CellClick;
            dgvData.DoubleClick += this.dgvData_DoubleClick;
            // 
            // chk
            // 
            chk.HeaderText = "";
            chk.Image = Resources.chk_unselect;
            chk.Name = "column11";
            chk.ReadOnly = true;
            chk.Resizable = DataGridViewTriState.True;
            chk.Width = 36;
            // 
            // ID
            // 
            dataGridViewCellStyle5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            ID.DefaultCellStyle = dataGridViewCellStyle5;
            ID.HeaderText = "序号";
            ID.Name = "column2";
            ID.ReadOnly = true;
            ID.Width = 60;
            // 
            // NickName
            // 
            dataGridViewCellStyle6.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            NickName.DefaultCellStyle = dataGridViewCellStyle6;
            NickName.HeaderText = "姓名";
            NickName.Name = "column3";
            NickName.ReadOnly = true;
            NickName.Width = 182;
            // 
            // RemarkName
            // 
            dataGridViewCellStyle7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            RemarkName.DefaultCellStyle = dataGridViewCellStyle7;
            RemarkName.HeaderText = "昵称";
            RemarkName.Name = "column4";
            RemarkName.ReadOnly = true;
            RemarkName.Width = 202;
            // 
            // Date
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            Date.DefaultCellStyle = dataGridViewCellStyle8;
            Date.HeaderText = "最新时间";
            Date.Name = "column13";
            Date.ReadOnly = true;
            Date.Width = 342;
            // 
            // panelRange
            // 
            panelRange.Controls.Add(btnSelectGrou);
            panelRange.Controls.Add(btnSelectFri);
            panelRange.Location = new Point(78, 101);
            panelRange.Margin = new Padding(0);
            panelRange.Name = "panelRange";
            panelRange.Size = new Size(200, 80);
            panelRange.TabIndex = 191;
            panelRange.VisibleChanged += new System.EventHandler(panelRange_VisibleChanged);
            // 
            // btnSelectGrou
            // 
            btnSelectGrou.FlatAppearance.BorderColor = Color.FromArgb(153, 153, 153);
            btnSelectGrou.FlatStyle = FlatStyle.Flat;
            btnSelectGrou.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnSelectGrou.Location = new Point(0, 0);
            btnSelectGrou.Margin = new Padding(0);
            btnSelectGrou.Name = "btnSelectGrou";
            btnSelectGrou.Size = new Size(200, 40);
            btnSelectGrou.TabIndex = 6;
            btnSelectGrou.Text = "群组";
            btnSelectGrou.TextAlign = ContentAlignment.MiddleLeft;
            btnSelectGrou.UseVisualStyleBackColor = true;
            btnSelectGrou.Click += new EventHandler(btnSelectGrou_Click);
            // 
            // btnSelectFri
            // 
            btnSelectFri.BackColor = Color.White;
            btnSelectFri.Dock = DockStyle.Bottom;
            btnSelectFri.FlatAppearance.BorderColor = Color.FromArgb(153, 153, 153);
            btnSelectFri.FlatStyle = FlatStyle.Flat;
            btnSelectFri.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnSelectFri.ForeColor = Color.Black;
            btnSelectFri.Location = new Point(0, 40);
            btnSelectFri.Margin = new Padding(0);
            btnSelectFri.Name = "btnSelectFri";
            btnSelectFri.Size = new Size(200, 40);
            btnSelectFri.TabIndex = 7;
            btnSelectFri.Text = "好友";
            btnSelectFri.TextAlign = ContentAlignment.MiddleLeft;
            btnSelectFri.UseVisualStyleBackColor = false;
            btnSelectFri.Click += new EventHandler(btnSelectFri_Click);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Image = Resources.chk_unselect;
            dataGridViewImageColumn1.Name = "column11";
            dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            dataGridViewImageColumn1.Width = 36;
            // 
            // btnRefresh
            // 
            btnRefresh.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            btnRefresh.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
            btnRefresh.FlatStyle = FlatStyle.Flat;
            btnRefresh.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnRefresh.ForeColor = Color.FromArgb(5, 133, 248);
            btnRefresh.Image = Resources.msg_refresh_;
            btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            btnRefresh.Location = new Point(604, 10);
            btnRefresh.Margin = new Padding(0);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(100, 40);
            btnRefresh.TabIndex = 172;
            btnRefresh.TabStop = false;
            btnRefresh.Text = "刷新";
            btnRefresh.UseVisualStyleBackColor = false;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // 
            // btnExportMsg
            // 
            btnExportMsg.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            btnExportMsg.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
            btnExportMsg.FlatStyle = FlatStyle.Flat;
            btnExportMsg.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnExportMsg.ForeColor = Color.FromArgb(5, 133, 248);
            btnExportMsg.Image = Resources.msg_export_;
            btnExportMsg.ImageAlign = ContentAlignment.MiddleLeft;
            btnExportMsg.Location = new Point(722, 10);
            btnExportMsg.Margin = new Padding(0);
            btnExportMsg.Name = "btnExportMsg";
            btnExportMsg.Size = new Size(110, 40);
            btnExportMsg.TabIndex = 171;
            btnExportMsg.TabStop = false;
            btnExportMsg.Text = "导出聊天记录";
            btnExportMsg.TextAlign = ContentAlignment.MiddleRight;
            btnExportMsg.UseVisualStyleBackColor = false;
            btnExportMsg.Click += new EventHandler(btnExportMsg_Click);
            // 
            // btnSearchMsg
            // 
            btnSearchMsg.FlatAppearance.BorderColor = Color.FromArgb(107, 164, 253);
            btnSearchMsg.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 246, 255);
            btnSearchMsg.FlatStyle = FlatStyle.Flat;
            btnSearchMsg.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnSearchMsg.ForeColor = Color.FromArgb(5, 133, 248);
            btnSearchMsg.Image = Resources.msg_search;
            btnSearchMsg.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearchMsg.Location = new Point(722, 60);
            btnSearchMsg.Margin = new Padding(0);
            btnSearchMsg.Name = "btnSearchMsg";
            btnSearchMsg.Size = new Size(110, 40);
            btnSearchMsg.TabIndex = 170;
            btnSearchMsg.TabStop = false;
            btnSearchMsg.Text = "搜索";
            btnSearchMsg.UseVisualStyleBackColor = false;
            btnSearchMsg.Click += new EventHandler(btnSearchMsg_Click);
            // 
            // FrmMsgManager
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1201, 610);
            Controls.Add(panelRange);
            Controls.Add(panelRecordList);
            Controls.Add(panelRecord);
            Controls.Add(panel1);
            Controls.Add(panelSearch);
            Controls.Add(dtEndTime);
            Controls.Add(btnRefresh);
            Controls.Add(btnExportMsg);
            Controls.Add(btnSearchMsg);
            Controls.Add(dtStartTime);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(label8);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmMsgManager";
            Text = "FrmMsgManager";
            FormClosing += new FormClosingEventHandler(FrmMsgManager_FormClosing);
            Click += new System.EventHandler(FrmMsgManager_Click);
            panelSearch.ResumeLayout(false);
            panelSearch.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)picSelects).EndInit();
            panelRecord.ResumeLayout(false);
            panelRecordList.ResumeLayout(false);
            panelRecordList.PerformLayout();
            ((ISupportInitialize)picSelectMode).EndInit();
            ((ISupportInitialize)dgvData).EndInit();
            panelRange.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Column fields whose order in Columns.AddRange fixes the cell positions used in code; the
        /// grid reads and writes cells by index, not through these fields.
        /// </summary>
        private DataGridViewImageColumn chk;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn NickName;
        private DataGridViewTextBoxColumn RemarkName;
        private DataGridViewTextBoxColumn Date;
    }
}
