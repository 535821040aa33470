/*
 * Test helper: plays the web chat page of one account form. Each request the page would make is
 * sent to the web chat stand-in (through the proxy), and request and response are handed to the
 * browser's RequestHandler the way the browser does: a response filter is asked for, the body is
 * fed through it in pieces, and the load is reported complete. ChatServerFixture starts the
 * stand-in in-process on a free port and points the proxy at it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using ChatServer;
using LanteNix.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LanteNix.Tests
{
    public class ChatServerFixture : IDisposable
    {
        private readonly ProxyServer server;

        public ChatServerFixture() : this("data.json")
        {
        }

        /// <summary>
        /// Starts the stand-in with the accounts of another data file of the test folder.
        /// </summary>
        protected ChatServerFixture(string dataFile)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            this.server = new ProxyServer(new WebChat(File.ReadAllText(Path.Combine(folder, dataFile))), new VendorApi("1.0.0.0"), Path.Combine(folder, "server.pfx"));
            string proxy = "http://127.0.0.1:" + this.server.Start(0);
            Environment.SetEnvironmentVariable("http_proxy", proxy);
            // Mono reads http_proxy once; a proxy read before this point is replaced.
            WebRequest.DefaultWebProxy = new WebProxy(proxy);
        }

        public void Dispose()
        {
            this.server.Stop();
        }
    }

    public partial class PagePlayer
    {
        private static long lastIdentifier;
        private readonly ChromiumWebBrowser browser;
        private readonly string page;

        public PagePlayer(ChromiumWebBrowser browser, string host = "wx.qq.com")
        {
            this.browser = browser;
            this.page = "https://" + host + "/cgi-bin/mmwebwx-bin/";
            this.DeviceID = "e" + new Random().Next(100000000, 999999999) + "123456";
        }

        public string Sid, Skey, Uin, PassTicket, DeviceID;

        public JObject User, SyncKey;

        public string UserName
        {
            get { return (string)this.User["UserName"]; }
        }

        /// <summary>
        /// Logs the account in as the web client does after a scan: the login redirect, the avatar,
        /// init, the contacts and the groups' members.
        /// </summary>
        public void Login(string ticket)
        {
            string xml = this.Request("GET", this.page + "webwxnewloginpage?ticket=" + ticket + "&uuid=" + Guid.NewGuid().ToString("N").Substring(0, 12) + "&lang=zh_CN&scan=" + Now(), null);
            this.Skey = Tag(xml, "skey");
            this.Sid = Tag(xml, "wxsid");
            this.Uin = Tag(xml, "wxuin");
            this.PassTicket = Tag(xml, "pass_ticket");
            this.Request("GET", this.page + "webwxgetmsgimg?&MsgID=" + Now() + "&skey=" + Uri.EscapeDataString(this.Skey) + "&type=slave", null);
            JObject init = this.Post("webwxinit?r=" + Now() + "&pass_ticket=" + this.PassTicket, new JObject());
            this.User = (JObject)init["User"];
            this.SyncKey = (JObject)init["SyncKey"];
            // The page asks for its contacts once init has answered; the form takes init in a
            // thread of its own, so wait until it has registered the account.
            WaitFor(() => CommonSysPara.dicMulAccount.ContainsKey(this.UserName));
            JObject contacts = JObject.Parse(this.Request("GET", this.page + "webwxgetcontact?pass_ticket=" + this.PassTicket + "&r=" + Now() + "&seq=0&skey=" + this.Skey, null));
            JArray groups = new JArray(contacts["MemberList"].Where(c => ((string)c["UserName"]).StartsWith("@@")).Select(c => new JObject { { "UserName", c["UserName"] }, { "EncryChatRoomId", "" } }));
            this.Post("webwxbatchgetcontact?type=ex&pass_ticket=" + this.PassTicket + "&r=" + Now(), new JObject { { "Count", groups.Count }, { "List", groups } });
        }

        public JObject SendText(string to, string text)
        {
            string id = Now() + "0123";
            return this.Post("webwxsendmsg?lang=zh_CN&pass_ticket=" + this.PassTicket, new JObject
            {
                { "Msg", new JObject { { "Type", 1 }, { "Content", text }, { "FromUserName", this.UserName }, { "ToUserName", to }, { "LocalID", id }, { "ClientMsgId", id } } },
                { "Scene", 0 }
            });
        }

        public JObject Sync()
        {
            JObject reply = this.Post("webwxsync?sid=" + this.Sid + "&skey=" + this.Skey + "&pass_ticket=" + this.PassTicket, new JObject { { "SyncKey", this.SyncKey }, { "rr", ~Now() } });
            this.SyncKey = (JObject)reply["SyncKey"];
            return reply;
        }

        /// <summary>
        /// Posts a JSON body with the page's BaseRequest to a call of the page's host.
        /// </summary>
        public JObject Post(string call, JObject body)
        {
            body["BaseRequest"] = new JObject { { "Uin", long.Parse(this.Uin) }, { "Sid", this.Sid }, { "Skey", this.Skey }, { "DeviceID", this.DeviceID } };
            return JObject.Parse(this.Request("POST", this.page + call, body.ToString(Formatting.None)));
        }

        /// <summary>
        /// Performs one request of the page and passes it through the browser's request handler, on
        /// a thread of its own as the browser does; the response body.
        /// </summary>
        public string Request(string method, string url, string body)
        {
            string text = null;
            Exception error = null;
            Thread io = new Thread(() =>
            {
                try
                {
                    text = this.Load(method, url, body);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            io.Start();
            while (!io.Join(10))
            {
                Application.DoEvents();
            }
            if (error != null)
            {
                throw new InvalidOperationException(method + " " + url, error);
            }
            return text;
        }

        private string Load(string method, string url, string body)
        {
            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url);
            web.Method = method;
            byte[] posted = body == null ? null : Encoding.UTF8.GetBytes(body);
            if (posted != null)
            {
                web.ContentType = "application/json;charset=UTF-8";
                web.ContentLength = posted.Length;
                using (Stream stream = web.GetRequestStream())
                {
                    stream.Write(posted, 0, posted.Length);
                }
            }
            PageResponse response = new PageResponse();
            byte[] data;
            using (HttpWebResponse answer = (HttpWebResponse)web.GetResponse())
            using (MemoryStream copy = new MemoryStream())
            {
                answer.GetResponseStream().CopyTo(copy);
                data = copy.ToArray();
                foreach (string name in answer.Headers.AllKeys)
                {
                    foreach (string value in answer.Headers.GetValues(name))
                    {
                        response.ResponseHeaders.Add(name, value);
                    }
                }
            }
            PageRequest request = new PageRequest
            {
                Identifier = (ulong)Interlocked.Increment(ref lastIdentifier),
                Url = url,
                PostData = posted == null ? null : new PostData { Elements = new List<IPostDataElement> { new PostDataElement { Bytes = posted } } }
            };
            IRequestHandler handler = this.browser.RequestHandler;
            IResponseFilter filter = handler.GetResourceResponseFilter(this.browser, null, null, request, response);
            if (filter != null)
            {
                filter.InitFilter();
                int done = 0;
                while (done < data.Length)
                {
                    // The browser offers at most 4 KB at a time and a 1 KB output buffer; what the
                    // filter leaves unread is offered again.
                    long read, written;
                    filter.Filter(new MemoryStream(data, done, Math.Min(4096, data.Length - done)), out read, new MemoryStream(new byte[1024]), out written);
                    done += (int)read;
                }
            }
            handler.OnResourceLoadComplete(this.browser, null, null, request, response, UrlRequestStatus.Success, data.Length);
            return Encoding.UTF8.GetString(data);
        }

        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!Check(done))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The program's threads fill its dictionaries while the test looks: a look that meets one
        /// being changed counts as not yet.
        /// </summary>
        private static bool Check(Func<bool> done)
        {
            try
            {
                return done();
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        private static string Tag(string xml, string name)
        {
            int start = xml.IndexOf("<" + name + ">") + name.Length + 2;
            return xml.Substring(start, xml.IndexOf("</" + name + ">") - start);
        }

        private class PageRequest : IRequest
        {
            public ulong Identifier { get; set; }

            public string Url { get; set; }

            public IPostData PostData { get; set; }
        }

        private class PostData : IPostData
        {
            public IList<IPostDataElement> Elements { get; set; }
        }

        private class PostDataElement : IPostDataElement
        {
            public byte[] Bytes { get; set; }
        }

        private class PageResponse : IResponse
        {
            public NameValueCollection ResponseHeaders { get; } = new NameValueCollection();
        }
    }
}
