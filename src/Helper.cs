/*
 * Builds an authenticated ProjectContext for a PWA site, picking the sign-in path from the
 * Variables.IsModernAuth setting. With OAuth, GetContext hands off to GetOAuthContext, which fills
 * a request from the Variables settings through GetContextRequest, puts in the caller's URL and
 * lets OAuthContextHandler build the context. Otherwise the context gets SharePoint Online
 * credentials from the configured user name and password. Both methods log failures and return
 * null instead of throwing.
 */
using Microsoft.ProjectServer.Client;
using Microsoft.SharePoint.Client;
using RALDEVEX.POL.AuthHandler;
using RALDEVEX.PWAUtility;
using System;


namespace RALDEVEX.OnPublishingValidation
{
    public static class Helper
    {
        /// <summary>
        /// Connect to PWA
        /// </summary>
        /// <param name="sPWAUrl"></param>
        /// <returns></returns>

        public static ProjectContext GetContext(string sPWAUrl)
        {
            ProjectContext clientContext = new ProjectContext(sPWAUrl);

            try
            {
                //----START Section for Connectivity
                if (Variables.IsModernAuth == "Y")
                {
                    // Only an uppercase "Y" selects OAuth; any other value, null included, falls
                    // through to the legacy sign-in.
                    Logger.BeginLog("Using ModernAuth", "", "");
                    // The sPWAUrl context built above is discarded here; the OAuth handler builds
                    // its own for the same site.
                    clientContext = GetOAuthContext(sPWAUrl);
                }
                else
                {
                    //Legacy Auth
                    System.Net.ServicePointManager.Expect100Continue = true;
                    // These ServicePointManager settings are static and apply to every HTTP
                    // connection in the process, not just this context.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                    //connecting to pwa and load the data
                    String UserName = Variables.POLUserName;
                    String UserPWD = Variables.POLUserPwd;

                    // NetworkCredential turns the plain-text password into the SecureString that
                    // SharePointOnlineCredentials needs.
                    System.Net.NetworkCredential credentials = new System.Net.NetworkCredential(UserName, UserPWD);
                    SharePointOnlineCredentials onlineCredentials = new SharePointOnlineCredentials(credentials.UserName, credentials.SecurePassword);
                    clientContext.Credentials = onlineCredentials;
                    // -1 is the infinite timeout value, so long queries on this context are not
                    // cut off on the client side.
                    clientContext.RequestTimeout = -1;

                }

                //----END Section for Connectivity
            }
            catch (Exception e)
            {
                ErrorLog.LogToExceptionFile("Error in GetContext - " + e.Message);
                // Callers get null instead of an exception, so each caller must check the result
                // before loading data.
                clientContext = null;
            }

            return clientContext;
        }

        /// <summary>
        /// OAuth Authentication for PWAAutomate App
        /// </summary>
        /// <param name="sPWAUrl"></param>
        /// <returns></returns>
        public static ProjectContext GetOAuthContext(string sPWAUrl)
        {
            ProjectContext clientContext;
            try
            {
                OAuthContextHandler ocHandler = new OAuthContextHandler();
                OAuthContextRequest request = GetContextRequest();
                // The caller's URL replaces the configured PwaUrl set by GetContextRequest, so the
                // token request targets the site that was asked for.
                request.PWAUrl = sPWAUrl;
                clientContext = ocHandler.GetProjectContext(request);
            }
            catch (Exception e)
            {
                ErrorLog.LogToExceptionFile("Error in GetContext - " + e.Message);
                clientContext = null;
            }

            return clientContext;
        }

        /// <summary>
        /// Populate Request Model
        /// </summary>
        /// <returns></returns>
        public static OAuthContextRequest GetContextRequest()
        {
            // Every field is copied from the static Variables settings, both the user name and
            // password and the client id and secret; no value is checked here.
            OAuthContextRequest request = new OAuthContextRequest()
            {
                ClientId = Variables.ClientId,
                ClientSecret = Variables.ClientSecret,
                GrantType = Variables.GrantType,
                Password = Variables.POLUserPwd,
                PWAUrl = Variables.PwaUrl,
                Scope = Variables.Scope,
                UserName = Variables.POLUserName,
                TokenRequestUrl = Variables.TokenRequestUrl

            };
            return request;
        }
    }
}
