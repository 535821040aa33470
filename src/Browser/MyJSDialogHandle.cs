/*
 * Steers JavaScript dialogs. Alerts are swallowed and a confirm is claimed as handled without
 * showing a box. A confirm whose text is "capture" runs DllCapture.CameraWindow and raises
 * EventCapture when that returns true. Prompts and other types fall through to the default dialog.
 */
using CefSharp;
using System.Windows.Forms;
using LanteNix.Common;
using LanteNix.Event;


namespace LanteNix.Browser
{
    public class MyJSDialogHandle:IJsDialogHandler
    {
        public delegate void DelCapture(object sender, EventCapture e);
        public event DelCapture EventCapture;

        public void  OnDialogClosed(IWebBrowser browserControl, IBrowser browser)
        {
            
        }

        public bool OnJSBeforeUnload(IWebBrowser browserControl, IBrowser browser, string message, bool isReload, IJsDialogCallback callback)
        {
            return false;
        }


        public bool OnJSDialog(IWebBrowser browserControl, IBrowser browser, string originUrl, string acceptLang, CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback, ref bool suppressMessage)
        {
            switch (dialogType)
            {
                case CefJsDialogType.Alert:
                    {
                        // Setting suppressMessage and returning false makes CEF drop the alert
                        // without showing anything.
                        suppressMessage = true;
                        return false;
                    }
                case CefJsDialogType.Confirm:
                    {
                        suppressMessage = false;
                        // Only an exact, case-sensitive match counts; any other confirm text still
                        // returns true, so no box appears.
                        if (messageText == "capture")
                        {
                            bool flag = DllCapture.CameraWindow();
                            if (flag)
                            {
                                if (EventCapture != null)
                                    EventCapture(null, new EventCapture(flag));
                            }
                        }
                        // Every confirm is answered as false, so the page's confirm() call returns
                        // false, even when the camera result was true.
                        callback.Continue(false, string.Empty);//继续执行
                        
                        //处理完毕，不需要show
                        return true;
                    }
                case CefJsDialogType.Prompt:
                    {
                        suppressMessage = false;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // Returning false here lets CEF show its own dialog for prompts and any other dialog
            // type.
            return false;
        }

        public void  OnResetDialogState(IWebBrowser browserControl, IBrowser browser)
        {
            
        }
    }
}
