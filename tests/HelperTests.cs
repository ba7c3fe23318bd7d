using System.IO;
using System.Linq;
using System.Net;
using RALDEVEX.PWAUtility;
using Xunit;

namespace RALDEVEX.OnPublishingValidation.Tests
{
    [Collection("StandIn")]
    public class HelperTests : ReceiverTest
    {
        public HelperTests(StandInFixture standIn) : base(standIn) { }

        [Fact]
        public void OAuthContextReadsProjectsWithTheIssuedToken()
        {
            AddProject("4000001", null, new[] { T("52-Design") }, new[] { T("52-Design") });

            var projContext = Helper.GetOAuthContext(Variables.PwaUrl);
            projContext.Load(projContext.Projects);
            projContext.ExecuteQuery();

            Assert.Contains("4000001", projContext.Projects.Select(p => p.Name));
        }

        [Fact]
        public void WrongSecretOrPasswordReadsNoProject()
        {
            var client = standIn.Data["Clients"][0];
            client["ClientSecret"] = "another secret";
            try
            {
                Assert.Null(Helper.GetOAuthContext(Variables.PwaUrl));
                // A refused token makes GetOAuthContext return null, and the newest line of the
                // exception file must carry the GetContext error prefix.
                Assert.Contains("Error in GetContext - ", File.ReadAllLines(Variables.ExceptionFile).Last());
            }
            finally
            {
                client["ClientSecret"] = Variables.ClientSecret;
            }

            var user = standIn.Data["Users"][0];
            user["Password"] = "another password";
            try
            {
                // GetContext still succeeds with the wrong password, because it runs outside
                // Assert.Throws; the refusal surfaces only when ExecuteQuery sends the request.
                var projContext = Helper.GetContext(Variables.PwaUrl);
                projContext.Load(projContext.Projects);
                Assert.Throws<WebException>(() => projContext.ExecuteQuery());
            }
            finally
            {
                user["Password"] = Variables.POLUserPwd;
            }
        }
    }
}
