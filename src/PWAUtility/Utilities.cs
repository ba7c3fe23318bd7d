using System;
using System.Net.Mail;

namespace RALDEVEX.PWAUtility
{
    public static class Utilities
    {
        /// <summary>
        /// Sends an alert by SMTP to the host and port in the settings. A failure to send is
        /// logged and not thrown.
        /// </summary>
        public static void SendAlertEmail(string sToAddress, string sSubject, string sBody)
        {
            try
            {
                Logger.BeginLog("SendAlertEmail", sToAddress, sSubject);
                using (SmtpClient smtpClient = new SmtpClient(Variables.SmtpHost, Variables.SmtpPort))
                using (MailMessage message = new MailMessage(Variables.FromAddress, sToAddress, sSubject, sBody))
                {
                    smtpClient.Send(message);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Error in SendAlertEmail to " + sToAddress + " - " + ex.Message);
            }
            finally
            {
                Logger.EndLog("SendAlertEmail", sToAddress, sSubject);
            }
        }
    }
}
