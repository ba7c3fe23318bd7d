// Replacement for the SharePoint client runtime (Microsoft.SharePoint.Client), which no registry
// here serves. Only the members that the receivers call. Its real work: ExecuteQuery GETs
// <url>/_api/ProjectServer/Projects from the PWA site, with Basic credentials or the headers that
// ExecutingWebRequest handlers set, and fills the loaded objects and queries from the JSON answer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Security;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Microsoft.SharePoint.Client
{
    public class ClientContext : IDisposable
    {
        private readonly List<Action> lPendingQueries = new List<Action>();

        public ClientContext(string webFullUrl)
        {
            Url = webFullUrl;
            RequestTimeout = 180000;
        }

        public string Url { get; private set; }
        public ICredentials Credentials { get; set; }
        /// <summary>Milliseconds; -1 waits indefinitely.</summary>
        public int RequestTimeout { get; set; }
        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        /// <summary>Every object of the context is filled by ExecuteQuery, so the retrievals only name what the caller reads.</summary>
        public void Load<T>(T clientObject, params Expression<Func<T, object>>[] retrievals)
        {
        }

        /// <summary>The result is empty until ExecuteQuery runs the query over the filled objects.</summary>
        public IEnumerable<T> LoadQuery<T>(IEnumerable<T> clientObjects)
        {
            ClientObjectCollection<T> result = new ClientObjectCollection<T>();
            lPendingQueries.Add(() => result.Items = clientObjects.ToList());
            return result;
        }

        public void ExecuteQuery()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url.TrimEnd('/') + "/_api/ProjectServer/Projects");
            request.Timeout = RequestTimeout;
            request.Accept = "application/json";
            SharePointOnlineCredentials onlineCredentials = Credentials as SharePointOnlineCredentials;
            if (onlineCredentials != null)
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + onlineCredentials.ToBasic();
            if (ExecutingWebRequest != null)
                ExecutingWebRequest(this, new WebRequestEventArgs(new WebRequestExecutor(request.Headers)));

            // A refused request (401) throws a WebException here.
            string sJson;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                sJson = reader.ReadToEnd();

            Fill(JObject.Parse(sJson));
            List<Action> lQueries = lPendingQueries.ToList();
            lPendingQueries.Clear();
            foreach (Action query in lQueries)
                query();
        }

        protected virtual void Fill(JObject data)
        {
        }

        public void Dispose()
        {
            lPendingQueries.Clear();
        }
    }

    public class ClientObjectCollection<T> : IEnumerable<T>
    {
        internal List<T> Items = new List<T>();

        internal void Fill(JToken data, Func<JToken, T> create)
        {
            Items = data == null ? new List<T>() : data.Select(create).ToList();
        }

        public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
    }

    public static class ClientObjectQueryableExtension
    {
        /// <summary>Names the properties a query reads; every property is filled anyway.</summary>
        public static IEnumerable<T> Include<T>(this IEnumerable<T> clientObjects, params Expression<Func<T, object>>[] retrievals)
        {
            return clientObjects;
        }
    }

    public class WebRequestEventArgs : EventArgs
    {
        public WebRequestEventArgs(WebRequestExecutor executor) { WebRequestExecutor = executor; }
        public WebRequestExecutor WebRequestExecutor { get; private set; }
    }

    public class WebRequestExecutor
    {
        public WebRequestExecutor(WebHeaderCollection requestHeaders) { RequestHeaders = requestHeaders; }
        public WebHeaderCollection RequestHeaders { get; private set; }
    }

    public class SharePointOnlineCredentials : ICredentials
    {
        private readonly NetworkCredential credential;

        public SharePointOnlineCredentials(string username, SecureString password)
        {
            credential = new NetworkCredential(username, password);
        }

        public NetworkCredential GetCredential(Uri uri, string authType) { return credential; }

        internal string ToBasic()
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(credential.UserName + ":" + credential.Password));
        }
    }
}
