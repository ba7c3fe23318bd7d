using System;
using System.IO;

namespace RALDEVEX.PWAUtility
{
    /// <summary>
    /// Writes one line for the start and one for the end of each logged method to the log file
    /// named in the settings.
    /// </summary>
    public static class Logger
    {
        private static readonly object oLock = new object();

        public static void BeginLog(string sMethod, string sValue, string sDetail)
        {
            WriteLine("Begin", sMethod, sValue, sDetail);
        }

        public static void BeginLog(string sMethod, int iValue, string sDetail)
        {
            WriteLine("Begin", sMethod, iValue.ToString(), sDetail);
        }

        public static void EndLog(string sMethod, string sValue, string sDetail)
        {
            WriteLine("End", sMethod, sValue, sDetail);
        }

        public static void EndLog(string sMethod, int iValue, string sDetail)
        {
            WriteLine("End", sMethod, iValue.ToString(), sDetail);
        }

        private static void WriteLine(string sKind, string sMethod, string sValue, string sDetail)
        {
            lock (oLock)
            {
                File.AppendAllText(Variables.LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + sKind + "\t" + sMethod + "\t" + sValue + "\t" + sDetail + Environment.NewLine);
            }
        }
    }
}
