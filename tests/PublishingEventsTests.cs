using System;
using System.IO;
using System.Linq;
using RALDEVEX.PWAUtility;
using Xunit;

namespace RALDEVEX.OnPublishingValidation.Tests
{
    [Collection("StandIn")]
    public class PublishingEventsTests : ReceiverTest
    {
        /// <summary>
        /// Both copies of the 52 task get these dates: start equal to the baseline start, and
        /// scheduled finish one month after the baseline finish.
        /// </summary>
        private const string Moved52 = ",BaselineStart:'2026-02-02',BaselineFinish:'2026-06-30',ScheduledStart:'2026-02-02',ScheduledFinish:'2026-07-31'";

        public PublishingEventsTests(StandInFixture standIn) : base(standIn) { }

        [Fact]
        public void MigratedProjectIsCancelled()
        {
            // The pool entry holds only MigratedToPSSE, and that alone leads to the cancel.
            AddProject("2000001", "{MigratedToPSSE:true}", new[] { T("52-Design") }, new[] { T("52-Design") });

            var e = Publish("2000001");

            Assert.True(e.Cancel);
            Assert.Contains("is migrated to PSSE or is queued for migration", e.CancelReason);
        }

        [Fact]
        public void NormalPublishGoesAheadAndTheActualsQueueGetsTheOutcome()
        {
            AddProject("2000002", "{AllowNormalPublish:true,ActualsQueuePending:true}", new[] { T("52-Design") }, new[] { T("52-Design") });

            var e = Publish("2000002");

            // The actuals queue record gets bCancel False and an empty reason, which prints as a
            // trailing separator. The log line is tab-separated and names the default publishing
            // user.
            Assert.False(e.Cancel);
            Assert.Contains("pool UpdatePendingActualsQueueRecord 2000002 | False | ", standIn.Lines("2000002"));
            Assert.Contains("\tBegin\tOnPublishingRemote\t2000002\tjdoe@example.org", File.ReadAllText(Variables.LogFile));
        }

        [Fact]
        public void ManualTaskCancelsAndMailsTheAdministrator()
        {
            AddProject("2000003", "{ProjectActive:true}", new[] { T("52-Design") }, new[] { T("52-Design", ",IsManual:true") });

            var e = Publish("2000003");

            Assert.True(e.Cancel);
            Assert.Contains("Schedule contains manually scheduled tasks", e.CancelReason);
            Assert.Contains(standIn.Lines("2000003"), l => l.StartsWith("mail to " + Variables.ToAddress + " | RALDEVEX.OnPublishingValidation on " + Variables.PwaUrl) && l.Contains("manually scheduled tasks"));
        }

        [Fact]
        public void TaskWithTwoResourcesCancels()
        {
            // A null pool entry gives PoolService no flags, and it lets such a project publish
            // normally. The cancel therefore comes from the draft's 80 task, which has two
            // assignments.
            AddProject("2000004", null, new[] { T("52-Design"), T("80-Final") }, new[] { T("52-Design"), T("80-Final", ",Assignments:['Ann','Bob']") });

            var e = Publish("2000004");

            Assert.True(e.Cancel);
            Assert.Contains("Schedule contains tasks with Multiple Resources Assigned", e.CancelReason);
        }

        [Fact]
        public void PendingBaselinesCancelAndMailThePmoWhenTheServiceAccountPublishes()
        {
            AddProject("2000005", "{PendingBaselines:true}", new[] { T("52-Design") }, new[] { T("52-Design") });

            // The publishing user is the service account in claims form. With PendingBaselines
            // set, the reason must equal the set-baseline message, and the mail goes to the PMO
            // address.
            var e = Publish("2000005", "i:0#.f|membership|svcipmpsadm@example.org");

            Assert.True(e.Cancel);
            Assert.Equal(Message(Variables.PublishSetBaseline, "2000005"), e.CancelReason);
            Assert.Contains(standIn.Lines("2000005"), l => l.StartsWith("mail to " + Variables.PmoEmail + " | Baseline Publish error on "));
        }

