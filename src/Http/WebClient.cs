/*
 * The vendor API's HTTP client: posts a multipart form with the login cookies and reads the
 * answer as text, or fetches raw bytes.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using LanteNix.Common;

namespace LanteNix.Http
{
    public class WebClient
    {
        /// <summary>
        /// Posts the form; the answer's text, or null when the request fails.
        /// </summary>
        public string Post(string url, MultipartForm form, CookieContainer cookies)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = form.ContentType;
                request.CookieContainer = cookies;
                byte[] body = form.GetBytes();
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// The bytes at url, or null when the request fails.
        /// </summary>
        public byte[] GetData(string url)
        {
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    return client.DownloadData(url);
                }
            }
            catch (Exception ex)
            {
                LogUtil.WriteException(ex);
                return null;
            }
        }
    }
}
