/*
 * Suppresses the browser's right-click menu: the menu model is emptied before display, and no
 * command is ever handled.
 */
using CefSharp;

using System.Management;
using System.Security;
using System.Security.Principal;
using LanteNix.Common;
using LanteNix.Event;

namespace LanteNix.Browser
{
    class MyContentHandle : IContextMenuHandler
    {
        public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            // Emptying the model leaves no items, so even though RunContextMenu returns false and
            // lets the default menu run, nothing is shown.
            model.Clear();
        }

        public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            return false;
        }

        public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {
            
        }

        public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            return false;
        }
    }
}
