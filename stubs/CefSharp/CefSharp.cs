/*
 * Stand-in for the embedded browser library (namespace CefSharp): a renderer is not rebuilt here.
 * It holds only the types and members the program uses and the handler interfaces its classes
 * implement. Nothing is loaded and no script runs; whoever plays the page calls the handlers the
 * way the browser would.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Threading.Tasks;

namespace CefSharp
{
    public interface IWebBrowser { }

    public interface IBrowser { }

    public interface IFrame { }

    public interface IContextMenuParams { }

    public interface IRunContextMenuCallback { }

    public interface IDownloadItemCallback { }

    public interface ICompletionCallback { }

    public interface ICookieManager { }

    public interface IMenuModel
    {
        bool Clear();
    }

    public interface IBeforeDownloadCallback : IDisposable
    {
        bool IsDisposed { get; }

        void Continue(string downloadPath, bool showDialog);
    }

    public interface IJsDialogCallback : IDisposable
    {
        void Continue(bool success, string userInput);
    }

    public enum CefMenuCommand { NotFound = -1 }

    public enum CefEventFlags { None = 0 }

    public enum CefJsDialogType { Alert = 0, Confirm, Prompt }

    public enum UrlRequestStatus { Unknown = 0, Success, IoPending, Canceled, Failed }

    public enum FilterStatus { NeedMoreData = 0, Done, Error }

    public class DownloadItem
    {
        public string SuggestedFileName { get; set; }
    }

    public class Cookie
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public string Domain { get; set; }

        public string Path { get; set; }
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public object Result { get; set; }
    }

    public class CefSettings { }

    /// <summary>
    /// There is no browser process to start or stop.
    /// </summary>
    public static class Cef
    {
        public static bool Initialize(CefSettings settings)
        {
            return true;
        }

        public static void Shutdown()
        {
        }
    }

    public class RequestContext
    {
        public virtual ICookieManager GetDefaultCookieManager(ICompletionCallback callback)
        {
            return null;
        }
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);

        bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);

        void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame);

        bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    public interface ICookieVisitor
    {
        bool Visit(Cookie cookie, int count, int total, ref bool deleteCookie);
    }

    public interface IDownloadHandler
    {
        void OnBeforeDownload(IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback);

        void OnDownloadUpdated(IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback);
    }

    public interface IJsDialogHandler
    {
        void OnDialogClosed(IWebBrowser browserControl, IBrowser browser);

        bool OnJSBeforeUnload(IWebBrowser browserControl, IBrowser browser, string message, bool isReload, IJsDialogCallback callback);

        bool OnJSDialog(IWebBrowser browserControl, IBrowser browser, string originUrl, string acceptLang, CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback, ref bool suppressMessage);

        void OnResetDialogState(IWebBrowser browserControl, IBrowser browser);
    }

    /// <summary>
    /// One element of a request's upload data.
    /// </summary>
    public interface IPostDataElement
    {
        byte[] Bytes { get; }
    }

    public interface IPostData
    {
        IList<IPostDataElement> Elements { get; }
    }

    public interface IRequest
    {
        ulong Identifier { get; }

        string Url { get; }

        IPostData PostData { get; }
    }

    public interface IResponse
    {
        NameValueCollection ResponseHeaders { get; }
    }

    /// <summary>
    /// Sees a response body as it streams in: Filter is called with each piece until it reports
    /// Done.
    /// </summary>
    public interface IResponseFilter : IDisposable
    {
        bool InitFilter();

        FilterStatus Filter(Stream dataIn, out long dataInRead, Stream dataOut, out long dataOutWritten);
    }

    /// <summary>
    /// The browser asks the handler for a filter when a response starts, and tells it when the
    /// resource has loaded.
    /// </summary>
    public interface IRequestHandler
    {
        IResponseFilter GetResourceResponseFilter(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response);

        void OnResourceLoadComplete(IWebBrowser browserControl, IBrowser browser, IFrame frame, IRequest request, IResponse response, UrlRequestStatus status, long receivedContentLength);
    }

    public static class WebBrowserExtensions
    {
        /// <summary>
        /// No developer tools exist without a renderer; the call does nothing.
        /// </summary>
        public static void ShowDevTools(this IWebBrowser browser)
        {
        }

        /// <summary>
        /// No script engine exists here: every evaluation answers Success = false.
        /// </summary>
        public static Task<JavascriptResponse> EvaluateScriptAsync(this IWebBrowser browser, string script, TimeSpan? timeout = null)
        {
            return Task.FromResult(new JavascriptResponse { Success = false, Message = "no script engine" });
        }
    }
}
