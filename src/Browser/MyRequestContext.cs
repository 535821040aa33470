/*
 * Derives from RequestContext but hands cookie-manager requests straight to the base class, so it
 * behaves the same.
 */
using CefSharp;

namespace LanteNix.Browser
{
    public class MyRequestContext : RequestContext
    {
        public override ICookieManager GetDefaultCookieManager(ICompletionCallback callback)
        {
            return base.GetDefaultCookieManager(callback);
        }
    }
}
