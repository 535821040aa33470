/*
 * Forwards every cookie CefSharp visits to SendCookie subscribers and leaves each cookie stored.
 */
using System;

using CefSharp;

namespace LanteNix.Browser
{
    public class MyCookieVisitor : ICookieVisitor
    {
        /// <summary>
        /// 由cookie回调,用于Cookie同步
        /// </summary>
        public event Action<Cookie> SendCookie;

        /// <summary>
        /// 访问cookie后CefSharp会回调
        /// </summary>
        /// <param name="cookie"></param>
        /// <param name="count"></param>
        /// <param name="total"></param>
        /// <param name="deleteCookie"></param>
        /// <returns></returns>
        public bool Visit(Cookie cookie, int count, int total, ref bool deleteCookie)
        {
            deleteCookie = false;
            // The check prevents a NullReferenceException when nobody has subscribed; the cookie
            // is then simply skipped.
            if (SendCookie != null)
                this.SendCookie(cookie);

            // Returning true keeps CefSharp visiting, so SendCookie fires once per cookie until
            // all of total are passed.
            return true;
        }
    }
}
