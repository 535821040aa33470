/*
 * A multipart/form-data body built from named text fields, in the order they are added.
 */
using System;
using System.IO;
using System.Text;

namespace LanteNix.Http
{
    public class MultipartForm
    {
        private readonly MemoryStream stream = new MemoryStream();

        public MultipartForm()
        {
            this.Boundary = "----------" + DateTime.Now.Ticks.ToString("x");
        }

        public string Boundary { get; private set; }

        public string ContentType
        {
            get { return "multipart/form-data; boundary=" + this.Boundary; }
        }

        public void AddString(string name, string value)
        {
            string part = "--" + this.Boundary + "\r\n"
                + "Content-Disposition: form-data; name=\"" + name + "\"\r\n\r\n"
                + value + "\r\n";
            byte[] bytes = Encoding.UTF8.GetBytes(part);
            this.stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// A file field: its name, the file's name and type, and its bytes.
        /// </summary>
        public void AddFile(string name, string fileName, string contentType, byte[] data)
        {
            string head = "--" + this.Boundary + "\r\n"
                + "Content-Disposition: form-data; name=\"" + name + "\"; filename=\"" + fileName + "\"\r\n"
                + "Content-Type: " + contentType + "\r\n\r\n";
            byte[] bytes = Encoding.UTF8.GetBytes(head);
            this.stream.Write(bytes, 0, bytes.Length);
            this.stream.Write(data, 0, data.Length);
            this.stream.Write(new byte[] { 13, 10 }, 0, 2);
        }

        /// <summary>
        /// The whole body, closed by the final boundary.
        /// </summary>
        public byte[] GetBytes()
        {
            byte[] end = Encoding.UTF8.GetBytes("--" + this.Boundary + "--\r\n");
            MemoryStream all = new MemoryStream();
            this.stream.WriteTo(all);
            all.Write(end, 0, end.Length);
            return all.ToArray();
        }
    }
}
