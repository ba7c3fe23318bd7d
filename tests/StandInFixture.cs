/*
 * Test support for publishing receivers: StandInFixture builds one JSON data set with a user, a
 * client, no projects and an empty pool, starts a StandInServer on it and collects every line the
 * server reports. xUnit shares that fixture across the "StandIn" collection, so tests in it add to
 * the same data. ReceiverTest subclasses call AddProject to append projects and pool entries, then
 * Publish to run PublishingEvents.OnPublishingRemote, and check output through Lines and Message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Project.Server.Events;
using Microsoft.Office.Project.Server.Library;
using Newtonsoft.Json.Linq;
using RALDEVEX.OnPublishingValidation;
using RALDEVEX.PWAUtility;
using StandIn;
using Xunit;

namespace RALDEVEX.OnPublishingValidation.Tests
{
    /// <summary>
    /// The stand-in, started in-process once for all tests, on data that each test adds to.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public readonly JObject Data;
        /// <summary>
        /// Filled by the server's callback and read by Lines; both lock on the list, so a line can
        /// be added while a test reads.
        /// </summary>
        private readonly List<string> lLines = new List<string>();
        private readonly StandInServer server;

        public StandInFixture()
        {
            Data = new JObject
            {
                ["Users"] = new JArray(new JObject { ["UserName"] = Variables.POLUserName, ["Password"] = Variables.POLUserPwd }),
                ["Clients"] = new JArray(new JObject { ["ClientId"] = Variables.ClientId, ["ClientSecret"] = Variables.ClientSecret }),
                ["Projects"] = new JArray(),
                ["Pool"] = new JObject()
            };
            // Start receives Data itself, so projects that AddProject appends later go into the
            // object the server was given.
            server = StandInServer.Start(Data, sLine => { lock (lLines) lLines.Add(sLine); });
        }

        /// <summary>What the stand-in printed about one project, mails included.</summary>
        public string[] Lines(string sProjectName)
        {
            // The leading space matches the name only where a space precedes it in a line.
            lock (lLines) return lLines.Where(l => l.Contains(" " + sProjectName)).ToArray();
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }

    /// <summary>Builds the stand-in's projects and calls the receivers as the host does.</summary>
    public abstract class ReceiverTest
    {
        protected readonly StandInFixture standIn;

        protected ReceiverTest(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        protected static Guid IdOf(string sName)
        {
            // The name must parse as an int, or int.Parse throws; "12" gives the Guid
            // 0000000c-0000-0000-0000-000000000000.
            return new Guid(int.Parse(sName), 0, 0, new byte[8]);
        }

        /// <summary>A task with one resource; sMore adds JSON members such as dates.</summary>
        protected static JObject T(string sName, string sMore = "")
        {
            // sMore is pasted after Assignments, so it must start with a comma, as in
            // ",Start:'...'".
            return JObject.Parse("{Name:'" + sName + "',Duration:'5d',Assignments:['Ann']" + sMore + "}");
        }

        /// <summary>Adds a project with the three custom fields that LoadCustomFields needs, and its pool entry.</summary>
        protected void AddProject(string sName, string sPool, JObject[] pubTasks, JObject[] draftTasks)
        {
            ((JArray)standIn.Data["Projects"]).Add(new JObject
            {
                ["Id"] = IdOf(sName), ["Name"] = sName,
                ["EnterpriseProjectType"] = new JObject { ["Description"] = "Pool Project" },
                ["CustomFields"] = JArray.Parse("[{Name:'" + Variables.InternalIsDistrictProjectCloseoutComplete + "',InternalName:'c1'},{Name:'" + Variables.InternalIsTask22Baselined + "',InternalName:'c2'},{Name:'" + Variables.InternalWorkflowStatus + "',InternalName:'c3'}]"),
                ["CustomFieldValues"] = JObject.Parse("{c1:'FALSE',c2:'TRUE',c3:'Active'}"),
                ["Tasks"] = new JArray(pubTasks), ["Draft"] = new JObject { ["Tasks"] = new JArray(draftTasks) }
            });
            // A null sPool leaves the project without a pool entry.
            if (sPool != null)
                standIn.Data["Pool"][sName] = JObject.Parse(sPool);
        }

        protected static ProjectPrePublishEventArgs Publish(string sName, string sUserName = "i:0#.f|membership|jdoe@example.org")
        {
            // Each call builds a new PublishingEvents and a new Guid and returns what
            // OnPublishingRemote returns.
            return new PublishingEvents().OnPublishingRemote(new PSContextInfo { UserName = sUserName }, Guid.NewGuid(), new ProjectPrePublishEventArgs { ProjectName = sName });
        }

        protected static string Message(string sSetting, string sName)
        {
            // Swaps the literal text "sProjectName" in a message setting for sName, so
            // "sProjectName failed" with "12" becomes "12 failed".
            return sSetting.Replace("sProjectName", sName);
        }
    }
}
