namespace RALDEVEX.POL.AuthHandler
{
    /// <summary>
    /// What OAuthContextHandler needs to get a token and connect to PWA.
    /// </summary>
    public class OAuthContextRequest
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string GrantType { get; set; }
        public string Password { get; set; }
        public string PWAUrl { get; set; }
        public string Scope { get; set; }
        public string UserName { get; set; }
        public string TokenRequestUrl { get; set; }
    }
}
