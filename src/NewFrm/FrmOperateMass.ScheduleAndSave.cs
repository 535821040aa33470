/*
 * Drives the bulk-message form's controls and its save step. Picture boxes serve as checkboxes and
 * on/off switches: each keeps its state in Tag as 0 or 1 and swaps its image to match. The
 * scheduled-send switch (picTimeFlg) and the send-now switch (picInsSend) are kept opposite to
 * each other, and the schedule panels are shown or hidden with them. btnSave_Click reads those Tag
 * values, the text boxes and the date and time pickers, checks them, and fills the shared msEntry.
 * It then inserts or updates the record through SqliteBll and raises the completion event last, so
 * handlers see the stored Id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Event;
using LanteNix.Objects;
using LanteNix.SQLHelper.Entry;
using WeChat.NET.BLL;

namespace LanteNix.NewFrm
{
    /// <summary>
    /// 群发相关操作
    /// </summary>
    public partial class FrmOperateMass : BaseFrm
    {
        private void picSunday_Click(object sender, EventArgs e)
        {
            // Tag is compared through ToString() because the designer may hold it as a string
            // while the click handlers store an int; "0" and 0 both read as "0".
            if (picSunday.Tag.ToString() == "0")
            {
                picSunday.Image = Properties.Resources.chk_selected;
                picSunday.Tag = 1;
            }
            else
            {
                picSunday.Image = Properties.Resources.chk_unselect;
                picSunday.Tag = 0;
            }
        }

        /// <summary>
        /// Sets or clears all seven weekday boxes together with this one. It only copies its own
        /// new state outward; clicking a single day never changes picEveday.
        /// </summary>
        private void picEveday_Click(object sender, EventArgs e)
        {
            if (picEveday.Tag.ToString() == "0")
            {
                picEveday.Image = Properties.Resources.chk_selected;
                picEveday.Tag = 1;

                picMonday.Image = Properties.Resources.chk_selected;
                picMonday.Tag = 1;

                picTueaday.Image = Properties.Resources.chk_selected;
                picTueaday.Tag = 1;

                picWensday.Image = Properties.Resources.chk_selected;
                picWensday.Tag = 1;

                picThrsday.Image = Properties.Resources.chk_selected;
                picThrsday.Tag = 1;

                picFriday.Image = Properties.Resources.chk_selected;
                picFriday.Tag = 1;

                picSatday.Image = Properties.Resources.chk_selected;
                picSatday.Tag = 1;

                picSunday.Image = Properties.Resources.chk_selected;
                picSunday.Tag = 1;
            }
            else
            {
                picEveday.Image = Properties.Resources.chk_unselect;
                picEveday.Tag = 0;

                picMonday.Image = Properties.Resources.chk_unselect;
                picMonday.Tag = 0;

                picTueaday.Image = Properties.Resources.chk_unselect;
                picTueaday.Tag = 0;

                picWensday.Image = Properties.Resources.chk_unselect;
                picWensday.Tag = 0;

                picThrsday.Image = Properties.Resources.chk_unselect;
                picThrsday.Tag = 0;

                picFriday.Image = Properties.Resources.chk_unselect;
                picFriday.Tag = 0;

                picSatday.Image = Properties.Resources.chk_unselect;
                picSatday.Tag = 0;

                picSunday.Image = Properties.Resources.chk_unselect;
                picSunday.Tag = 0;
            }
        }

        /// <summary>
        /// Turning scheduling on always turns send-now off. The off branch hides the validation
        /// label but leaves the schedule panels as they are.
        /// </summary>
        private void picTimeFlg_Click(object sender, EventArgs e)
        {
            if (picTimeFlg.Tag.ToString() == "0")
            {
                picTimeFlg.Tag = 1;
                picTimeFlg.Image = Properties.Resources.iconS_S_on;

                picInsSend.Tag = 0;
                picInsSend.Image = Properties.Resources.iconS_S__Close;
                SetTimePVis(true);
            }
            else
            {
                picTimeFlg.Tag = 0;
                picTimeFlg.Image = Properties.Resources.iconS_S__Close;

                picInsSend.Tag = 1;
                picInsSend.Image = Properties.Resources.iconS_S_on;
                lbTime.Visible = false;
            }
        }

        /// <summary>
        /// The date-range, time-range and weekday panels are always shown or hidden as one group.
        /// </summary>
        private void SetTimePVis(bool p)
        {
            if (p)
            {
                panelDate.Visible = true;
                panelTime.Visible = true;
                panelWeek.Visible = true;
            }
            else
            {
                panelDate.Visible = false;
                panelTime.Visible = false;
                panelWeek.Visible = false;
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            // The preview text is refreshed only while the label is already visible. The date uses
            // the unpadded "yyyy-M-d" pattern and the time uses the culture's short time pattern.
            if (lbTime.Visible)
            {
                lbTime.Text = string.Format("选择了{0} {1} 时间发送", dtpDate.Value.ToString("yyyy-M-d"), dtpTime.Value.ToShortTimeString());
            }
        }

        private void dtDateStart_ValueChanged(object sender, EventArgs e)
        {
            // This handler and the three below it share one rule: the label is hidden once both
            // ranges are in order. They never show it; only btnSave_Click does.
            if (dtDateStart.Value <= dtDateEnd.Value && dtTimeStart.Value <= dtTimeEnd.Value)
            {
                lbTime.Visible = false;
            }
        }

        private void dtDateEnd_ValueChanged(object sender, EventArgs e)
        {
            if (dtDateStart.Value <= dtDateEnd.Value && dtTimeStart.Value <= dtTimeEnd.Value)
            {
                lbTime.Visible = false;
            }
        }

        private void dtTimeStart_ValueChanged(object sender, EventArgs e)
        {
            if (dtDateStart.Value <= dtDateEnd.Value && dtTimeStart.Value <= dtTimeEnd.Value)
            {
                lbTime.Visible = false;
            }
        }

        private void dtTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            if (dtDateStart.Value <= dtDateEnd.Value && dtTimeStart.Value <= dtTimeEnd.Value)
            {
                lbTime.Visible = false;
            }
        }

        private void picInsSend_Click(object sender, EventArgs e)
        {
            // Send-now on hides the schedule panels and turns scheduling off. The off branch
            // switches scheduling on and shows the schedule panels again.
            if (picInsSend.Tag.ToString() == "0")
            {
                picInsSend.Image = Properties.Resources.iconS_S_on;
                picInsSend.Tag = 1;
                SetTimePVis(false);

                picTimeFlg.Image = Properties.Resources.iconS_S__Close;
                picTimeFlg.Tag = 0;
            }
            else
            {
                picInsSend.Image = Properties.Resources.iconS_S__Close;
                picInsSend.Tag = 0;

                picTimeFlg.Image = Properties.Resources.iconS_S_on;
                picTimeFlg.Tag = 1;
                SetTimePVis(true);
            }
        }

        private void dtpTime_ValueChanged(object sender, EventArgs e)
        {
            if (lbTime.Visible)
            {
                lbTime.Text = string.Format("选择了{0} {1} 时间发送", dtpDate.Value.ToString("yyyy-M-d"), dtpTime.Value.ToShortTimeString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The second test rejects the placeholder prompt text, so an untouched box counts as
            // empty.
            if (string.IsNullOrEmpty(txtContent.Text) || txtContent.Text == "请输入您要发送的内容 。。。")
            {
                CommonHelper.ShowWarnInfo("请输入群发内容");
            }
            else if (string.IsNullOrEmpty(txtSendSpan.Text))
            {
                CommonHelper.ShowWarnInfo("请输入消息间隔");
            }
            else
            {
                // "0" marks send-now. It is overwritten with "1" only after every schedule check
                // below has passed.
                msEntry.SendFlg = "0";
                if (picTimeFlg.Tag.ToString() == "1")
                {
                    // GetCompare receives 0 as its third argument for date strings and 1 for time
                    // strings. Any false result stops the save and shows the reason in lbTime.
                    if (!CommonHelper.GetCompare(dtDateStart.Text, dtDateEnd.Text, 0))
                    {
                        lbTime.Text = "未选择日期范围.";
                        lbTime.Visible = true;
                        return;
                    }

                    if (!CommonHelper.GetCompare(dtTimeStart.Text, dtTimeEnd.Text, 1))
                    {
                        lbTime.Text = "未选择时间范围.";
                        lbTime.Visible = true;
                        return;
                    }
                    // Today is formatted with the same unpadded pattern the picker text is
                    // compared against, so the end date may not lie before today.
                    if (!CommonHelper.GetCompare(DateTime.Now.ToString("yyyy-M-d"), dtDateEnd.Text, 0))
                    {
                        lbTime.Text = "结束日期应大于或等于当前日期.";
                        lbTime.Visible = true;
                        return;
                    }
                    // Plain string equality works only when the picker's text uses the same
                    // "yyyy-M-d" form. When the range ends today, the end time must also be after
                    // the current time.
                    if (dtDateEnd.Text == DateTime.Now.ToString("yyyy-M-d"))
                    {
                        if (!CommonHelper.GetCompare(DateTime.Now.ToString("H:mm"), dtTimeEnd.Text, 1))
                        {
                            lbTime.Text = "结束时间应大于当前时间.";
                            lbTime.Visible = true;
                            return;
                        }
                    }
                    msEntry.SendFlg = "1";
                    msEntry.DateStart = dtDateStart.Text;
                    msEntry.DateEnd = dtDateEnd.Text;
                    msEntry.TimeStart = dtTimeStart.Text;
                    msEntry.TimeEnd = dtTimeEnd.Text;
                    msEntry.Timeing = "1";

                    #region

                    // Days are encoded as Monday 1 through Sunday 7, the weekday tokens of
                    // ConstantUtil that the senders match. For example, Monday, Wednesday and
                    // Sunday give "1|3|7" after the trailing bar is trimmed. With no day ticked the
                    // result is empty.
                    string ttw = "";
                    if (picMonday.Tag.ToString() == "1")
                    {
                        ttw += "1|";
                    }
                    if (picTueaday.Tag.ToString() == "1")
                    {
                        ttw += "2|";
                    }
                    if (picWensday.Tag.ToString() == "1")
                    {
                        ttw += "3|";
                    }
                    if (picThrsday.Tag.ToString() == "1")
                    {
                        ttw += "4|";
                    }
                    if (picFriday.Tag.ToString() == "1")
                    {
                        ttw += "5|";
                    }
                    if (picSatday.Tag.ToString() == "1")
                    {
                        ttw += "6|";
                    }
                    if (picSunday.Tag.ToString() == "1")
                    {
                        ttw += "7|";
                    }
                    ttw = ttw.TrimEnd('|');
                    msEntry.TimeWeek = ttw;

                    #endregion
                }
                else
                {
                    // Timeing is cleared for send-now, while the schedule fields keep whatever
                    // msEntry already held.
                    msEntry.Timeing = string.Empty;
                }
                //接收人
                string str = string.Empty;
                // The label text picks the recipient mode: groups once it holds the group
                // button's text (block below), contacts otherwise, as on the friend list the
                // dialog opens with.
                if (lbRange.Text != btnSelectGrou.Text)
                {
                    if (!(selectFris.Count > 0))
                    {
                        CommonHelper.ShowWarnInfo("请选择群发对象.");
                        return;
                    }

                    msEntry.RecType = 0;
                    msEntry.MassReType = "0";
                    try
                    {
                        // Each selected key is mapped to a display name through the current
                        // account's dicNameUser. If a lookup throws, the loop stops and str keeps
                        // the names gathered so far.
                        foreach (string item in selectFris)
                        {
                            str = str + CommonSysPara.dicMulAccount[userName].dicNameUser[item] + "|";
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // A single recipient may use interval "0". With two or more, an empty or "0"
                    // interval is refused.
                    if (selectFris.Count != 1)
                    {
                        if (string.IsNullOrEmpty(txtSendSpan.Text) || txtSendSpan.Text.ToString() == "0")
                        {
                            CommonHelper.ShowWarnInfo("群发人数多时，消息间隔应不小于1.");
                            return;
                        }
                    }
                }

                if (lbRange.Text == btnSelectGrou.Text)
                {
                    if (!(selectGrous.Count > 0))
                    {
                        CommonHelper.ShowWarnInfo("请选择群发人员.");
                        return;
                    }
                    msEntry.RecType = 1;
                    msEntry.MassReType = "1";
                    try
                    {
                        foreach (string groupId in selectGrous)
                        {
                            // Groups are matched by AutoId in groupList. If no match is found,
                            // group is null, its ShowName access throws, and that ends the loop
                            // the same way as in the contact branch.
                            WXUser group = (WXUser)CommonSysPara.dicMulAccount[userName].groupList.Find((object w) => ((WXUser)w).AutoId == groupId);
                            str = str + group.ShowName + "|";
                        }
                    }
                    catch (Exception)
                    {
                    }
                    if (selectGrous.Count != 1)
                    {
                        if (string.IsNullOrEmpty(txtSendSpan.Text) || txtSendSpan.Text.ToString() == "0")
                        {
                            CommonHelper.ShowWarnInfo("群发人数多时，消息间隔应不小于1.");
                            return;
                        }
                    }
                }
                // Names are joined with '|'. For example, two recipients named A and B give "A|B".
                str = str.TrimEnd('|');
                msEntry.Massreceivers = str;
                msEntry.Masscontent = txtContent.Text;
                msEntry.Massmediaid = mediaID;
                msEntry.Masstype = contentType.ToString();
                msEntry.TimeSpan = txtSendSpan.Text.Trim();

                // The stored content is prefixed by content type. Type 0 keeps the plain text,
                // type 1 gets the picture marker and any other value the video marker, each
                // followed by the comma the senders split on. This replaces the value assigned to
                // Masscontent above.
                string mset = string.Empty;
                if (contentType == 0)
                {
                    mset = txtContent.Text.Trim();
                }
                else if (contentType == 1)
                {
                    mset = "[图片]," + txtContent.Text.Trim();
                }
                else
                {
                    mset = "[视频]," + txtContent.Text.Trim();
                }
                msEntry.Masscontent = mset;
                msEntry.User = CommonSysPara.mulCurrentName;
                // An addOrEdit of -1 means a new record: the creation time is stamped and the Id
                // returned by the insert is kept in msEntry. Any other value updates the row under
                // the Id msEntry already holds.
                if (addOrEdit == -1)
                {
                    msEntry.Createtime = DateTime.Now.ToString("yyyy-M-d H:mm:ss");
                    msEntry.Id = SqliteBll.InsertMassInfo(msEntry);
                }
                else
                {
                    SqliteBll.UpdateMassInfoByID(msEntry.Id, msEntry);
                }
                if (EventMass != null)
                {
                    this.EventMass(this, new EventMass(addOrEdit, msEntry));
                }
            }
        }

        private void txtSendSpan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and character code 8 (backspace) get through. The box can still be left
            // empty, which btnSave_Click checks for.
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer path,
            // and the base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