        [Fact]
        public void PendingRevisionCancels()
        {
            AddProject("2000006", "{RevisionPending:true}", new[] { T("52-Design") }, new[] { T("52-Design") });

            var e = Publish("2000006");

            Assert.True(e.Cancel);
            Assert.Equal(Message(Variables.PublishRevisionPending, "2000006"), e.CancelReason);
        }

        [Fact]
        public void DateChangeOnA52TaskCreatesARevisionAndCancels()
        {
            AddProject("2000007", "{ProjectActive:true}",
                new[] { T("12-Scoping"), T("52-Design", Moved52) },
                new[] { T("12-Scoping", ",Duration:'0.5d'"), T("52-Design", Moved52 + ",Duration:'1,200d'") });

            var e = Publish("2000007");

            Assert.True(e.Cancel);
            // UpdatePhaseDurationDatesPOL goes through PoolService.Revision, which sets
            // RevisionPending, and that flag refuses the second publish below.
            Assert.Equal(Message(Variables.PublishRevisionCreated, "2000007"), e.CancelReason);
            string[] lines = standIn.Lines("2000007");
            // The draft durations reach the pool as numbers: '0.5d' as 1, and '1,200d' as 1200
            // with the group separator gone. SetBackupDurationTasks gets the draft text unchanged,
            // the baseline type is RS and the rebaseline list is empty.
            Assert.Contains("pool UpdatePhaseDurationDatesPOL 2000007 | 12-Scoping=1;52-Design=1200 | jdoe@example.org | RS", lines);
            Assert.Contains("pool SetReBaseLineUpdatesRecord 2000007 | False | ", lines);
            Assert.Contains("pool SetBackupDurationTasks 2000007 | 12-Scoping=0.5d;52-Design=1,200d", lines);
            // The revision now waits for approval, so the next publish is refused.
            Assert.Equal(Message(Variables.PublishRevisionPending, "2000007"), Publish("2000007").CancelReason);
        }

        [Fact]
        public void StatusChangeOnA95TaskCreatesAStatusRevisionUnlessOneExists()
        {
            // In both projects only the 95 task changes: it has an actual start in the published
            // copy and gains an actual finish in the draft. For 2000009, PoolRevisionPending makes
            // PoolService.UpdatePoolStatusCode answer false with the configured existing-revision
            // text plus " for project 2000009.".
            const string Started = ",ActualStart:'2026-09-01'";
            foreach (string sName in new[] { "2000008", "2000009" })
                AddProject(sName, sName == "2000008" ? "{ProjectActive:true}" : "{ProjectActive:true,PoolRevisionPending:true}",
                    new[] { T("52-Design"), T("95-Close", Started) },
                    new[] { T("52-Design"), T("95-Close", Started + ",ActualFinish:'2026-09-07'") });

            var created = Publish("2000008");
            var existing = Publish("2000009");

            Assert.True(created.Cancel);
            Assert.Equal(Message(Variables.PublishStatusRevisionCreated, "2000008"), created.CancelReason);
            // Activity code 95 and SyncProgramingDates False are the first two fields after the
            // project name.
            Assert.Contains(standIn.Lines("2000008"), l => l.StartsWith("pool UpdatePoolStatusCode 2000008 | 95 | False | "));
            Assert.True(existing.Cancel);
            Assert.Contains(Variables.ExistingRevisionInPoolMessage, existing.CancelReason);
        }

