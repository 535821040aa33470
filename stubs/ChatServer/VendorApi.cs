/*
 * Stand-in for the vendor's sign-in, licence and update service (plain http). The update check
 * (a request whose json field is "null") answers the version the server was started with; every
 * other request is a sign-in and is refused: an error code and message, never a success.
 */
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json.Linq;

namespace ChatServer
{
    public class VendorApi
    {
        public const string Host = "wxchat.teldenia.com.au";

        private readonly string version;

        public VendorApi(string version)
        {
            this.version = version;
        }

        public HttpResponse Handle(HttpRequest request)
        {
            if (request.Method != "POST" || !request.Path.ToLowerInvariant().StartsWith("/clientapi/"))
            {
                return HttpResponse.NotFound();
            }
            Dictionary<string, byte[]> form = request.FormParts();
            string json = form.ContainsKey("json") ? Encoding.UTF8.GetString(form["json"]) : string.Empty;
            JObject answer;
            if (json == "null")
            {
                answer = new JObject
                {
                    { "error", "0" },
                    { "message", "当前版本 " + this.version },
                    { "Data", new JObject
                        {
                            { "client_version", this.version },
                            { "client_force_update", "0" },
                            { "client_download", "http://" + Host + "/download/LanteNix-" + this.version + ".zip" },
                            { "client_intro", "版本 " + this.version }
                        }
                    }
                };
            }
            else
            {
                answer = new JObject
                {
                    { "error", "403" },
                    { "message", "替身服务器不接受登录" },
                    { "Data", null }
                };
            }
            return HttpResponse.Text(answer.ToString(), "application/json; charset=UTF-8");
        }
    }
}
