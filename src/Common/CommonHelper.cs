/*
 * Shared helpers of the forms and the account form: message boxes, button styling, date and
 * version comparisons, time conversions, grid renumbering, starting the updater, and the web chat
 * service's calls that act on an account (log out, remark, create a group, add or invite or remove
 * group members, accept a friend request, upload a file).
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace LanteNix.Common
{
    public class CommonHelper
    {
        public static void ShowWarnInfo(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowWarnInfo(CommonEnums.Tips tip)
        {
            FieldInfo field = typeof(CommonEnums.Tips).GetField(tip.ToString());
            DescriptionAttribute desc = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            ShowWarnInfo(desc != null ? desc.Description : tip.ToString());
        }

        public static void ShowErrorInfo(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Gives a button the program's flat look.
        /// </summary>
        public static void SetButton(Button btn)
        {
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// True when first is not later than second: dates ("yyyy-MM-dd") with mode 0, times of
        /// day with mode 1.
        /// </summary>
        public static bool GetCompare(string first, string second, int mode)
        {
            try
            {
                if (mode == 0)
                {
                    return DateTime.Parse(first).Date <= DateTime.Parse(second).Date;
                }
                return TimeSpan.Parse(first) <= TimeSpan.Parse(second);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// After the row at index was removed, numbers column col of the rows from there on again.
        /// </summary>
        public static void UpdateDgvIndex(DataGridView dgv, int index, int col)
        {
            for (int i = index; i < dgv.Rows.Count; i++)
            {
                dgv.Rows[i].Cells[col].Value = i + 1;
            }
        }

        /// <summary>
        /// Starts the program at path with the arguments; false when it cannot be started.
        /// </summary>
        public static bool StartNewProcess(string path, string args)
        {
            try
            {
                Process.Start(path, args);
                return true;
            }
            catch (Exception ex)
            {
                LogUtil.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// True when version is later than the running one; a version that cannot be compared as
        /// numbers counts as later when it differs from the running one.
        /// </summary>
        public static bool GetCompareVersion(string version)
        {
            Version newer;
            Version current;
            if (Version.TryParse(version, out newer) && Version.TryParse(CommonSysPara.current_version, out current))
            {
                return newer > current;
            }
            return !string.IsNullOrEmpty(version) && version != CommonSysPara.current_version;
        }

        /// <summary>
        /// Seconds since 1970-01-01 (UTC) of a local time.
        /// </summary>
        public static long ConvertDateTimeToInt(DateTime time)
        {
            return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// The local time of a count of seconds since 1970-01-01 (UTC).
        /// </summary>
        public static DateTime ConvertIntToDatetime(double seconds)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
        }

        public static string[] SplitStr(string str, char separator)
        {
            return str.Split(separator);
        }

        public static Image BytesToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }
            return Image.FromStream(new MemoryStream(bytes));
        }

        public static void WxLoginOut(string userName)
        {
            throw new NotImplementedException();
        }

        public static string ModifyUserRemarkName(string user, string accountUserName, string remark)
        {
            throw new NotImplementedException();
        }

        public static JObject CreateChatRoom(string userName, string count, string memberList, string topic)
        {
            throw new NotImplementedException();
        }

        public static string AddFriendInGroup(string userName, string friend, string group)
        {
            throw new NotImplementedException();
        }

        public static string UpdateChatRoomByAddUser(string userName, string friend, string group)
        {
            throw new NotImplementedException();
        }

        public static string AddApFriend(string userName, string applier, string ticket)
        {
            throw new NotImplementedException();
        }

        public static void DeleteFriendFromGroup(string userName, string member, string group)
        {
            throw new NotImplementedException();
        }

        public static string GetMediaID(string userName, string type, string mediaType, string filePath)
        {
            throw new NotImplementedException();
        }
    }
}
