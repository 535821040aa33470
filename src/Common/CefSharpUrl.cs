/*
 * The web chat service's addresses as the account form loads, matches and rebuilds them: the page
 * to open, the fragments that name each captured call, the hosts and the marks of special user
 * names.
 */
namespace LanteNix.Common
{
    public class CefSharpUrl
    {
        public static string Account_index = "https://wx.qq.com/";
        public static string Test_index = "https://wx2.qq.com/";
        public static string url = "https://";
        /// <summary>
        /// The default host's name; an account whose init comes from another host moves to
        /// webpush2.
        /// </summary>
        public static string PATH_AL = "wx.qq.com";
        public static string webpush2 = "wx2.qq.com";
        /// <summary>
        /// Group user names begin with g_PATH, other contacts' with gears; friend requests come
        /// from fmessage.
        /// </summary>
        public static string g_PATH = "@@";
        public static string gears = "@";
        public static string fmessage = "fmessage";
        public static string ijinpass = "webwxnewloginpage";
        public static string webwxinit = "webwxinit";
        public static string webwxgetcontact = "webwxgetcontact";
        public static string webwxbatchgetcontact = "/cgi-bin/mmwebwx-bin/webwxbatchgetcontact?type=ex&pass_ticket=";
        public static string webwxsendmsg = "webwxsendmsg?";
        public static string webwxsendappmsg = "webwxsendappmsg";
        public static string webwxuploadmedia = "webwxuploadmedia";
        public static string webwxsync = "webwxsync";
        public static string webwxgetmsgimg = "webwxgetmsgimg";
    }
}
