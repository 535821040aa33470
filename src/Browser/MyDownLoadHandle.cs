/*
 * Redirects every download into a folder named after the current Windows account.
 */
using CefSharp;
using LanteNix.Common;

namespace LanteNix.Browser
{
    public class MyDownLoadHandle:IDownloadHandler
    {
        public void OnBeforeDownload(IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            if (!callback.IsDisposed)
            {
                using (callback)
                {
                    callback.Continue(System.Windows.Forms.Application.StartupPath + "\\" + System.Security.Principal.WindowsIdentity.GetCurrent().Name + "\\" + downloadItem.SuggestedFileName, showDialog:true);
                }
            }
        }

        public void OnDownloadUpdated(IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
        {

        }
    }
}
