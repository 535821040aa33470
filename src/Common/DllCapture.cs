/*
 * Wraps a native capture-window routine for managed callers via P/Invoke.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace LanteNix.Common
{
    public static class DllCapture
    {
        /// <summary>
        /// The bool return is marshalled as a four-byte Win32 BOOL.
        /// </summary>
        [DllImport("TXGYMailCamera.dll", CharSet = CharSet.Ansi)]
        public static extern bool CameraWindow();
    }
}
