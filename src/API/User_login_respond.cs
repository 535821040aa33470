/*
 * Plain data holders for the login exchange. User_login_request carries the credentials sent out,
 * and User_login_respond carries the reply's error code, message and redirect link. Its untyped
 * Data slot can hold the account details that User_Login_Data models. Every member is a string or
 * object kept in a private field with no checks, so nothing is validated or converted here.
 */
namespace LanteNix.API
{
    /// <summary>
    /// Every field, including expire_time, lastlogin and dateline, stays a string, so any date or
    /// number parsing is left to whoever reads it; an unset field reads as null.
    /// </summary>
    public class User_Login_Data
    {
        string _uid;
        string _mobile;
        string _nickname;
        string _expire_time;
        string _face;
        string _lastlogin;
        string _dateline;
        string _token;

        public string uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        public string mobile
        {
            get
            {
                return _mobile;
            }
            set
            {
                _mobile = value;
            }
        }

        public string nickname
        {
            get
            {
                return _nickname;
            }
            set
            {
                _nickname = value;
            }
        }


        public string expire_time
        {
            get
            {
                return _expire_time;
            }
            set
            {
                _expire_time = value;
            }
        }

        public string face
        {
            get
            {
                return _face;
            }
            set
            {
                _face = value;
            }
        }

        public string lastlogin
        {
            get
            {
                return _lastlogin;
            }
            set
            {
                _lastlogin = value;
            }
        }

        public string dateline
        {
            get
            {
                return _dateline;
            }
            set
            {
                _dateline = value;
            }
        }

        public string token
        {
            get
            {
                return _token;
            }
            set
            {
                _token = value;
            }
        }
    }

    /// <summary>
    /// Holds exactly two strings, mobile and passwd, with no trimming or checks; passwd is kept in
    /// memory exactly as given.
    /// </summary>
    public class User_login_request
    {
        string _mobile;
        string _passwd;

        public string mobile
        {
            get
            {
                return _mobile;
            }
            set
            {
                _mobile = value;
            }
        }

        public string passwd
        {
            get
            {
                return _passwd;
            }
            set
            {
                _passwd = value;
            }
        }
    }

    /// <summary>
    /// 登陆回调
    /// </summary>
    public class User_login_respond
    {
        string _error;          //返回代码
        string _redirecturl;    //跳转链接
        string _message;        //返回消息
        /// <summary>
        /// Typed as object so any payload fits; when Newtonsoft.Json reads a reply, a nested JSON
        /// object lands here as a JObject rather than a User_Login_Data, and it must be converted,
        /// for example with ToObject, before its fields can be read.
        /// </summary>
        object _data;
     
        public string error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
            }
        }

        /// <summary>
        /// The capital R does not matter when Newtonsoft.Json reads a reply, since its property
        /// matching is case-insensitive, but the key is written as "Redirecturl" when this object
        /// is serialized.
        /// </summary>
        public string Redirecturl
        {
            get
            {
                return _redirecturl;
            }
            set
            {
                _redirecturl = value;
            }
        }

        public string message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }


        public object Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }

    }
}
