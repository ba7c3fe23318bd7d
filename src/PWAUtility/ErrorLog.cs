using System;
using System.IO;

namespace RALDEVEX.PWAUtility
{
    /// <summary>
    /// Appends messages and exceptions, with the time, to the exception file named in the settings.
    /// </summary>
    public static class ErrorLog
    {
        private static readonly object oLock = new object();

        public static void LogToExceptionFile(string sMessage)
        {
            lock (oLock)
            {
                File.AppendAllText(Variables.ExceptionFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + sMessage + Environment.NewLine);
            }
        }

        public static void LogToExceptionFile(Exception ex)
        {
            LogToExceptionFile(ex.Message + Environment.NewLine + ex.StackTrace);
        }
    }
}
