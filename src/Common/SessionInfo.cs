/*
 * Holds the credentials and sync data for one web chat session, plus the login image text and the
 * user's avatar. Only the constructor sets any value. Passticket starts as an empty string, while
 * SyncKey, the cookie container and every other reference field start null until login code
 * assigns them, so readers must check for null.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Net;

namespace LanteNix.Common
{
    public class SessionInfo
    {
        /// <summary>
        /// 会话id
        /// </summary>
        private string _session_ID;
        /// <summary>
        /// 会话deviceid
        /// </summary>
        private string _deviceID;
        private string _passticket;
        private string _skey;
        /// <summary>
        /// webwx_uin_cookie
        /// </summary>
        private string _uin;
        /// <summary>
        /// webwx_sid_cookie
        /// </summary>
        private string _sid;
        /// <summary>
        /// webwx_data_ticket
        /// </summary>
        private Cookie _webwx_data_ticket;
        /// <summary>
        /// Explicitly set to null in the constructor; any request code must supply a container
        /// before it can keep cookies for this session.
        /// </summary>
        private CookieContainer _login_CookieContainer;
        /// <summary>
        /// syncKey字典对象 {valur1:numi,valur2:numi}
        /// </summary>
        private Dictionary<string, string> _syncKey;
        /// <summary>
        /// 二维码图片的base64字符串
        /// </summary>
        private string _base64Img;
        /// <summary>
        /// 用户头像
        /// </summary>
        private Image _userImg;
       


        public string Session_ID
        {
            get { return _session_ID; }
            set { _session_ID = value; }
        }

        public string DeviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        public string Passticket
        {
            get { return _passticket; }
            set { _passticket = value; }
        }

        public string Skey
        {
            get { return _skey; }
            set { _skey = value; }
        }

        public string Uin
        {
            get { return _uin; }
            set { _uin = value; }
        }

        public string Sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        public Cookie Webwx_data_ticket
        {
            get { return _webwx_data_ticket; }
            set { _webwx_data_ticket = value; }
        }

        public CookieContainer Login_CookieContainer
        {
            get { return _login_CookieContainer; }
            set { _login_CookieContainer = value; }
        }
        /// <summary>
        /// The setter replaces the whole dictionary reference, so a reader holding the old
        /// dictionary keeps stale keys after a new sync key is assigned.
        /// </summary>
        public Dictionary<string, string> SyncKey
        {
            get { return _syncKey; }
            set { _syncKey = value; }
        }

        /// <summary>
        /// Holds the login image as base64 text; nothing here decodes it or checks its format.
        /// </summary>
        public string Base64Img
        {
            get { return _base64Img; }
            set { _base64Img = value; }
        }

        /// <summary>
        /// An Image holds native resources, and replacing it here does not dispose the previous
        /// image.
        /// </summary>
        public Image UserImg
        {
            get { return _userImg; }
            set { _userImg = value; }
        }

        /// <summary>
        /// Passticket is the only field given a non-null default, so it can be concatenated without
        /// a null check; setting the container to null only restates the default.
        /// </summary>
        public SessionInfo()
        {
            _passticket = "";
            _login_CookieContainer = null;
        }

    }
}
