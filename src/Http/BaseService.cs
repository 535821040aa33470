/*
 * Sends the web chat service's requests for an account: a GET or a JSON POST carrying the
 * account's login cookies (none for an account that is not registered), and answers the response
 * body, or null when the request fails.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using LanteNix.Common;

namespace LanteNix.Http
{
    public class BaseService
    {
        public byte[] SendPostRequest(string url, string body, string userName)
        {
            try
            {
                HttpWebRequest request = this.CreateRequest(url, userName);
                request.Method = "POST";
                request.ContentType = "application/json;charset=UTF-8";
                byte[] bytes = Encoding.UTF8.GetBytes(body ?? string.Empty);
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                return this.ReadResponse(request);
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog("POST " + url + " " + ex.Message);
                return null;
            }
        }

        public byte[] SendGetRequest(string url, string userName)
        {
            try
            {
                HttpWebRequest request = this.CreateRequest(url, userName);
                request.Method = "GET";
                return this.ReadResponse(request);
            }
            catch (Exception ex)
            {
                LogUtil.WriteLog("GET " + url + " " + ex.Message);
                return null;
            }
        }

        private HttpWebRequest CreateRequest(string url, string userName)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = new CookieContainer();
            if (!string.IsNullOrEmpty(userName) && CommonSysPara.dicMulAccount.ContainsKey(userName))
            {
                CookieContainer cookies = CommonSysPara.dicMulAccount[userName].SessionInfo.Login_CookieContainer;
                if (cookies != null)
                {
                    request.CookieContainer = cookies;
                }
            }
            return request;
        }

        private byte[] ReadResponse(HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream result = new MemoryStream())
            {
                stream.CopyTo(result);
                return result.ToArray();
            }
        }
    }
}
