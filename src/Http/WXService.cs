/*
 * Keeps the endpoint addresses of the web chat service for one account, and wraps the
 * calls for session start, icons and avatars, contacts, sync checking, syncing and sending
 * messages. The constructor looks up the account in CommonSysPara.dicMulAccount, copies its host
 * into this instance's _url and calls InitUrl, which builds every host-based endpoint field from
 * it, so services of accounts on different hosts do not share addresses.
 * Each request method creates a new BaseService and passes it a URL and a body. The byte result is
 * decoded as UTF-8 and, for JSON replies, parsed with Newtonsoft into a JObject. The sync and send
 * methods read Sid, Uin, Skey, Passticket, DeviceID and SyncKey from the account's SessionInfo.
 * WxSync can also rewrite that SyncKey dictionary, so the keys later read by WxSyncCheck and
 * WxSync come from the last sync reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using LanteNix.Common;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace LanteNix.Http
{
    class WXService
    {
        //住程url
        private string _url = string.Empty;
        //同步字典
        private static Dictionary<string, string> _syncKey = new Dictionary<string, string>();
        //初始化接口
        private string _init_url;
        //获取群头像或者联系人的头像
        private string _geticon_url;
        //获取联系人头像接口
        private string _getheadimg_url;
        //获取联系人接口
        private string _getcontact_url;
        //同步接口
        private static string _synccheck_url = "https://webpush.weixin.qq.com/cgi-bin/mmwebwx-bin/synccheck";

        //同步接口
        private string _sync_url;

        //发送消息接口
        private string _sendmsg_url;

        //上传媒体文件url
        private string _upload_media;

        //发送图片类别消息
        private string _sendmsgimg_url;

        //发送视频消息
        private string _sendvideo_url;

        //创建微信群接口
        private string _createchatroom_url;

        //邀请进入微信群接口
        private string _chatroomAdd_url;

        private string _chatroomDelete_url;

        /// <summary>
        /// These two addresses end in a query key with no value ("r=" and "pass_ticket="), so any
        /// text appended to them becomes that parameter's value.
        /// </summary>
        private string _getgroupmember_url;

        private string _addgroupfriend_url;

        /// <summary>
        /// Holds the account name passed to the constructor; the request methods below take the
        /// account name as their own parameter instead of reading this field.
        /// </summary>
        private string userName;


        public WXService(string username)
        {
            this.userName = string.Empty;
            this.userName = username;
            // For an unknown account name the constructor returns before touching _url, so the
            // host-based endpoint fields stay unset.
            if (!CommonSysPara.dicMulAccount.ContainsKey(username))
            {
                return;
            }
            _url = CommonSysPara.dicMulAccount[username].wxUrl;
            // InitUrl has to run after _url is assigned, because it reads _url to build every
            // address.
            this.InitUrl();
        }


        public void InitUrl()
        {
            _init_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxinit";

            _geticon_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxgeticon?username=";

            _getheadimg_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxgetheadimg?username=";

            _getcontact_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxgetcontact";

            _sync_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxsync";

            _sendmsg_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxsendmsg";

            _upload_media = "https://file." + _url + "/cgi-bin/mmwebwx-bin/webwxuploadmedia?f=json";

            _sendmsgimg_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxsendmsgimg";

            _sendvideo_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxsendvideomsg";

            _createchatroom_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxcreatechatroom";

            _chatroomAdd_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxupdatechatroom?fun=addmember";

            _chatroomDelete_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxupdatechatroom?fun=delmember";

            _getgroupmember_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxbatchgetcontact?type=ex&r=";

            _addgroupfriend_url = "https://" + _url + "/cgi-bin/mmwebwx-bin/webwxverifyuser?lang=zh_CN&pass_ticket=";

        }


        /// <summary>
        /// 微信初始化接口
        /// </summary>
        /// <param name="url">请求URL</param>
        /// <param name="request">请求json</param>
        /// <returns></returns>
        public JObject WxInit(string url, string request)
        {
            BaseService bs = new BaseService();

            // Posts to the url the caller passes in, not to _init_url.
            byte[] result = bs.SendPostRequest(url, request, "");

            // A null reply and an empty reply both make the method return null.
            if (result == null)
            {
                return null;
            }

            //获得JSON结果
            if (result.Length > 0)
            {
                //将byte[] 数据转化为json对象返回
                String strResult = Encoding.UTF8.GetString(result);
                // The "as JObject" cast gives null when the top-level JSON value is not an object,
                // for example an array.
                JObject obj = JsonConvert.DeserializeObject(strResult) as JObject;
                return obj;
            }
            return null;
        }

        /// <summary>
        /// 获取群图片
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public Image GetIcon(string username, string wxUserName)
        {
            BaseService bs = new BaseService();

            // The username is appended as given after "username=", so any escaping it needs must
            // already be done by the caller.
            byte[] result = bs.SendGetRequest((_geticon_url + username), wxUserName);

            // A failed request or an empty body returns null instead of an image.
            if (result == null || result.Length <= 0)
            {
                return null;
            }
            // GDI+ needs the source stream to stay open for as long as the Image is used, so the
            // MemoryStream is left undisposed here.
            Image image = Image.FromStream(new MemoryStream(result));

            return image;
        }

        /// <summary>
        /// 请求头像数据
        /// </summary>
        /// <param name="usename"></param>
        /// <returns></returns>
        public Image GetHeadImg(string usename, string wxUserName)
        {
            BaseService bs = new BaseService();
            byte[] result = bs.SendGetRequest(_getheadimg_url + usename, wxUserName);
            // Same rules as in GetIcon: no image for a failed request or an empty body, and the
            // stream stays open.
            if (result == null || result.Length <= 0)
            {
                return null;
            }
            return Image.FromStream(new MemoryStream(result));
        }

        /// <summary>
        /// 获取联系人
        /// </summary>
        /// <param name="url"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public JObject GetContact(string url, string request)
        {
            BaseService bs = new BaseService();

            // The url must contain "&r=", because IndexOf returns -1 otherwise and Substring
            // throws. For example, "…webwxgetcontact?pass_ticket=x&r=123&seq=0" is cut down to
            // "…webwxgetcontact?pass_ticket=x", which drops r and everything after it.
            int index = url.IndexOf("&r=");
            url = url.Substring(0, index);

            byte[] result = bs.SendGetRequest(url, request);

            // A null reply leaves wxHtml as an empty string before it is deserialized.
            string wxHtml = string.Empty;
            if (result != null)
            {
                wxHtml = Encoding.UTF8.GetString(result);
            }
            //把json 转换成JObject
            return JsonConvert.DeserializeObject(wxHtml) as JObject;

        }

        /// <summary>
        /// 微信同步检测
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public string WxSyncCheck(string userName)
        {
            // Returns null for an account that is not in dicMulAccount.
            if (!CommonSysPara.dicMulAccount.ContainsKey(userName))
            {
                return null;
            }

            MultiAccount multiAccount = CommonSysPara.dicMulAccount[userName];

            //生成同步检测参数
            string syncKey = "";

            // Joins each pair as key_value followed by "|". SyncKey {1:"650", 2:"700"} becomes
            // "1_650|2_700|".
            foreach (var keyValue in multiAccount.SessionInfo.SyncKey)
            {
                syncKey = syncKey + keyValue.Key + "_" + keyValue.Value + "|";
            }
            //去除尾部的分隔符
            syncKey = syncKey.TrimEnd('%', '7', 'C');
            // No request is sent unless the session has both Sid and Uin; otherwise the method
            // returns null.
            if (multiAccount.SessionInfo.Sid != null && multiAccount.SessionInfo.Uin != null)
            {
                string syncCheckUrl = string.Format(_synccheck_url + "?sid={0}&uin={1}&synckey={2}&r={3}&skey={4}&deviceid={5}",
                    multiAccount.SessionInfo.Sid,
                    multiAccount.SessionInfo.Uin,
                    syncKey,
                    (long)(DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds,
                    multiAccount.SessionInfo.Skey.Replace("@", "%40"),
                    "0"
                    );
                // The request URL gets "&_=" plus DateTime.Now.Ticks (100-nanosecond units), so
                // each call produces a different URL.
                BaseService baseService = new BaseService();
                //发起同步检测
                byte[] result = baseService.SendGetRequest(syncCheckUrl + "&_=" + DateTime.Now.Ticks, userName);

                // Returns the raw reply text without parsing it; the caller must interpret it.
                if (result != null)
                {
                    return Encoding.UTF8.GetString(result);
                }
            }

            return null;

        }//end WxSyncCheck

        /// <summary>
        /// 微信同步
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public JObject WxSync(string userName)
        {
            if (!CommonSysPara.dicMulAccount.ContainsKey(userName))
            {
                return null;
            }

            MultiAccount multiAccount = CommonSysPara.dicMulAccount[userName];
            //微信同步pc模拟
            string wxSync = "{{\"BaseRequest\":{{\"Uin\":\"{0}\",\"Sid\":\"{1}\",\"Skey\":\"{5}\"}},\"SyncKey\":{{\"Count\":{2},\"List\":[{3}]}},\"rr\":{4}}}";

            //生成同步检测参数
            string syncKey = "";

            // Writes each pair as {"Key":k,"Val":v}. SyncKey {1:"650", 2:"700"} becomes
            // {"Key":1,"Val":650},{"Key":2,"Val":700}, after TrimEnd drops the final comma.
            foreach (var keyValue in multiAccount.SessionInfo.SyncKey)
            {
                syncKey = syncKey + "{\"Key\":" + keyValue.Key + "," + "\"Val\":" + keyValue.Value + "},";
            }
            //去除尾部的,
            syncKey = syncKey.TrimEnd(',');

            // As in WxSyncCheck, nothing is posted unless Sid and Uin are both set.
            if (multiAccount.SessionInfo.Sid != null && multiAccount.SessionInfo.Uin != null)
            {
                wxSync = string.Format(wxSync,
                                        multiAccount.SessionInfo.Uin,
                                        multiAccount.SessionInfo.Sid,
                                        multiAccount.SessionInfo.SyncKey.Count,
                                        syncKey,
                                        (long)(DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds,
                                        multiAccount.SessionInfo.Skey);

                BaseService baseService = new BaseService();
                //发起同步
                byte[] result = baseService.SendPostRequest(_sync_url + "?sid=" + multiAccount.SessionInfo.Sid
                     + "&skey=" + multiAccount.SessionInfo.Skey
                     + "&pass_ticket=" + multiAccount.SessionInfo.Passticket, wxSync, userName);

                if (result == null)
                {
                    return null;
                }

                String wxHtml = Encoding.UTF8.GetString(result);
                JObject obj = JsonConvert.DeserializeObject(wxHtml) as JObject;
                // When BaseResponse.Ret is "0", the stored SyncKey is emptied and rebuilt from the
                // pairs in the reply's SyncKey.List. This replaces whatever WxSyncCheck and later
                // syncs will read.
                if (obj["BaseResponse"]["Ret"].ToString() == "0")
                {
                    multiAccount.SessionInfo.SyncKey.Clear();
                    foreach (JObject keyValue in obj["SyncKey"]["List"])
                    {
                        // Dictionary.Add throws on a repeated key; the empty catch skips that
                        // pair, so the first value for a key is kept.
                        try
                        {
                            multiAccount.SessionInfo.SyncKey.Add(keyValue["Key"].ToString(), keyValue["Val"].ToString());
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                // The parsed reply is returned whatever Ret holds, so callers see error replies
                // too.
                return obj;
            }
            return null;
        }//end WxSync

        //发送消息
        public void SendMsg(string msg, string from, string to, int type)
        {
            // The from value is both the dicMulAccount key that selects the session and the
            // FromUserName written into the message.
            if (!CommonSysPara.dicMulAccount.ContainsKey(from))
            {
                return;
            }

            MultiAccount multiAccount = CommonSysPara.dicMulAccount[from];

            string json = "{{\"BaseRequest\":{{\"Sid\":\"{0}\",\"Uin\":\"{1}\",\"Skey\":\"{6}\",\"DeviceID\":\"{10}\"}},"
                                + "\"Msg\":{{\"Type\":{5},\"Content\":{2},\"FromUserName\":\"{3}\",\"ToUserName\":\"{4}\",\"LocalID\":\"{7}\",\"ClientMsgId\":\"{8}\",\"MediaId\":\"\"}}, \"Scene\":{9}}}";

            if (multiAccount.SessionInfo.Uin != null && multiAccount.SessionInfo.Sid != null)
            {
                // LocalID, ClientMsgId and Scene each read DateTime.Now.Millisecond separately.
                // Each value lies in 0–999, and the three can differ if the clock moves on between
                // reads.
                json = string.Format(json, multiAccount.SessionInfo.Sid, multiAccount.SessionInfo.Uin,
                                        JsonConvert.ToString(msg), from, to, type, multiAccount.SessionInfo.Skey, DateTime.Now.Millisecond,
                                        DateTime.Now.Millisecond, DateTime.Now.Millisecond, multiAccount.SessionInfo.DeviceID);
                BaseService baseService = new BaseService();
                byte[] result = baseService.SendPostRequest(_sendmsg_url + "?sid=" + multiAccount.SessionInfo.Sid + "&lang=zh_CN&pass_ticket=" + multiAccount.SessionInfo.Passticket, json, from);
                if (result != null)
                {
                    string res = Encoding.UTF8.GetString(result);
                }
            }
        }



        //发送媒体消息
        public void SendMediaMsg(string msg, string from, string to, int type)
        {
            if (!CommonSysPara.dicMulAccount.ContainsKey(from))
            {
                return;
            }

            MultiAccount multiAccount = CommonSysPara.dicMulAccount[from];

            // Slot 10 (msg, the media id) fills MediaId, and slot 2 (empty) fills Content.
            string json = "{{\"BaseRequest\":{{\"Sid\":\"{0}\",\"Uin\":\"{1}\",\"Skey\":\"{6}\",\"DeviceID\":\"{11}\"}},"
                                + "\"Msg\":{{\"Type\":{5},\"Content\":\"{2}\",\"FromUserName\":\"{3}\",\"ToUserName\":\"{4}\",\"LocalID\":\"{7}\",\"ClientMsgId\":\"{8}\",\"MediaId\":\"{10}\"}}, \"Scene\":{9}}}";


            if (multiAccount.SessionInfo.Uin != null && multiAccount.SessionInfo.Sid != null)
            {
                json = string.Format(json, multiAccount.SessionInfo.Sid, multiAccount.SessionInfo.Uin,
                                "", from, to, type, multiAccount.SessionInfo.Skey, DateTime.Now.Millisecond,
                                DateTime.Now.Millisecond, DateTime.Now.Millisecond, msg, multiAccount.SessionInfo.DeviceID);

                byte[] result = null;

                BaseService baseService = new BaseService();

                // Only type 3 (sent to the image endpoint) and type 43 (sent to the video
                // endpoint) make a request. For any other type, result stays null and nothing is
                // sent.
                if (type == 3)
                {
                    result = baseService.SendPostRequest(_sendmsgimg_url + "?fun=async&f=json&lang=zh_CN&pass_ticket=" + multiAccount.SessionInfo.Passticket, json, from);
                }
                if (type == 43)
                {
                    result = baseService.SendPostRequest(_sendvideo_url + "?fun=async&f=json&lang=zh_CN&pass_ticket=" + multiAccount.SessionInfo.Passticket, json, from);
                }
                if (result != null)
                {
                    string res = Encoding.UTF8.GetString(result);
                }

            }
        }

    }
}
