/*
 * Manages the scheduled bulk-send tasks of the account named by CommonSysPara.mulCurrentName.
 * Tasks are loaded from SQLite into dgvData, added or changed through the FrmOperateMass dialog,
 * and started, stopped or deleted from grid clicks and buttons. The form keeps no other task list:
 * each row holds the task Id in its row Tag, and the other fields sit in cell Tags (ID holds the
 * interval, Status the start date, CreateTime the end date, TimeSend the send flag, Receiver the
 * recipient type, Content the media id, and Detial, Edit and Del the start time, end time and
 * weekdays). Starting a task builds a MassEntry from those Tags and runs MassSend on a new Thread.
 * That thread is recorded in dicThread under the task Id so stop and delete can Abort it. Worker
 * threads touch the UI only through UpdateListBoxValue and UpdateDgvValue, which marshal onto the
 * UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanteNix.Common;
using System.Threading;
using LanteNix.SQLHelper.Entry;
using LanteNix.Event;
using WeChat.NET.BLL;

namespace LanteNix.NewFrm
{
    public partial class FrmMassManager : Form
    {
        //保存运行中的发送线程，以便停止时终止线程
        Dictionary<string, Thread> dicThread = new Dictionary<string, Thread>();
        /// <summary>
        /// Load is wired in code rather than in the designer, so FrmMassManager_Load fills the grid
        /// once, when the form is first loaded.
        /// </summary>
        public FrmMassManager()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(FrmMassManager_Load);
        }

        private void FrmMassManager_Load(object sender, EventArgs e)
        {
            // Under Mono Load runs again each time the main window adds the cached page back.
            this.Load -= new EventHandler(FrmMassManager_Load);
            // Both buttons get CommonHelper's shared styling before any rows are added.
            CommonHelper.SetButton(this.btnNewMass);
            CommonHelper.SetButton(this.btnClear);
            //Local Queue
            DataTable dtmessinfo = SqliteBll.GetMassInfo(CommonSysPara.mulCurrentName);
            if (dtmessinfo.Rows.Count > 0)
            {
                lbTaskFlg.Visible = false;
                for (int i = 0; i < dtmessinfo.Rows.Count; i++)
                {
                    // The list query holds no receivers, content or times, so each task is read
                    // whole by its Id (column 0).
                    MassEntry massInfo = SqliteBll.GetMassInfoById(int.Parse(dtmessinfo.Rows[i][0].ToString()));
                    // Passing -1 makes AddInfoToDgv append a new row rather than overwrite one.
                    this.AddInfoToDgv(massInfo, -1);
                }
                // Clears the selection the grid makes by default after rows are added, so no task
                // looks selected on open.
                this.dgvData.CurrentCell = null;
            }
        }

        /// <summary>
        /// Writes a task into the grid: rowIndex -1 appends a row, and any other value rewrites
        /// that row in place. Display ID, initial Status, CreateTime and the row Tag (task Id) are
        /// set only when appending, so an edit keeps the row's identity. Every other field is
        /// rewritten into the cell Tags that the start, stop and edit paths read back later.
        /// </summary>
        private void AddInfoToDgv(MassEntry me, int rowIndex)
        {
            if (lbTaskFlg.Visible)
            {
                lbTaskFlg.Visible = false;
            }
            int currentIndex = rowIndex;
            // Appending gives the row a 1-based display number, e.g. the third row gets ID 3.
            if (currentIndex == -1)
            {
                currentIndex = dgvData.Rows.Add();
                this.dgvData.Rows[currentIndex].Cells["ID"].Value = currentIndex + 1;
                this.dgvData.Rows[currentIndex].Cells["Status"].Value = "关闭";
                this.dgvData.Rows[currentIndex].Cells["CreateTime"].Value = me.Createtime;
                this.dgvData.Rows[currentIndex].Tag = me.Id;
            }
            // From here on, cell Tags hold fields that have no visible column; the start branch of
            // dgvData_CellClick reads them back by the same cell names.
            this.dgvData.Rows[currentIndex].Cells["ID"].Tag = me.TimeSpan;
            this.dgvData.Rows[currentIndex].Cells["Status"].Tag = me.DateStart;
            this.dgvData.Rows[currentIndex].Cells["CreateTime"].Tag = me.DateEnd;
            // TimeSend text: an empty Timeing shows just the separator; otherwise it shows a
            // single date when start and end dates match, or "start至end". When TimeStart is set,
            // the text is replaced by DateStart plus "日" and the time or time range, e.g. times
            // 08:00 and 09:00 give DateStart + "日08:00至09:00".
            if (string.IsNullOrEmpty(me.Timeing))
            {
                this.dgvData.Rows[currentIndex].Cells["TimeSend"].Value = "至";
            }
            else
            {
                if (me.DateStart == me.DateEnd)
                {
                    this.dgvData.Rows[currentIndex].Cells["TimeSend"].Value = me.DateStart;
                }
                else
                {
                    this.dgvData.Rows[currentIndex].Cells["TimeSend"].Value = me.DateStart + "至" + me.DateEnd;
                }
                if (!string.IsNullOrEmpty(me.TimeStart))
                {
                    if (me.TimeStart == me.TimeEnd)
                    {
                        this.dgvData.Rows[currentIndex].Cells["TimeSend"].Value = me.DateStart + "日" + me.TimeStart;
                    }
                    else
                    {
                        this.dgvData.Rows[currentIndex].Cells["TimeSend"].Value = me.DateStart + "日" + me.TimeStart + "至" + me.TimeEnd;
                    }
                }
            }
            // SendFlg on the TimeSend Tag decides, in dgvData_CellClick, whether the
            // date/time/weekday checks run (ConstantUtil.OPEN) or the task sends at once ("0").
            this.dgvData.Rows[currentIndex].Cells["TimeSend"].Tag = me.SendFlg;
            this.dgvData.Rows[currentIndex].Cells["Receiver"].Value = me.Massreceivers;
            this.dgvData.Rows[currentIndex].Cells["Receiver"].Tag = me.MassReType;
            this.dgvData.Rows[currentIndex].Cells["Content"].Value = me.Masscontent;
            // The media id is kept only for content carrying an image or video marker; for plain
            // text, an edited row keeps whatever Content Tag it already had.
            if (me.Masscontent.Contains("[图片]") || me.Masscontent.Contains("[视频]"))
            {
                this.dgvData.Rows[currentIndex].Cells["Content"].Tag = me.Massmediaid;
            }
            this.dgvData.Rows[currentIndex].Cells["Detial"].Value = "详情";
            this.dgvData.Rows[currentIndex].Cells["Edit"].Value = "编辑";
            this.dgvData.Rows[currentIndex].Cells["Del"].Value = "删除";
            this.dgvData.Rows[currentIndex].Cells["Detial"].Tag = me.TimeStart;
            this.dgvData.Rows[currentIndex].Cells["Edit"].Tag = me.TimeEnd;
            this.dgvData.Rows[currentIndex].Cells["Del"].Tag = me.TimeWeek;
            // Operate's Tag is the on/off marker that the Operate click compares to decide between
            // starting and stopping.
            this.dgvData.Rows[currentIndex].Cells["Operate"].Tag = 0;
        }

        /// <summary>
        /// Handles clicks on the action columns; indexes follow the designer's column order (6
        /// Detial, 7 Edit, 8 Del, 9 Operate), so reordering columns changes which action a click
        /// runs.
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on columns 0 to 5 and on header cells fall through with no action.
            if (e.ColumnIndex >= 6 && e.RowIndex >= 0)
            {
                // Case 6 has no body and falls into case 7, so the details link opens the same
                // edit dialog.
                switch (e.ColumnIndex)
                {
                    //  Detial
                    case 6:
                    //  Edit
                    case 7:
                        {
                            // Edit
                            MassEntry me = new MassEntry();
                            // The edit path reads CurrentRow, not e.RowIndex, and rebuilds the
                            // MassEntry from visible values and cell Tags; the date, time and
                            // weekday fields are not copied here.
                            me.Id = int.Parse(this.dgvData.CurrentRow.Tag.ToString());
                            me.Createtime = this.dgvData.CurrentRow.Cells["CreateTime"].Value.ToString();
                            me.Timeing = this.dgvData.CurrentRow.Cells["TimeSend"].Value.ToString();
                            me.Massreceivers = this.dgvData.CurrentRow.Cells["Receiver"].Value.ToString();
                            me.Masscontent = this.dgvData.CurrentRow.Cells["Content"].Value.ToString();
                            me.MassReType = this.dgvData.CurrentRow.Cells["Receiver"].Tag.ToString();
                            me.SendFlg = this.dgvData.CurrentRow.Cells["TimeSend"].Tag.ToString();
                            if (this.dgvData.CurrentRow.Cells["Content"].Value.ToString().Contains("[图片]") || this.dgvData.CurrentRow.Cells["Content"].Value.ToString().Contains("[视频]"))
                            {
                                me.Massmediaid = this.dgvData.CurrentRow.Cells["Content"].Tag.ToString();
                            }
                            if (this.dgvData.CurrentRow.Cells["ID"].Tag != null)
                            {
                                me.TimeSpan = this.dgvData.CurrentRow.Cells["ID"].Tag.ToString();
                            }
                            // The row index is passed on so the dialog's callback rewrites this
                            // row instead of appending.
                            this.AddOrEditMass(this.dgvData.CurrentRow.Index, me);
                            break;
                        }
                    // Delete
                    case 8:
                        {
                            // A running send for this task is aborted and dropped from dicThread
                            // before its record and row go away; Abort raises ThreadAbortException
                            // inside MassSend, where the catch block logs it.
                            if (dicThread.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                            {
                                this.dicThread[this.dgvData.Rows[e.RowIndex].Tag.ToString()].Abort();
                                UpdateListBoxValue(this.listSendInfo, string.Concat(new object[]
			                        {
				                        "[",
				                        DateTime.Now.ToString(),
				                        "]停止自动发送第",
				                        e.RowIndex + 1,
				                        "条信息"
			                        }));
                                this.dicThread.Remove(this.dgvData.Rows[e.RowIndex].Tag.ToString());
                            }
                            // The database record is removed by task Id (row Tag), not by display
                            // position.
                            SqliteBll.DeleteMassInfoByID(this.dgvData.Rows[e.RowIndex].Tag.ToString());
                            this.dgvData.Rows.RemoveAt(e.RowIndex);
                            if (!(this.dgvData.Rows.Count > 0))
                            {
                                lbTaskFlg.Visible = true;
                            }
                            break;
                        }
                    // Operate
                    case 9:
                        {
                            // Compares the Operate Tag's text with "0" (off): a match switches the
                            // row on and tries to start it; any other value runs the stop branch
                            // below.
                            if (dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag.ToString() == "0")
                            {
                                this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = 1;
                                this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = LanteNix.Properties.Resources.iconS_S_on;
                                MassEntry me2 = new MassEntry();
                                // Id here is the 1-based row position, not the task Id, and shows
                                // in the send log.
                                me2.Id = e.RowIndex + 1;
                                // Timeing carries the task Id so that MassSend can find its row
                                // for the media id and the status update, and remove its own
                                // dicThread entry when it finishes.
                                me2.Timeing = this.dgvData.Rows[e.RowIndex].Tag.ToString();
                                me2.Massreceivers = this.dgvData.Rows[e.RowIndex].Cells["Receiver"].Value.ToString();
                                me2.Masscontent = this.dgvData.Rows[e.RowIndex].Cells["Content"].Value.ToString();
                                me2.MassReType = this.dgvData.Rows[e.RowIndex].Cells["Receiver"].Tag.ToString();
                                if (this.dgvData.Rows[e.RowIndex].Cells["ID"].Tag != null)
                                {
                                    me2.TimeSpan = this.dgvData.Rows[e.RowIndex].Cells["ID"].Tag.ToString();
                                }
                                // A row with no TimeSend Tag has no send flag and is refused as
                                // not executable.
                                if (this.dgvData.Rows[e.RowIndex].Cells["TimeSend"].Tag != null)
                                {
                                    // Timed tasks must pass three checks before starting: today
                                    // within DateStart..DateEnd, the clock within
                                    // TimeStart..TimeEnd, and today's weekday listed in TimeWeek.
                                    if (!string.IsNullOrEmpty(this.dgvData.Rows[e.RowIndex].Cells["TimeSend"].Tag.ToString()) && this.dgvData.Rows[e.RowIndex].Cells["TimeSend"].Tag.ToString() == ConstantUtil.OPEN)
                                    {
                                        me2.TimeSpan = this.dgvData.Rows[e.RowIndex].Cells["ID"].Tag.ToString();
                                        me2.SendFlg = this.dgvData.Rows[e.RowIndex].Cells["TimeSend"].Tag.ToString();
                                        me2.DateStart = this.dgvData.Rows[e.RowIndex].Cells["Status"].Tag.ToString();
                                        me2.DateEnd = this.dgvData.Rows[e.RowIndex].Cells["CreateTime"].Tag.ToString();
                                        me2.TimeStart = this.dgvData.Rows[e.RowIndex].Cells["Detial"].Tag.ToString();
                                        me2.TimeEnd = this.dgvData.Rows[e.RowIndex].Cells["Edit"].Tag.ToString();
                                        me2.TimeWeek = this.dgvData.Rows[e.RowIndex].Cells["Del"].Tag.ToString();
                                        // Both date checks use CommonHelper.GetCompare in mode 0
                                        // against today formatted as yyyy-MM-dd.
                                        if (CommonHelper.GetCompare(me2.DateStart, DateTime.Now.ToString("yyyy-MM-dd"), 0) && CommonHelper.GetCompare(DateTime.Now.ToString("yyyy-MM-dd"), me2.DateEnd, 0))
                                        {
                                            // dayname becomes the ConstantUtil token the switch
                                            // assigns to today's DayOfWeek, and the task runs
                                            // only if TimeWeek contains that token.
                                            string dayname = string.Empty;
                                            DayOfWeek day = DateTime.Now.DayOfWeek;
                                            switch (day)
                                            {
                                                case DayOfWeek.Monday:
                                                    dayname = ConstantUtil.OPEN;
                                                    break;
                                                case DayOfWeek.Tuesday:
                                                    dayname = ConstantUtil.CLOSE;
                                                    break;
                                                case DayOfWeek.Wednesday:
                                                    dayname = ConstantUtil.MAYBE;
                                                    break;
                                                case DayOfWeek.Thursday:
                                                    dayname = ConstantUtil.PLATFORM_IOS;
                                                    break;
                                                case DayOfWeek.Friday:
                                                    dayname = ConstantUtil.PLATFORM_AN;
                                                    break;
                                                case DayOfWeek.Saturday:
                                                    dayname = ConstantUtil.PLATFORM_WX;
                                                    break;
                                                case DayOfWeek.Sunday:
                                                    dayname = ConstantUtil.PLATFORM_WB;
                                                    break;
                                            }
                                            // An empty TimeWeek means no weekday limit.
                                            bool onItsDay = string.IsNullOrEmpty(me2.TimeWeek) || me2.TimeWeek.Contains(dayname);
                                            // Time checks use mode 1 with the clock formatted
                                            // "HH:mm", as the editor's time pickers are.
                                            if (CommonHelper.GetCompare(me2.TimeStart, DateTime.Now.ToString("HH:mm"), 1) && CommonHelper.GetCompare(DateTime.Now.ToString("HH:mm"), me2.TimeEnd, 1))
                                            {
                                                if (onItsDay)
                                                {
                                                    // Inside the window the flag is set to "关闭" so that
                                                    // MassSend skips its wait loop and sends
                                                    // immediately.
                                                    me2.SendFlg = "关闭";
                                                    Thread mThread2 = new Thread(new ParameterizedThreadStart(this.MassSend));
                                                    mThread2.Start(me2);
                                                    if (!dicThread.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                                                    {
                                                        this.dicThread.Add(this.dgvData.Rows[e.RowIndex].Tag.ToString(), mThread2);
                                                        UpdateDgvValue(this.dgvData, e.RowIndex, "运行中");
                                                    }
                                                }
                                            }
                                            else if (CommonHelper.GetCompare(DateTime.Now.ToString("HH:mm"), me2.TimeStart, 1))
                                            {
                                                // Before the start time the flag stays "周", so the
                                                // new thread polls once a second in MassSend until
                                                // the start time is reached, on a day the task allows
                                                // as above.
                                                if (onItsDay)
                                                {
                                                    me2.SendFlg = "周";
                                                    Thread mThread2 = new Thread(new ParameterizedThreadStart(this.MassSend));
                                                    mThread2.Start(me2);
                                                    if (!dicThread.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                                                    {
                                                        this.dicThread.Add(this.dgvData.Rows[e.RowIndex].Tag.ToString(), mThread2);
                                                        UpdateDgvValue(this.dgvData, e.RowIndex, "运行中");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Past the time window: warn, log, switch the row
                                                // back off and drop any dicThread entry for this
                                                // task Id.
                                                CommonHelper.ShowWarnInfo("当前时间已过该任务的发送时间");
                                                UpdateListBoxValue(this.listSendInfo, "[" + DateTime.Now.ToString() + "]自动发送任务已过发送时间，停止执行");
                                                this.dgvData.Rows[e.RowIndex].Cells["Operate"].Tag = 0;
                                                this.dgvData.Rows[e.RowIndex].Cells["Operate"].Value = Properties.Resources.iconS_S__Close;
                                                if (dicThread.ContainsKey(me2.Timeing))
                                                {
                                                    this.dicThread.Remove(me2.Timeing);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            CommonHelper.ShowWarnInfo("当前日期不在该任务的发送日期内");
                                            UpdateListBoxValue(this.listSendInfo, "[" + DateTime.Now.ToString() + "]自动发送任务不在发送日期内，停止执行");
                                            this.dgvData.Rows[e.RowIndex].Cells["Operate"].Tag = 0;
                                            this.dgvData.Rows[e.RowIndex].Cells["Operate"].Value = Properties.Resources.iconS_S__Close;
                                            if (dicThread.ContainsKey(me2.Timeing))
                                            {
                                                this.dicThread.Remove(me2.Timeing);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A flag of "0" sends at once with no window checks;
                                        // any other flag is refused.
                                        if (this.dgvData.Rows[e.RowIndex].Cells["TimeSend"].Tag.ToString() == "0")
                                        {
                                            me2.SendFlg = "关闭";
                                            Thread mThread2 = new Thread(new ParameterizedThreadStart(this.MassSend));
                                            mThread2.Start(me2);
                                            if (!dicThread.ContainsKey(this.dgvData.Rows[e.RowIndex].Tag.ToString()))
                                            {
                                                this.dicThread.Add(this.dgvData.Rows[e.RowIndex].Tag.ToString(), mThread2);
                                                UpdateDgvValue(this.dgvData, e.RowIndex, "运行中");
                                            }
                                        }
                                        else
                                        {
                                            // Refusal only resets the switch; no thread is created
                                            // and dicThread is unchanged.
                                            CommonHelper.ShowWarnInfo("该任务不可执行");
                                            this.dgvData.Rows[e.RowIndex].Cells["Operate"].Tag = 0;
                                            this.dgvData.Rows[e.RowIndex].Cells["Operate"].Value = Properties.Resources.iconS_S__Close;
                                        }
                                    }
                                }
                                else
                                {
                                    // Same refusal when the row has no TimeSend Tag.
                                    CommonHelper.ShowWarnInfo("该任务不可执行");
                                    this.dgvData.Rows[e.RowIndex].Cells["Operate"].Tag = 0;
                                    this.dgvData.Rows[e.RowIndex].Cells["Operate"].Value = Properties.Resources.iconS_S__Close;
                                }
                            }
                            else
                            {
                                // Stop branch: the switch is reset first, so it shows off even
                                // when no thread is found.
                                this.dgvData.Rows[e.RowIndex].Cells["Operate"].Tag = 0;
                                this.dgvData.Rows[e.RowIndex].Cells["Operate"].Value = Properties.Resources.iconS_S__Close;
                                // The key comes from CurrentRow, which a full-row-select click has
                                // normally moved to the clicked row.
                                string key = this.dgvData.CurrentRow.Tag.ToString();
                                if (this.dicThread.ContainsKey(key))
                                {
                                    this.dicThread[key].Abort();
                                    UpdateListBoxValue(this.listSendInfo, string.Concat(new object[]
			                            {
				                            "[",
				                            DateTime.Now.ToString(),
				                            "]停止自动发送第",
				                            this.dgvData.CurrentRow.Index + 1,
				                            "条信息"
			                            }));
                                    this.dgvData.CurrentRow.Cells["Status"].Value = "不可执行";
                                    this.dicThread.Remove(key);
                                }
                                else
                                {
                                    // No tracked thread for this task: only a warning, and Status
                                    // is left as it was.
                                    CommonHelper.ShowWarnInfo("定时群发信息不存在");
                                }
                            }
                            break;
                        }
                }
            }
        }

        //Edit【 弹出编辑页面 】
        private void AddOrEditMass(int p, MassEntry massEntry)
        {
            //Edit
            FrmOperateMass fopm = new FrmOperateMass(p, massEntry);
            // Centers the dialog on this form; ShowDialog below blocks until it closes.
            fopm.StartPosition = FormStartPosition.CenterParent;
            // The dialog reports its result through EventMass; the handler adds or updates the
            // grid row and closes the dialog itself.
            fopm.EventMass += new FrmOperateMass.DelMass(fopm_EventMass);
            fopm.ShowDialog();
        }

        private void fopm_EventMass(object sender, EventMass e)
        {
            // AddOrEditFlg is used directly as the row index: -1 appends a row for a new task, and
            // a row index rewrites that row.
            this.AddInfoToDgv(e.MsEntry, e.AddOrEditFlg);
            (sender as FrmOperateMass).Close();
        }
        /// <summary>
        /// Walks every row and starts a thread for each row whose first cell Tag is "周", skipping
        /// any task Id already in dicThread.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                // Cells[0] is the ID column, whose Tag holds the interval value that AddInfoToDgv
                // wrote.
                string TimeSend = this.dgvData.Rows[i].Cells[0].Tag.ToString();
                if (TimeSend == "周")
                {
                    Thread mThread = new Thread(new ParameterizedThreadStart(this.MassSend));
                    if (!dicThread.ContainsKey(this.dgvData.Rows[i].Tag.ToString()))
                    {
                        this.dicThread.Add(this.dgvData.Rows[i].Tag.ToString(), mThread);
                        // The thread gets the row's task as a MassEntry, built as the switch
                        // builds it, that waits for its start time.
                        MassEntry me = new MassEntry();
                        me.Id = i + 1;
                        me.Timeing = this.dgvData.Rows[i].Tag.ToString();
                        me.Massreceivers = this.dgvData.Rows[i].Cells["Receiver"].Value.ToString();
                        me.Masscontent = this.dgvData.Rows[i].Cells["Content"].Value.ToString();
                        me.MassReType = this.dgvData.Rows[i].Cells["Receiver"].Tag.ToString();
                        me.TimeSpan = this.dgvData.Rows[i].Cells["ID"].Tag.ToString();
                        me.SendFlg = TimeSend;
                        me.TimeStart = this.dgvData.Rows[i].Cells["Detial"].Tag.ToString();
                        mThread.Start(me);
                        UpdateDgvValue(this.dgvData, i, "运行中");
                    }
                    else
                    {
                        CommonHelper.ShowWarnInfo("定时群发信息已经存在");
                    }
                }
            }
        }

        //Mass Send
        private void MassSend(object obj)
        {
            // The argument is cast with "as", so anything other than a MassEntry leaves me null.
            MassEntry me = obj as MassEntry;
            try
            {
                UpdateListBoxValue(this.listSendInfo, "[" + DateTime.Now.ToString() + "]开始自动发送第" + me.Id + "条信息");
                // Recipients are separated by '|', and content parts by ','.
                string[] massUser = me.Massreceivers.Split('|');
                string[] massContent = me.Masscontent.Split(',');
                // "周" tasks block here, polling once a second, until GetCompare(TimeStart, current
                // "HH:mm" time, 1) returns true; Abort is the only way to end this wait early.
                if (me.SendFlg == "周")
                {
                    while (true)
                    {
                        if (!CommonHelper.GetCompare(me.TimeStart, DateTime.Now.ToString("HH:mm"), 1))
                        {
                            Thread.Sleep(1000);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // Sends to one recipient per pass; TimeSpan is a number of seconds waited before
                // every recipient except the first, e.g. three recipients with "5" are sent at
                // about 0, 5 and 10 seconds.
                for (int i = 0; i < massUser.Length; i++)
                {
                    if (i != 0)
                    {
                        // A non-numeric TimeSpan makes int.Parse throw here, which ends the run
                        // through the catch below.
                        System.Threading.Thread.Sleep(int.Parse(me.TimeSpan) * 1000);
                    }
                    // The account is looked up again on every pass, so the current account name at
                    // that moment decides whose friend or group list is used.
                    string wxID = CommonSysPara.dicMulName[CommonSysPara.mulCurrentName];
                    List<object> massList = new List<object>();
                    // Friend
                    if (me.MassReType == "0")
                    {
                        // A recipient type of "0" means friends; anything else means groups.
                        massList = CommonSysPara.dicMulAccount[wxID].friendList;
                    }
                    else
                    {
                        // Group
                        massList = CommonSysPara.dicMulAccount[wxID].groupList;
                    }
                    // An empty list means the recipient is skipped without a log entry, but the
                    // interval wait still applies.
                    if (massList.Count > 0)
                    {
                        // Recipients are matched by ShowName; Find returns the first match, so
                        // duplicate show names always resolve to the same user. A name no longer
                        // in the list is skipped, and the rest are still sent.
                        Objects.WXUser wu = (Objects.WXUser)massList.Find(w => (w as Objects.WXUser).ShowName == massUser[i]);
                        if (wu == null)
                        {
                            continue;
                        }
                        Objects.WXMsg vm = new Objects.WXMsg();
                        vm.From = CommonSysPara.dicMulAccount[wxID].LoginUser.UserName;
                        vm.Readed = false;
                        vm.Time = DateTime.Now;
                        vm.To = wu.UserName;
                        // Content with no comma is sent as plain text (type 1) through the user's
                        // SendMsg.
                        if (massContent.Length < 2)
                        {
                            vm.Type = 1;
                            vm.Msg = massContent[0];
                            //SendMsg
                            wu.SendMsg(vm, false);
                            UpdateListBoxValue(listSendInfo, vm.Time.ToShortTimeString() + " 群发" + massUser[i] + "：" + vm.Msg);
                        }
                        else
                        {
                            // With two or more parts, the first part's marker picks image (3) or
                            // video (43); if neither marker is present, Type stays unset and
                            // nothing is sent to this recipient.
                            if (massContent[0].Contains("[图片]"))
                            {
                                vm.Type = 3;
                            }
                            if (massContent[0].Contains("[视频]"))
                            {
                                vm.Type = 43;
                            }
                            if (vm.Type > 1)
                            {
                                // The media id comes from the Content cell Tag of the task's row,
                                // found by its task Id, not from me.Massmediaid.
                                vm.Msg = this.dgvData.Rows[this.TaskRow(me.Timeing)].Cells["Content"].Tag.ToString();
                                //图片，视频等
                                Http.WXService wxservice = new Http.WXService(vm.From);
                                wxservice.SendMediaMsg(vm.Msg, vm.From, vm.To, vm.Type);
                                UpdateListBoxValue(listSendInfo, vm.Time.ToShortTimeString() + " 群发" + massUser[i] + "：" + (vm.Type == 3 ? "[图片]" : "[视频]"));
                            }
                        }
                    }
                }
                // On completion the task's row goes back to "未执行", which also resets its Operate
                // switch through UpdateDgvValue.
                UpdateDgvValue(this.dgvData, this.TaskRow(me.Timeing), "未执行");
                UpdateListBoxValue(this.listSendInfo, "[" + DateTime.Now.ToString() + "]完成自动发送第" + me.Id + "条信息");
                //Finish Mass
                if (dicThread.ContainsKey(me.Timeing))
                {
                    // The key removed is the one the start path stored in Timeing (the task Id).
                    this.dicThread.Remove(me.Timeing);
                }
            }
            catch (Exception e)
            {
                // Any exception, including ThreadAbortException from a stop or delete, ends up
                // here and is only logged; the status reset and dicThread removal above are then
                // skipped.
                LogUtil.WriteException(e);
            }

        }

        /// <summary>
        /// The current position of the row whose Tag is the task Id, as rows above it may have
        /// been deleted since the task started.
        /// </summary>
        private int TaskRow(string taskId)
        {
            return this.dgvData.Rows.Cast<DataGridViewRow>().First(r => r.Tag.ToString() == taskId).Index;
        }

        //委托方法
        private delegate void SetListBoxValue(ListBox list, string itemtxt);
        /// <summary>
        /// Delegate types matching the two update methods, so each can re-invoke itself on the UI
        /// thread.
        /// </summary>
        private delegate void SetDgvValue(DataGridView dgv, int rowIndex, string itemtxt);
        /// <summary>
        /// Appends a line to the send log from any thread.
        /// </summary>
        private void UpdateListBoxValue(ListBox list, string itemtxt)
        {
            // From a worker thread the call is re-posted to the form with Invoke, which blocks the
            // worker until the UI thread has run it.
            if (list.InvokeRequired)
            {
                SetListBoxValue d = new SetListBoxValue(this.UpdateListBoxValue);
                this.Invoke(d, new object[] { list, itemtxt });
            }
            else
            {
                // Adding the first entry hides the "no data" label.
                list.Items.Add(itemtxt);
                if (lbNoDataFlg.Visible)
                {
                    lbNoDataFlg.Visible = false;
                }
                // Selecting the last item keeps the newest log line in view.
                list.SelectedIndex = list.Items.Count - 1;
            }
        }
        //委托方法
        private void UpdateDgvValue(DataGridView dgv, int rowIndex, string itemtxt)
        {
            // Sets a row's Status text from any thread, marshalling with Invoke just as
            // UpdateListBoxValue does.
            if (dgv.InvokeRequired)
            {
                SetDgvValue d = new SetDgvValue(this.UpdateDgvValue);
                this.Invoke(d, new object[] { dgv, rowIndex, itemtxt });
            }
            else
            {
                // The two finished/stopped states also turn the row's Operate switch off and set
                // its Tag to 0; these cells are written through dgvData, which every caller passes
                // as dgv.
                if (itemtxt == "未执行" || itemtxt == "不可执行")
                {
                    this.dgvData.Rows[rowIndex].Cells["Operate"].Tag = 0;
                    this.dgvData.Rows[rowIndex].Cells["Operate"].Value = Properties.Resources.iconS_S__Close;
                }
                dgv.Rows[rowIndex].Cells["Status"].Value = itemtxt;
            }
        }
        //暂停按钮
        private void btnStop_Click(object sender, EventArgs e)
        {
            // CurrentRow must be non-null here; there is no null check as in btnEdit_Click.
            string key = this.dgvData.CurrentRow.Tag.ToString();
            if (this.dicThread.ContainsKey(key))
            {
                dicThread[key].Abort();
                UpdateListBoxValue(this.listSendInfo, string.Concat(new object[]
			    {
				    "[",
				    DateTime.Now.ToString(),
				    "]停止自动发送第",
				    this.dgvData.CurrentRow.Index+1,
				    "条信息"
			    }));
                // Column index 2 is the TimeSend column in the designer's order.
                this.dgvData.CurrentRow.Cells[2].Value = "不可执行";
                dicThread.Remove(key);
            }
            else
            {
                CommonHelper.ShowWarnInfo("定时群发信息不存在");
            }
        }
        //编辑按钮
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Guards against no selected row before any cell is read.
            if (this.dgvData.CurrentRow == null)
            {
                CommonHelper.ShowWarnInfo("请选中任务进行编辑操作！");
                return;
            }
            //Edit
            MassEntry me = new MassEntry();
            me.Id = int.Parse(this.dgvData.CurrentRow.Tag.ToString());
            me.Createtime = this.dgvData.CurrentRow.Cells["CreateTime"].Value.ToString();
            me.Timeing = this.dgvData.CurrentRow.Cells["TimeSend"].Value.ToString();
            me.Massreceivers = this.dgvData.CurrentRow.Cells["Receiver"].Value.ToString();
            me.Masscontent = this.dgvData.CurrentRow.Cells["Content"].Value.ToString();
            me.MassReType = this.dgvData.CurrentRow.Cells["Receiver"].Tag.ToString();
            if (this.dgvData.CurrentRow.Cells["Content"].Value.ToString().Contains("[图片]") || this.dgvData.CurrentRow.Cells["Content"].Value.ToString().Contains("[视频]"))
            {
                me.Massmediaid = this.dgvData.CurrentRow.Cells["Content"].Tag.ToString();
            }
            this.AddOrEditMass(this.dgvData.CurrentRow.Index, me);
        }
        //删除按钮
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes the rows whose first cell Tag is "周", stopping their tracked threads first;
            // other rows stay.
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                string TimeSend = this.dgvData.Rows[i].Cells[0].Tag.ToString();
                if (TimeSend == "周")
                {
                    if (dicThread.ContainsKey(this.dgvData.Rows[i].Tag.ToString()))
                    {
                        this.dicThread[this.dgvData.Rows[i].Tag.ToString()].Abort();
                        UpdateListBoxValue(this.listSendInfo, string.Concat(new object[]
			        {
				        "[",
				        DateTime.Now.ToString(),
				        "]停止自动发送第",
				        this.dgvData.CurrentRow.Index + 1,
				        "条信息"
			        }));
                        this.dicThread.Remove(this.dgvData.Rows[i].Tag.ToString());
                    }
                    // The database record is removed by task Id before the grid row, then
                    // CommonHelper.UpdateDgvIndex receives the removal position.
                    SqliteBll.DeleteMassInfoByID(this.dgvData.Rows[i].Tag.ToString());
                    this.dgvData.Rows.RemoveAt(i);
                    CommonHelper.UpdateDgvIndex(this.dgvData, i, 0);
                    // The row that shifted into position i is looked at next.
                    i--;
                }
            }
            if (!(this.dgvData.Rows.Count > 0))
            {
                lbTaskFlg.Visible = true;
            }
        }
        //删除全部按钮
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // Only rows whose first cell Tag is "周" have their threads aborted, but the database
            // and grid are then cleared of every task.
            for (int i = 0; i < this.dgvData.Rows.Count; i++)
            {
                string TimeSend = this.dgvData.Rows[i].Cells[0].Tag.ToString();
                if (TimeSend == "周")
                {
                    if (dicThread.ContainsKey(this.dgvData.Rows[i].Tag.ToString()))
                    {
                        this.dicThread[this.dgvData.Rows[i].Tag.ToString()].Abort();
                        UpdateListBoxValue(this.listSendInfo, string.Concat(new object[]
			        {
				        "[",
				        DateTime.Now.ToString(),
				        "]停止自动发送第",
				        this.dgvData.CurrentRow.Index+1,
				        "条信息"
			        }));
                        this.dicThread.Remove(this.dgvData.Rows[i].Tag.ToString());
                    }
                }
            }
            // All saved tasks are deleted, not just those of the current account.
            SqliteBll.DeleteAllMassInfo();
            this.dgvData.Rows.Clear();
            lbTaskFlg.Visible = true;
        }
        //新建按钮
        private void btnNewMass_Click(object sender, EventArgs e)
        {
            //Edit
            this.AddOrEditMass(-1, new MassEntry());
        }
        //清除消息按钮
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the log list; the "no data" label is not shown again.
            this.listSendInfo.Items.Clear();
        }
    }
}
