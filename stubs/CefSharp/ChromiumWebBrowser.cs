/*
 * Stand-in for the embedded browser control (namespace CefSharp.WinForms): an empty Control that
 * keeps its address and handlers, loads nothing and runs no script.
 */
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public ChromiumWebBrowser(string address)
        {
            this.Address = address;
        }

        public string Address { get; private set; }

        /// <summary>
        /// True once the control's window exists, as the real browser is once it has been created.
        /// </summary>
        public bool IsBrowserInitialized
        {
            get { return this.IsHandleCreated; }
        }

        public RequestContext RequestContext { get; set; }

        public IContextMenuHandler MenuHandler { get; set; }

        public IRequestHandler RequestHandler { get; set; }

        public IDownloadHandler DownloadHandler { get; set; }

        public IJsDialogHandler JsDialogHandler { get; set; }

        /// <summary>
        /// There is no page to load again.
        /// </summary>
        public void Reload()
        {
        }
    }
}
