// Stand-in for the outside servers that the receivers talk to, at the addresses of src/App.config:
// (a) the PWA site, serving the data file's Projects as JSON to a Basic user of the data file or a
// Bearer token that it issued; (b) the sign-in's token endpoint (OAuth password grant, checked
// against the data file's Clients and Users); (c) the replacement pool scheduling service
// (PoolService); (d) an SMTP sink (netDumbster). Every service call and mail is printed.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Text;
using System.Threading;
using System.Web;
using netDumbster.smtp;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public sealed class StandInServer : IDisposable
    {
        private readonly JObject data;
        private readonly Action<string> print;
        private readonly HashSet<string> issuedTokens = new HashSet<string>();
        private HttpListener listener;
        private ServiceHost poolHost;
        private SimpleSmtpServer smtp;

        public string PwaUrl { get; private set; }
        public string TokenUrl { get; private set; }
        public string PoolServiceUrl { get; private set; }
        public int SmtpPort { get; private set; }

        private StandInServer(JObject data, Action<string> print)
        {
            this.data = data;
            this.print = print;
            PwaUrl = ConfigurationManager.AppSettings["PwaUrl"].TrimEnd('/');
            TokenUrl = ConfigurationManager.AppSettings["TokenRequestUrl"];
            ClientSection clients = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            PoolServiceUrl = clients.Endpoints[0].Address.ToString();
            SmtpPort = int.Parse(ConfigurationManager.AppSettings["SmtpPort"]);
        }

        public static StandInServer Start(JObject data, Action<string> print)
        {
            StandInServer server = new StandInServer(data, print);
            server.StartAll();
            return server;
        }

        private void StartAll()
        {
            smtp = SimpleSmtpServer.Start(SmtpPort);
            smtp.MessageReceived += (sender, e) => print("mail to " + string.Join(",", e.Message.ToAddresses.Select(a => a.ToString())) + " | " + e.Message.Headers["Subject"] + " | " + e.Message.MessageParts[0].BodyData.Trim());

            poolHost = new ServiceHost(new PoolService((JObject)data["Pool"] ?? new JObject(), ConfigurationManager.AppSettings["ExistingRevisionInPoolMessage"], print));
            poolHost.AddServiceEndpoint(typeof(IPoolIPMSchService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, PoolServiceUrl);
            poolHost.Open();

            Uri pwa = new Uri(PwaUrl);
            listener = new HttpListener();
            listener.Prefixes.Add(pwa.Scheme + "://" + pwa.Authority + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { print("PWA stand-in error: " + ex.Message); context.Response.StatusCode = 500; context.Response.Close(); }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string sPath = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (context.Request.HttpMethod == "POST" && sPath == new Uri(TokenUrl).AbsolutePath.TrimEnd('/'))
            {
                string sForm;
                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                    sForm = reader.ReadToEnd();
                var form = HttpUtility.ParseQueryString(sForm);
                bool bClient = ((JArray)data["Clients"] ?? new JArray()).Any(c => (string)c["ClientId"] == form["client_id"] && (string)c["ClientSecret"] == form["client_secret"]);
                bool bUser = form["grant_type"] == "password" && IsUser(form["username"], form["password"]);
                if (!bClient || !bUser)
                {
                    print("token refused for client " + form["client_id"] + ", user " + form["username"]);
                    Reply(context, 400, new JObject { ["error"] = bClient ? "invalid_grant" : "invalid_client" });
                    return;
                }
                string sToken = Guid.NewGuid().ToString("N");
                // Issued tokens are kept for the whole run and never dropped, although the reply
                // states expires_in 3600. A real OAuth token endpoint's tokens stop working once
                // that lifetime has passed.
                lock (issuedTokens) issuedTokens.Add(sToken);
                print("token issued to client " + form["client_id"] + ", user " + form["username"]);
                Reply(context, 200, new JObject { ["access_token"] = sToken, ["token_type"] = "Bearer", ["expires_in"] = 3600 });
            }
            else if (context.Request.HttpMethod == "GET" && sPath == new Uri(PwaUrl).AbsolutePath + "/_api/ProjectServer/Projects")
            {
                if (!IsAuthorized(context.Request.Headers["Authorization"]))
                {
                    print("PWA refused a request without valid credentials");
                    Reply(context, 401, new JObject { ["error"] = "unauthorized" });
                    return;
                }
                Reply(context, 200, new JObject { ["Projects"] = data["Projects"] ?? new JArray() });
            }
            else
            {
                // Only the token path and the Projects list are answered here, and any other path
                // gets 404, while a real PWA site serves many more REST paths.
                Reply(context, 404, new JObject { ["error"] = "not found" });
            }
        }

        private bool IsAuthorized(string sAuthorization)
        {
            if (sAuthorization == null) return false;
            if (sAuthorization.StartsWith("Bearer "))
                lock (issuedTokens) return issuedTokens.Contains(sAuthorization.Substring(7));
            if (!sAuthorization.StartsWith("Basic ")) return false;
            string sUserPassword = Encoding.UTF8.GetString(Convert.FromBase64String(sAuthorization.Substring(6)));
            int nColon = sUserPassword.IndexOf(':');
            return nColon > 0 && IsUser(sUserPassword.Substring(0, nColon), sUserPassword.Substring(nColon + 1));
        }

        private bool IsUser(string sUserName, string sPassword)
        {
            return ((JArray)data["Users"] ?? new JArray()).Any(u => (string)u["UserName"] == sUserName && (string)u["Password"] == sPassword);
        }

        private static void Reply(HttpListenerContext context, int nStatus, JObject body)
        {
            byte[] bBody = Encoding.UTF8.GetBytes(body.ToString());
            context.Response.StatusCode = nStatus;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bBody.Length;
            context.Response.OutputStream.Write(bBody, 0, bBody.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            if (listener != null) listener.Close();
            if (poolHost != null) poolHost.Close();
            if (smtp != null) smtp.Stop();
        }
    }
}
