/*
 * Reads every setting once, when the class is first touched, into static readonly fields that the
 * loggers, the mail sender and the receivers read. Most fields keep the raw string. A missing key
 * there simply reads as null. Four values are parsed at load: one bool, two comma-separated code
 * lists and the SMTP port. If any of those four is missing or malformed, the static initializer
 * throws. The first use of any field then fails with a TypeInitializationException, and the class
 * stays unusable from then on.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace RALDEVEX.PWAUtility
{
    /// <summary>
    /// The receivers' settings, read once from the appSettings of the configuration file.
    /// Message settings keep the sProjectName placeholder that the callers replace.
    /// </summary>
    public static class Variables
    {
        //----PWA connection
        public static readonly string PwaUrl = ConfigurationManager.AppSettings["PwaUrl"];
        public static readonly string IsModernAuth = ConfigurationManager.AppSettings["IsModernAuth"];
        public static readonly string POLUserName = ConfigurationManager.AppSettings["POLUserName"];
        public static readonly string POLUserPwd = ConfigurationManager.AppSettings["POLUserPwd"];
        public static readonly string ClientId = ConfigurationManager.AppSettings["ClientId"];
        public static readonly string ClientSecret = ConfigurationManager.AppSettings["ClientSecret"];
        public static readonly string GrantType = ConfigurationManager.AppSettings["GrantType"];
        public static readonly string Scope = ConfigurationManager.AppSettings["Scope"];
        public static readonly string TokenRequestUrl = ConfigurationManager.AppSettings["TokenRequestUrl"];

        //----Project names and custom fields
        public static readonly string TempNameExtension = ConfigurationManager.AppSettings["TempNameExtension"];
        public static readonly string BkupNameExtension = ConfigurationManager.AppSettings["BkupNameExtension"];
        public static readonly string InternalIsDistrictProjectCloseoutComplete = ConfigurationManager.AppSettings["InternalIsDistrictProjectCloseoutComplete"];
        public static readonly string InternalIsTask22Baselined = ConfigurationManager.AppSettings["InternalIsTask22Baselined"];
        public static readonly string InternalWorkflowStatus = ConfigurationManager.AppSettings["InternalWorkflowStatus"];
        /// <summary>
        /// bool.Parse accepts only True or False, in any letter case and with surrounding
        /// whitespace. An empty or missing setting throws, and the whole class then fails to load.
        /// </summary>
        public static readonly bool EnabledDistrictProjectCloseoutCompleteVlidation = bool.Parse(ConfigurationManager.AppSettings["EnabledDistrictProjectCloseoutCompleteVlidation"]);

        //----Activity codes, comma-separated in the settings
        public static readonly List<string> CodesThatRequireApproval = ConfigurationManager.AppSettings["CodesThatRequireApproval"].Split(',').ToList();
        /// <summary>
        /// As with CodesThatRequireApproval above, Split keeps spaces and empty entries. "A, B"
        /// gives "A" and " B", and an empty setting gives a list holding one empty string. A code
        /// therefore only matches when it is written with no spaces around the commas.
        /// </summary>
        public static readonly List<string> CodesThatRequireStatusApproval = ConfigurationManager.AppSettings["CodesThatRequireStatusApproval"].Split(',').ToList();
        /// <summary>
        /// Unlike the two lists above, this setting stays one unsplit string.
        /// </summary>
        public static readonly string ScopingActivityCodes = ConfigurationManager.AppSettings["ScopingActivityCodes"];

        //----Messages
        public static readonly string PublishingErrorOccurred = ConfigurationManager.AppSettings["PublishingErrorOccurred"];
        public static readonly string PublishingErrorFutureActuals = ConfigurationManager.AppSettings["PublishingErrorFutureActuals"];
        public static readonly string PublishingErrorDuplicates = ConfigurationManager.AppSettings["PublishingErrorDuplicates"];
        public static readonly string PublishingError95 = ConfigurationManager.AppSettings["PublishingError95"];
        public static readonly string PublishRevisionPending = ConfigurationManager.AppSettings["PublishRevisionPending"];
        public static readonly string PublishRevisionCreated = ConfigurationManager.AppSettings["PublishRevisionCreated"];
        public static readonly string PublishStatusRevisionCreated = ConfigurationManager.AppSettings["PublishStatusRevisionCreated"];
        public static readonly string PublishSetBaseline = ConfigurationManager.AppSettings["PublishSetBaseline"];
        public static readonly string ExistingRevisionInPoolMessage = ConfigurationManager.AppSettings["ExistingRevisionInPoolMessage"];

        //----Logs and mail
        public static readonly string PublishLog = ConfigurationManager.AppSettings["PublishLog"];
        /// <summary>
        /// Logger and ErrorLog pass these paths to File.AppendAllText. A null path or a missing
        /// folder makes every one of their calls throw.
        /// </summary>
        public static readonly string LogFile = ConfigurationManager.AppSettings["LogFile"];
        public static readonly string ExceptionFile = ConfigurationManager.AppSettings["ExceptionFile"];
        public static readonly string ToAddress = ConfigurationManager.AppSettings["ToAddress"];
        public static readonly string PmoEmail = ConfigurationManager.AppSettings["PmoEmail"];
        public static readonly string FromAddress = ConfigurationManager.AppSettings["FromAddress"];
        public static readonly string SmtpHost = ConfigurationManager.AppSettings["SmtpHost"];
        /// <summary>
        /// int.Parse throws on a missing or non-numeric port, which fails the whole class on first
        /// use, as the bool above does.
        /// </summary>
        public static readonly int SmtpPort = int.Parse(ConfigurationManager.AppSettings["SmtpPort"]);
    }
}
