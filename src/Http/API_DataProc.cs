/*
 * Builds form posts for the server API and reads its JSON replies. GetRequestPara packs client
 * type, OS, version, a token and the request object serialized to JSON into a MultipartForm.
 * GetLoginResult and GetUpdateResult post that form to urlAPI with the shared login cookie and
 * deserialize the reply, while GetImgResult fetches bytes from a URL and turns them into an Image.
 * The static fields are shared client state, read again on every request.
 */
using System;
using System.Net;
using LanteNix.API;
using LanteNix.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LanteNix.Http
{
    /// <summary>
    /// 和服务器API交互数据处理
    /// </summary>
    public static class API_DataProc
    {
        public static readonly string urlAPI = "http://wxchat.teldenia.com.au/clientapi/UserLogin/UserLogin";
        /// <summary>
        /// 客户端API类型
        /// </summary>
        public static string _client_API = "ClientAPI/UserLogin/UserLogin";

        /// <summary>
        /// 客户端软件系统类型
        /// </summary>
        public static string _client_OS = "TeldeNia_PC";
        /// <summary>
        /// 客户端软件版本号
        /// </summary>
        public static string _client_Ver = "0.0.0.1";
        /// <summary>
        /// 客户端访问服务器token
        /// </summary>
        public static string _token = null;

        /// <summary>
        /// 客户端电脑设备编码
        /// </summary>
        public static string _deviceID = ComputerInfo.GetCpuInfo();

        /// <summary>
        /// 错误信息
        /// </summary>
        public static string errorMsg = "";

        public static string GetJsonData(Object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static MultipartForm GetRequestPara(Object obj, string clientapi)
        {
            MultipartForm formData = new MultipartForm();
            formData.AddString("client_api", clientapi);
            formData.AddString("client_os", _client_OS);
            formData.AddString("client_api", clientapi);
            formData.AddString("client_ver", _client_Ver);
            // The token from the login data wins; only when it is null or empty does _token, null
            // until assigned, get sent. CommonSysPara.userLoginData must be non-null here or this
            // line throws.
            if (!string.IsNullOrEmpty(Common.CommonSysPara.userLoginData.token))
            {
                formData.AddString("token", Common.CommonSysPara.userLoginData.token);
            }
            else
            {
                formData.AddString("token", _token);
            }
            // The whole request object travels as one JSON string, so an object with Name = "a" is
            // sent as {"Name":"a"}.
            formData.AddString("json", GetJsonData(obj));
            return formData;
        }
        public static User_login_respond GetLoginResult(MultipartForm para)
        {
            WebClient client = new WebClient();

            string postContext = client.Post(urlAPI, para,Common.CommonSysPara.loginCookie);
            // A null or empty reply returns this default instance, so callers get an object rather
            // than null.
            User_login_respond userloginresult = new User_login_respond();

            if (!string.IsNullOrEmpty(postContext))
            {
               // Malformed JSON makes JsonConvert throw, and a reply of the literal text null
               // yields null.
               userloginresult = JsonConvert.DeserializeObject<User_login_respond>(postContext);
            }

            return userloginresult;
        }
        /// <summary>
        /// Same steps as GetLoginResult, with the same URL, cookie and reply type.
        /// </summary>
        public static User_login_respond GetUpdateResult(MultipartForm para)
        {
            WebClient client = new WebClient();

            string postContext = client.Post(urlAPI, para, Common.CommonSysPara.loginCookie);
            User_login_respond userloginresult = new User_login_respond();

            if (!string.IsNullOrEmpty(postContext))
            {
                userloginresult = JsonConvert.DeserializeObject<User_login_respond>(postContext);
            }

            return userloginresult;
        }
        public static System.Drawing.Image GetImgResult(string url)
        {
            WebClient client = new WebClient();

            byte[] _bytes = client.GetData(url);

            System.Drawing.Image _img = CommonHelper.BytesToImage(_bytes);

            return _img;
        }
    }
}
