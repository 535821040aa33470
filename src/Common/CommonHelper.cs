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
using System.Text;
using System.Windows.Forms;
using LanteNix.Http;
using Newtonsoft.Json;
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

        /// <summary>
        /// Ends the account's web session (webwxlogout); the account stays registered.
        /// </summary>
        public static void WxLoginOut(string userName)
        {
            if (CommonSysPara.dicMulAccount.ContainsKey(userName))
            {
                MultiAccount account = CommonSysPara.dicMulAccount[userName];
                SessionInfo session = account.SessionInfo;
                new BaseService().SendPostRequest(ServiceUrl(account, "webwxlogout?redirect=1&type=0&skey=" + session.Skey), "sid=" + session.Sid + "&uin=" + session.Uin, userName);
            }
        }

        /// <summary>
        /// Sets the remark the account gives a friend (webwxoplog); "ok" on success, otherwise the
        /// service's error text.
        /// </summary>
        public static string ModifyUserRemarkName(string accountUserName, string friendUserName, string remark)
        {
            JObject reply = PostService(accountUserName, "webwxoplog?lang=zh_CN", new JObject
            {
                { "UserName", friendUserName },
                { "CmdId", 2 },
                { "RemarkName", remark }
            });
            if (reply == null)
            {
                return null;
            }
            return reply["BaseResponse"]["Ret"].ToString() == "0" ? "ok" : reply["BaseResponse"]["ErrMsg"].ToString();
        }

        /// <summary>
        /// Creates a group of the account with the members (comma-joined serialized
        /// {"UserName":..} objects) and the topic; the service's reply.
        /// </summary>
        public static JObject CreateChatRoom(string userName, string count, string memberList, string topic)
        {
            return PostService(userName, "webwxcreatechatroom?r=" + DateTime.Now.Ticks / 10000 + "&lang=zh_CN", new JObject
            {
                { "MemberCount", int.Parse(count) },
                { "MemberList", JArray.Parse("[" + memberList + "]") },
                { "Topic", topic }
            });
        }

        /// <summary>
        /// Invites a friend into a group (fun=invitemember); the service's Ret, "0" on success.
        /// </summary>
        public static string AddFriendInGroup(string userName, string friend, string group)
        {
            return ReplyRet(PostService(userName, "webwxupdatechatroom?fun=invitemember&lang=zh_CN", new JObject
            {
                { "InviteMemberList", friend },
                { "ChatRoomName", group }
            }));
        }

        /// <summary>
        /// Adds a friend to a group (fun=addmember); the service's Ret, "0" on success.
        /// </summary>
        public static string UpdateChatRoomByAddUser(string userName, string friend, string group)
        {
            return ReplyRet(PostService(userName, "webwxupdatechatroom?fun=addmember&lang=zh_CN", new JObject
            {
                { "AddMemberList", friend },
                { "ChatRoomName", group }
            }));
        }

        /// <summary>
        /// Accepts a friend request by its ticket (webwxverifyuser, opcode 3); the service's Ret,
        /// "0" on success.
        /// </summary>
        public static string AddApFriend(string userName, string applier, string ticket)
        {
            return ReplyRet(PostService(userName, "webwxverifyuser?r=" + DateTime.Now.Ticks / 10000 + "&lang=zh_CN", new JObject
            {
                { "Opcode", 3 },
                { "VerifyUserListSize", 1 },
                { "VerifyUserList", new JArray(new JObject { { "Value", applier }, { "VerifyUserTicket", ticket } }) },
                { "VerifyContent", "" },
                { "SceneListCount", 1 },
                { "SceneList", new JArray(33) },
                { "skey", CommonSysPara.dicMulAccount[userName].SessionInfo.Skey }
            }));
        }

        /// <summary>
        /// Removes a member from a group (fun=delmember).
        /// </summary>
        public static void DeleteFriendFromGroup(string userName, string member, string group)
        {
            PostService(userName, "webwxupdatechatroom?fun=delmember&lang=zh_CN", new JObject
            {
                { "DelMemberList", member },
                { "ChatRoomName", group }
            });
        }

        /// <summary>
        /// Uploads a file for the account to the file helper (webwxuploadmedia) and answers its
        /// MediaId, or an empty string when the upload fails; the file's extension decides whether
        /// it goes as a picture, a video or a document. type and mediaType name the upload in the
        /// log when it fails.
        /// </summary>
        public static string GetMediaID(string userName, string type, string mediaType, string filePath)
        {
            MultiAccount account = CommonSysPara.dicMulAccount[userName];
            SessionInfo session = account.SessionInfo;
            byte[] data = File.ReadAllBytes(filePath);
            string extension = Path.GetExtension(filePath).TrimStart('.').ToLowerInvariant();
            string kind = extension == "mp4" ? "video" : Array.IndexOf(new[] { "jpg", "jpeg", "png", "bmp", "gif" }, extension) >= 0 ? "pic" : "doc";
            string contentType = kind == "pic" ? "image/" + (extension == "jpg" ? "jpeg" : extension) : kind == "video" ? "video/mp4" : "application/octet-stream";
            JObject request = new JObject
            {
                { "UploadType", 2 },
                { "BaseRequest", BaseRequest(session) },
                { "ClientMediaId", DateTime.Now.Ticks / 10000 },
                { "TotalLen", data.Length },
                { "StartPos", 0 },
                { "DataLen", data.Length },
                { "MediaType", 4 },
                { "FromUserName", userName },
                { "ToUserName", "filehelper" }
            };
            MultipartForm form = new MultipartForm();
            form.AddString("id", "WU_FILE_0");
            form.AddString("name", Path.GetFileName(filePath));
            form.AddString("type", contentType);
            form.AddString("lastModifiedDate", File.GetLastWriteTime(filePath).ToString("r"));
            form.AddString("size", data.Length.ToString());
            form.AddString("mediatype", kind);
            form.AddString("uploadmediarequest", request.ToString(Formatting.None));
            form.AddString("webwx_data_ticket", session.Webwx_data_ticket == null ? "" : session.Webwx_data_ticket.Value);
            form.AddString("pass_ticket", session.Passticket);
            form.AddFile("filename", Path.GetFileName(filePath), contentType, data);
            string reply = new Http.WebClient().Post(CefSharpUrl.url + "file." + account.wxUrl + "/cgi-bin/mmwebwx-bin/webwxuploadmedia?f=json", form, session.Login_CookieContainer);
            if (!string.IsNullOrEmpty(reply))
            {
                JObject answer = JObject.Parse(reply);
                if (answer["BaseResponse"]["Ret"].ToString() == "0")
                {
                    return answer["MediaId"].ToString();
                }
            }
            LogUtil.WriteLog(type + "|" + mediaType + "|上传失败|" + filePath);
            return string.Empty;
        }

        private static JObject BaseRequest(SessionInfo session)
        {
            return new JObject
            {
                { "Uin", session.Uin },
                { "Sid", session.Sid },
                { "Skey", session.Skey },
                { "DeviceID", session.DeviceID }
            };
        }

        private static string ServiceUrl(MultiAccount account, string pathAndQuery)
        {
            return CefSharpUrl.url + account.wxUrl + "/cgi-bin/mmwebwx-bin/" + pathAndQuery;
        }

        /// <summary>
        /// Posts body, with the account's BaseRequest added, to the service call on the account's
        /// host with its pass ticket; the reply, or null without one.
        /// </summary>
        private static JObject PostService(string userName, string pathAndQuery, JObject body)
        {
            MultiAccount account = CommonSysPara.dicMulAccount[userName];
            body["BaseRequest"] = BaseRequest(account.SessionInfo);
            byte[] result = new BaseService().SendPostRequest(ServiceUrl(account, pathAndQuery + "&pass_ticket=" + account.SessionInfo.Passticket), body.ToString(Formatting.None), userName);
            return result == null ? null : JObject.Parse(Encoding.UTF8.GetString(result));
        }

        private static string ReplyRet(JObject reply)
        {
            return reply == null ? null : reply["BaseResponse"]["Ret"].ToString();
        }
    }
}
