using System.Collections.Specialized;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Linq;
using Microsoft.ProjectServer.Client;
using RALDEVEX.PWAUtility;

namespace RALDEVEX.POL.AuthHandler
{
    /// <summary>
    /// Connects to PWA with an OAuth token from the password grant.
    /// </summary>
    public class OAuthContextHandler
    {
        /// <summary>
        /// Gets a token for the request's user and returns a context that sends it with every
        /// request. A refused grant throws, and the caller logs it.
        /// </summary>
        public ProjectContext GetProjectContext(OAuthContextRequest request)
        {
            Logger.BeginLog("GetProjectContext", request.PWAUrl, request.UserName);
            try
            {
                NameValueCollection form = new NameValueCollection();
                form["grant_type"] = request.GrantType;
                form["client_id"] = request.ClientId;
                form["client_secret"] = request.ClientSecret;
                form["username"] = request.UserName;
                form["password"] = request.Password;
                form["scope"] = request.Scope;

                byte[] bResponse;
                using (WebClient webClient = new WebClient())
                {
                    bResponse = webClient.UploadValues(request.TokenRequestUrl, "POST", form);
                }

                // The token answer is JSON; its access_token member is the bearer token.
                XElement tokenAnswer = XElement.Load(JsonReaderWriterFactory.CreateJsonReader(bResponse, XmlDictionaryReaderQuotas.Max));
                string sAccessToken = tokenAnswer.Element("access_token").Value;

                ProjectContext projContext = new ProjectContext(request.PWAUrl);
                projContext.ExecutingWebRequest += (sender, e) => e.WebRequestExecutor.RequestHeaders["Authorization"] = "Bearer " + sAccessToken;
                return projContext;
            }
            finally
            {
                Logger.EndLog("GetProjectContext", request.PWAUrl, request.UserName);
            }
        }
    }
}
