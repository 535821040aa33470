/*
 * Passes a response body through unchanged while keeping a copy of every byte, so the body can be
 * read once the resource has loaded.
 */
using System;
using System.IO;
using System.Text;
using CefSharp;

namespace LanteNix.Browser
{
    public class MyRespondFilter : IResponseFilter
    {
        private readonly MemoryStream data = new MemoryStream();

        public bool InitFilter()
        {
            return true;
        }

        public FilterStatus Filter(Stream dataIn, out long dataInRead, Stream dataOut, out long dataOutWritten)
        {
            if (dataIn == null)
            {
                dataInRead = 0;
                dataOutWritten = 0;
                return FilterStatus.Done;
            }
            // Copies as much as the output can take; what is left is offered again in the next
            // call.
            long count = Math.Min(dataIn.Length - dataIn.Position, dataOut.Length - dataOut.Position);
            byte[] buffer = new byte[count];
            int read = dataIn.Read(buffer, 0, buffer.Length);
            dataOut.Write(buffer, 0, read);
            this.data.Write(buffer, 0, read);
            dataInRead = read;
            dataOutWritten = read;
            return dataIn.Position < dataIn.Length ? FilterStatus.NeedMoreData : FilterStatus.Done;
        }

        /// <summary>
        /// The body seen so far, as UTF-8 text.
        /// </summary>
        public string DataText
        {
            get { return Encoding.UTF8.GetString(this.data.ToArray()); }
        }

        public void Dispose()
        {
        }
    }
}
