/*
 * Watches the page's traffic. Every response gets a MyRespondFilter, registered in
 * MyFilterManager under the request's identifier; when the resource has loaded, the request's
 * address and body, the captured response body and the response's cookies are handed on as
 * EventPassValue. A logout request of the page is handed on as eventLoginOut, carrying the
 * logout form (which names the account's uin).
 */
using System;
using System.Text;
using CefSharp;
using LanteNix.Event;

namespace LanteNix.Browser
{
    public class MyRequestHandle : IRequestHandler
    {
        public delegate void delPassValue(object sender, EventPassValue e);

        public delegate void delLoginOut(object sender, WebUserLoginOutEvent e);

        public event delPassValue EventPassValue;

        public event delLoginOut eventLoginOut;

        public IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response)
        {
            return MyFilterManager.CreateFilter(request.Identifier.ToString());
        }

        public void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength)
        {
            string requestBody = GetPostBody(request);
            if (request.Url.Contains("webwxlogout") && this.eventLoginOut != null)
            {
                // The notice's nickname is the mark the account form checks for.
                this.eventLoginOut(this, new WebUserLoginOutEvent("微の助", requestBody));
            }
            MyRespondFilter filter = MyFilterManager.GetFileter(request.Identifier.ToString()) as MyRespondFilter;
            string respondBody = filter != null ? filter.DataText : string.Empty;
            string cookie = null;
            if (response != null && response.ResponseHeaders != null)
            {
                string[] cookies = response.ResponseHeaders.GetValues("Set-Cookie");
                if (cookies != null)
                {
                    cookie = string.Join(",", cookies);
                }
            }
            if (this.EventPassValue != null)
            {
                this.EventPassValue(this, new EventPassValue(request.Url, requestBody, respondBody, cookie));
            }
        }

        private static string GetPostBody(IRequest request)
        {
            if (request.PostData == null || request.PostData.Elements == null)
            {
                return string.Empty;
            }
            StringBuilder body = new StringBuilder();
            foreach (IPostDataElement element in request.PostData.Elements)
            {
                if (element.Bytes != null)
                {
                    body.Append(Encoding.UTF8.GetString(element.Bytes));
                }
            }
            return body.ToString();
        }
    }
}
