using System;
using Microsoft.Office.Project.Server.Events;
using Microsoft.Office.Project.Server.Library;
using Xunit;

namespace RALDEVEX.OnPublishingValidation.Tests
{
    [Collection("StandIn")]
    public class OnProjectPublishedTests : ReceiverTest
    {
        public OnProjectPublishedTests(StandInFixture standIn) : base(standIn) { }

        private static void Change(string sName)
        {
            // A new receiver is made for every call, and the event carries only the project's id
            // with a context that has no user name.
            new OnProjectPublished().OnProjectChangedRemote(new PSContextInfo(), Guid.NewGuid(), new ReportingPostProjectChangedEventArgs { ProjectGuid = IdOf(sName) });
        }

        [Fact]
        public void RefusedNormalPublishUpdatesTheProjectStatus()
        {
            // The pool entry sets no AllowNormalPublish, which PoolService.AllowNormalPublish
            // answers as false.
            AddProject("3000001", "{ProjectActive:true}", new[] { T("52-Design") }, new[] { T("52-Design") });

            Change("3000001");

            Assert.Contains("pool UpdateProjectStatus 3000001", standIn.Lines("3000001"));
        }

        [Fact]
        public void AllowedPublishWithPmpQueuesTheMigration()
        {
            AddProject("3000002", "{AllowNormalPublish:true,PublishMessage:'PMP'}", new[] { T("52-Design") }, new[] { T("52-Design") });

            Change("3000002");

            Assert.Contains("pool UpdatePublishQueueMigration 3000002", standIn.Lines("3000002"));
            // With AllowNormalPublish true and the message PMP, the receiver queues the migration
            // (PoolService then sets MigrationToPSSEPending) and makes no status update.
            Assert.DoesNotContain("pool UpdateProjectStatus 3000002", standIn.Lines("3000002"));
        }
    }
}