        [Fact]
        public void FutureActualsDuplicateNamesAndThe95RuleEachCancelWithTheirOwnMessage()
        {
            // Three days after now in sortable form, so the draft's actual start lies in the
            // future on any run.
            string sTomorrow = DateTime.Now.AddDays(3).ToString("s");
            AddProject("2000010", "{ProjectActive:true}", new[] { T("52-Design") }, new[] { T("52-Design", ",ActualStart:'" + sTomorrow + "'") });
            // The draft holds two tasks with the same name.
            AddProject("2000011", "{ProjectActive:true}", new[] { T("52-Design") }, new[] { T("52-Design"), T("52-Design") });
            // Unlike 2000008, the published 95 task has no actual start, and both actual dates
            // appear only in the draft.
            AddProject("2000012", "{ProjectActive:true}", new[] { T("95-Close") }, new[] { T("95-Close", ",ActualStart:'2026-09-01',ActualFinish:'2026-09-07'") });

            Assert.Equal(Message(Variables.PublishingErrorFutureActuals, "2000010"), Publish("2000010").CancelReason);
            Assert.Equal(Message(Variables.PublishingErrorDuplicates, "2000011"), Publish("2000011").CancelReason);
            Assert.Equal(Message(Variables.PublishingError95, "2000012"), Publish("2000012").CancelReason);
        }

        [Fact]
        public void TaskMissingFromTheDraftCancelsAndMailsThePmo()
        {
            AddProject("2000013", "{ProjectActive:true}", new[] { T("52-Design"), T("80-Final") }, new[] { T("52-Design") });
            // A RUMS trigger task (51) stays in the draft while the 52 task is removed.
            AddProject("2000015", "{ProjectActive:true}", new[] { T("51-Start"), T("52-Design") }, new[] { T("51-Start") });

            var e = Publish("2000013");
            var rums = Publish("2000015");

            Assert.True(e.Cancel);
            // The reason names the task by its number, with two spaces after "Task ID:", and the
            // PMO mail carries the same text.
            Assert.Contains("Task ID:  80 is missing from the Draft Schedule. Task 80 will need to be added back", e.CancelReason);
            Assert.Contains(standIn.Lines("2000013"), l => l.StartsWith("mail to " + Variables.PmoEmail) && l.Contains("is missing from the Draft Schedule"));
            Assert.True(rums.Cancel);
            Assert.Contains("Task ID:  52 is missing from the Draft Schedule.", rums.CancelReason);
            Assert.Contains(standIn.Lines("2000015"), l => l.StartsWith("mail to " + Variables.PmoEmail) && l.Contains("is missing from the Draft Schedule"));
        }

        [Fact]
        public void RebaselineAloneIsRecordedAndThePublishLogGetsTheChangedActuals()
        {
            AddProject("2000014", "{ProjectActive:true}",
                new[] { T("49-Design Approval", ",ActualFinish:'2026-05-10'"), T("52-Design") },
                new[] { T("49-Design Approval", ",ActualFinish:'2026-05-20'"), T("52-Design") });
            // Removing the project's publish-log folder first means the CSV read below can hold
            // only rows from this publish.
            if (Directory.Exists(Path.Combine(Variables.PublishLog, "2000014")))
                Directory.Delete(Path.Combine(Variables.PublishLog, "2000014"), true);

            var e = Publish("2000014");

            Assert.False(e.Cancel);
            // A later actual finish on the 49 task is recorded as a DA baseline with no cancel.
            // PoolService also sets PendingBaselines for the project.
            Assert.Contains("pool SetBaselineDataRecord 2000014 | DA", standIn.Lines("2000014"));
            // The log sits in a folder named for the project, in a file named by today's date in
            // yyyyMMdd form, then the project, then PublishLog.csv.
            string[] csv = File.ReadAllLines(Path.Combine(Variables.PublishLog, "2000014", DateTime.Now.ToString("yyyyMMdd") + "_2000014_PublishLog.csv"));
            Assert.StartsWith("UPC,Task,Previous Actual Start", csv[0]);
            // Neither copy of the 49 task has an actual start, so both start columns hold
            // DateTime.MinValue. The actual finishes follow, published then draft, all formatted
            // by the current culture. Blank lines are skipped.
            Assert.Equal(new[] { "2000014,49-Design Approval," + DateTime.MinValue + "," + DateTime.MinValue + "," + new DateTime(2026, 5, 10) + "," + new DateTime(2026, 5, 20) + ",5d,5d,jdoe@example.org" },
                csv.Skip(1).Where(l => l.Length > 0));
        }
    }
}
