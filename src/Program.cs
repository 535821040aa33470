/*
 * The program's start: the working directory becomes the program's folder (every data path is
 * built from it), the embedded browser is set up, and the login window runs the message loop.
 */
using System;
using System.Windows.Forms;
using CefSharp;

namespace LanteNix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Cef.Initialize(new CefSettings());
            Application.Run(new FrmLogin());
        }
    }
}
