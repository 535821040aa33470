/*
 * Stand-in server: an HTTP proxy on 127.0.0.1. A CONNECT is answered with "200 Connection
 * established" and then TLS with the stand-in CA's certificate; the HTTP requests inside the
 * tunnel, and plain requests with absolute URIs, go to the vendor's API or the web chat service
 * by host and path.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Web;

namespace ChatServer
{
    public class HttpRequest
    {
        public string Method;
        public string Host;
        public string Path;
        public NameValueCollection Query = new NameValueCollection();
        public NameValueCollection Headers = new NameValueCollection();
        public Dictionary<string, string> Cookies = new Dictionary<string, string>();
        public byte[] Body = new byte[0];

        public string BodyText
        {
            get { return Encoding.UTF8.GetString(this.Body); }
        }

        /// <summary>
        /// The fields of a multipart/form-data body: name to raw bytes.
        /// </summary>
        public Dictionary<string, byte[]> FormParts()
        {
            Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
            string type = this.Headers["Content-Type"] ?? string.Empty;
            int at = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (at < 0)
            {
                return parts;
            }
            Encoding latin = Encoding.GetEncoding("ISO-8859-1");
            string body = latin.GetString(this.Body);
            string boundary = "--" + type.Substring(at + 9).Trim('"');
            foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                int nameAt = part.IndexOf("name=\"", StringComparison.Ordinal);
                if (headEnd < 0 || nameAt < 0 || nameAt > headEnd)
                {
                    continue;
                }
                string name = part.Substring(nameAt + 6, part.IndexOf('"', nameAt + 6) - nameAt - 6);
                string value = part.Substring(headEnd + 4);
                if (value.EndsWith("\r\n", StringComparison.Ordinal))
                {
                    value = value.Substring(0, value.Length - 2);
                }
                parts[name] = latin.GetBytes(value);
            }
            return parts;
        }
    }

    public class HttpResponse
    {
        public int Status = 200;
        public string ContentType = "application/json; charset=UTF-8";
        public byte[] Body = new byte[0];
        public List<string> SetCookies = new List<string>();

        public static HttpResponse Text(string text, string contentType)
        {
            return new HttpResponse { Body = Encoding.UTF8.GetBytes(text), ContentType = contentType };
        }

        public static HttpResponse NotFound()
        {
            HttpResponse response = Text("not found", "text/plain");
            response.Status = 404;
            return response;
        }
    }

    public class ProxyServer
    {
        private readonly WebChat chat;
        private readonly VendorApi vendor;
        private readonly X509Certificate2 certificate;
        private TcpListener listener;

        public ProxyServer(WebChat chat, VendorApi vendor, string pfxPath)
        {
            this.chat = chat;
            this.vendor = vendor;
            this.certificate = new X509Certificate2(pfxPath, "standin");
        }

        /// <summary>
        /// Listens on the port (0 picks a free one) and answers the port in use.
        /// </summary>
        public int Start(int port)
        {
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            new Thread(this.Accept) { IsBackground = true }.Start();
            return ((IPEndPoint)this.listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            this.listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = this.listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => this.Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    Stream stream = client.GetStream();
                    string tunnelHost = null;
                    while (true)
                    {
                        string first = ReadLine(stream);
                        if (string.IsNullOrEmpty(first))
                        {
                            return;
                        }
                        string[] words = first.Split(' ');
                        NameValueCollection headers = ReadHeaders(stream);
                        if (words[0] == "CONNECT")
                        {
                            tunnelHost = words[1].Split(':')[0];
                            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"));
                            SslStream ssl = new SslStream(stream);
                            ssl.AuthenticateAsServer(this.certificate);
                            stream = ssl;
                            continue;
                        }
                        HttpRequest request = new HttpRequest { Method = words[0], Headers = headers };
                        string target = words[1];
                        if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                        {
                            Uri uri = new Uri(target);
                            request.Host = uri.Host;
                            target = uri.PathAndQuery;
                        }
                        else
                        {
                            request.Host = tunnelHost ?? (headers["Host"] ?? string.Empty).Split(':')[0];
                        }
                        int q = target.IndexOf('?');
                        request.Path = q < 0 ? target : target.Substring(0, q);
                        if (q >= 0)
                        {
                            request.Query = HttpUtility.ParseQueryString(target.Substring(q + 1));
                        }
                        foreach (string pair in (headers["Cookie"] ?? string.Empty).Split(';'))
                        {
                            string[] kv = pair.Trim().Split(new[] { '=' }, 2);
                            if (kv.Length == 2)
                            {
                                request.Cookies[kv[0]] = kv[1];
                            }
                        }
                        if ((headers["Expect"] ?? string.Empty).ToLowerInvariant().Contains("100-continue"))
                        {
                            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                        }
                        request.Body = ReadBody(stream, int.Parse(headers["Content-Length"] ?? "0"));
                        HttpResponse response = this.Dispatch(request);
                        StringBuilder head = new StringBuilder();
                        head.Append("HTTP/1.1 " + response.Status + " " + (response.Status == 200 ? "OK" : response.Status == 404 ? "Not Found" : "Error") + "\r\n");
                        head.Append("Content-Type: " + response.ContentType + "\r\n");
                        head.Append("Content-Length: " + response.Body.Length + "\r\n");
                        foreach (string cookie in response.SetCookies)
                        {
                            head.Append("Set-Cookie: " + cookie + "\r\n");
                        }
                        head.Append("\r\n");
                        Write(stream, Encoding.UTF8.GetBytes(head.ToString()));
                        Write(stream, response.Body);
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException) && !(ex is ObjectDisposedException))
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        private HttpResponse Dispatch(HttpRequest request)
        {
            try
            {
                if (request.Host == VendorApi.Host)
                {
                    return this.vendor.Handle(request);
                }
                return this.chat.Handle(request);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(request.Method + " " + request.Host + request.Path + ": " + ex);
                HttpResponse response = HttpResponse.Text(ex.Message, "text/plain");
                response.Status = 500;
                return response;
            }
        }

        private static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        private static string ReadLine(Stream stream)
        {
            List<byte> line = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '\n')
                {
                    break;
                }
                if (b != '\r')
                {
                    line.Add((byte)b);
                }
            }
            return b < 0 && line.Count == 0 ? null : Encoding.UTF8.GetString(line.ToArray());
        }

        private static NameValueCollection ReadHeaders(Stream stream)
        {
            NameValueCollection headers = new NameValueCollection();
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    headers.Add(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
                }
            }
            return headers;
        }

        private static byte[] ReadBody(Stream stream, int length)
        {
            byte[] body = new byte[length];
            int done = 0;
            while (done < length)
            {
                int read = stream.Read(body, done, length - done);
                if (read <= 0)
                {
                    throw new IOException("body cut short");
                }
                done += read;
            }
            return body;
        }
    }
}
