/*
 * Appends dated lines to a log file per day in the Log folder under the working directory.
 */
using System;
using System.IO;

namespace LanteNix.Common
{
    public class LogUtil
    {
        private static readonly object locker = new object();

        public static void WriteLog(string msg)
        {
            try
            {
                lock (locker)
                {
                    string dir = Path.Combine(Environment.CurrentDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss") + " " + msg + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void WriteException(Exception ex)
        {
            WriteLog(ex.GetType().Name + ": " + ex.Message + Environment.NewLine + ex.StackTrace);
        }
    }
}
