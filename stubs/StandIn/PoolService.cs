// Replacement for the organisation's pool scheduling service (a server that can't be had here):
// the operations that the receivers call, on the client's own data contracts, answering from the
// data file's Pool entry of each project. A project without an entry is not a pool project: it may
// publish normally and every flag is false. Revisions, baselines, migrations and the actuals queue
// change the flags as the real service would record them; every call is printed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using RALDEVEX.OnPublishingValidation.poolipmschws;

namespace StandIn
{
    [ServiceContract(Name = "IPoolIPMSchService", Namespace = "http://tempuri.org/")]
    public interface IPoolIPMSchService
    {
        [OperationContract] bool IsMigratedToPSSE(string sProjectName);
        [OperationContract] bool IsMIgrationToPSSEPending(string sProjectName);
        [OperationContract] IPMSchResultInfo AllowNormalPublish(string UPC);
        [OperationContract] IPMSchResultInfo HasPendingBaseLines(string supc);
        [OperationContract] bool IsProjectPoolRevisionPendingPWA(string UPC);
        [OperationContract] bool IsProjectActive(string supc);
        [OperationContract] bool IsScopingBaseLined(string supc);
        [OperationContract] bool IsDesignBaseLined(string supc);
        [OperationContract] bool IsFinalBaseLined(string supc);
        [OperationContract] bool IsPEOnly(string sProjectName);
        [OperationContract] string IsActualsQueuePending(string UPC);
        [OperationContract] void InsertIntoPWARUMS(string sUPC, DateTime dt60PBegin, DateTime dt60TBegin);
        [OperationContract] IPMSchResultInfo UpdatePhaseDurationDatesPOL(string supc, List<PwaTaskInfo> prjtaskinfo, string slogonuserid, string sBaseLineTypeCode);
        [OperationContract] string SetReBaseLineUpdatesRecord(string sUPC, bool bRebaseline, List<string> lRequiresRebaseline);
        [OperationContract] IPMSchResultInfo SetBackupDurationTasks(string sUPC, List<BackupDurationTask> lBackupDurationTasks);
        [OperationContract] IPMSchResultInfo UpdatePoolStatusCode(string UPC, List<string> lstActivityCodes, bool SyncProgramingDates, List<PwaTaskInfo> prjtaskinfo, string sBaseLineTypeCode);
        [OperationContract] string SetBaselineDataRecord(string sProjectName, string sBaselineTypeCode);
        [OperationContract] string UpdatePendingActualsQueueRecord(string sProjectName, bool bCancel, string sCancelReason);
        [OperationContract] IPMSchResultInfo UpdateProjectStatus(string upc);
        [OperationContract] IPMSchResultInfo UpdatePublishQueueMigration(string UPC);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class PoolService : IPoolIPMSchService
    {
        private readonly JObject pool;
        private readonly string sExistingRevisionMessage;
        private readonly Action<string> print;

        public PoolService(JObject pool, string sExistingRevisionMessage, Action<string> print)
        {
            this.pool = pool;
            this.sExistingRevisionMessage = sExistingRevisionMessage;
            this.print = print;
        }

        public bool IsMigratedToPSSE(string sProjectName) { return Answer("IsMigratedToPSSE", sProjectName, Flag(sProjectName, "MigratedToPSSE")); }
        public bool IsMIgrationToPSSEPending(string sProjectName) { return Answer("IsMIgrationToPSSEPending", sProjectName, Flag(sProjectName, "MigrationToPSSEPending")); }
        public bool IsProjectPoolRevisionPendingPWA(string UPC) { return Answer("IsProjectPoolRevisionPendingPWA", UPC, Flag(UPC, "RevisionPending")); }
        public bool IsProjectActive(string supc) { return Answer("IsProjectActive", supc, Flag(supc, "ProjectActive")); }
        public bool IsScopingBaseLined(string supc) { return Answer("IsScopingBaseLined", supc, Flag(supc, "ScopingBaselined")); }
        public bool IsDesignBaseLined(string supc) { return Answer("IsDesignBaseLined", supc, Flag(supc, "DesignBaselined")); }
        public bool IsFinalBaseLined(string supc) { return Answer("IsFinalBaseLined", supc, Flag(supc, "FinalBaselined")); }
        public bool IsPEOnly(string sProjectName) { return Answer("IsPEOnly", sProjectName, Flag(sProjectName, "PEOnly")); }
        public string IsActualsQueuePending(string UPC) { return Answer("IsActualsQueuePending", UPC, Flag(UPC, "ActualsQueuePending").ToString()); }

        public IPMSchResultInfo AllowNormalPublish(string UPC)
        {
            JObject project = Project(UPC);
            bool bAllow = project == null || (bool?)project["AllowNormalPublish"] == true;
            return Answer("AllowNormalPublish", UPC, Result(bAllow, project == null ? string.Empty : (string)project["PublishMessage"] ?? string.Empty));
        }

        public IPMSchResultInfo HasPendingBaseLines(string supc)
        {
            return Answer("HasPendingBaseLines", supc, Result(Flag(supc, "PendingBaselines"), string.Empty));
        }

        public void InsertIntoPWARUMS(string sUPC, DateTime dt60PBegin, DateTime dt60TBegin)
        {
            Record("InsertIntoPWARUMS", sUPC, dt60PBegin.ToString("yyyy-MM-dd"), dt60TBegin.ToString("yyyy-MM-dd"));
        }

        public IPMSchResultInfo UpdatePhaseDurationDatesPOL(string supc, List<PwaTaskInfo> prjtaskinfo, string slogonuserid, string sBaseLineTypeCode)
        {
            Record("UpdatePhaseDurationDatesPOL", supc, Tasks(prjtaskinfo), slogonuserid, sBaseLineTypeCode);
            return Revision(supc, "revision created");
        }

        public string SetReBaseLineUpdatesRecord(string sUPC, bool bRebaseline, List<string> lRequiresRebaseline)
        {
            Record("SetReBaseLineUpdatesRecord", sUPC, bRebaseline.ToString(), string.Join(",", lRequiresRebaseline));
            return bool.TrueString;
        }

        public IPMSchResultInfo SetBackupDurationTasks(string sUPC, List<BackupDurationTask> lBackupDurationTasks)
        {
            Record("SetBackupDurationTasks", sUPC, string.Join(";", lBackupDurationTasks.Select(t => t.TaskName + "=" + t.Duration)));
            return Result(true, "backup durations saved");
        }

        public IPMSchResultInfo UpdatePoolStatusCode(string UPC, List<string> lstActivityCodes, bool SyncProgramingDates, List<PwaTaskInfo> prjtaskinfo, string sBaseLineTypeCode)
        {
            Record("UpdatePoolStatusCode", UPC, string.Join(",", lstActivityCodes), SyncProgramingDates.ToString(), Tasks(prjtaskinfo), sBaseLineTypeCode);
            if (Flag(UPC, "RevisionPending") || Flag(UPC, "PoolRevisionPending"))
                return Result(false, sExistingRevisionMessage + " for project " + UPC + ".");
            return Revision(UPC, "status revision created");
        }

        public string SetBaselineDataRecord(string sProjectName, string sBaselineTypeCode)
        {
            Record("SetBaselineDataRecord", sProjectName, sBaselineTypeCode);
            SetFlag(sProjectName, "PendingBaselines", true);
            return bool.TrueString;
        }

        public string UpdatePendingActualsQueueRecord(string sProjectName, bool bCancel, string sCancelReason)
        {
            Record("UpdatePendingActualsQueueRecord", sProjectName, bCancel.ToString(), sCancelReason);
            SetFlag(sProjectName, "ActualsQueuePending", false);
            return bool.TrueString;
        }

        public IPMSchResultInfo UpdateProjectStatus(string upc)
        {
            Record("UpdateProjectStatus", upc);
            return Result(true, "project status updated");
        }

        public IPMSchResultInfo UpdatePublishQueueMigration(string UPC)
        {
            Record("UpdatePublishQueueMigration", UPC);
            SetFlag(UPC, "MigrationToPSSEPending", true);
            return Result(true, "queued for migration");
        }

        private IPMSchResultInfo Revision(string sProjectName, string sMessage)
        {
            SetFlag(sProjectName, "RevisionPending", true);
            return Result(true, sMessage);
        }

        private JObject Project(string sProjectName)
        {
            lock (pool) return pool[sProjectName ?? string.Empty] as JObject;
        }

        private bool Flag(string sProjectName, string sFlag)
        {
            JObject project = Project(sProjectName);
            return project != null && (bool?)project[sFlag] == true;
        }

        private void SetFlag(string sProjectName, string sFlag, bool bValue)
        {
            lock (pool)
            {
                if (pool[sProjectName] == null) pool[sProjectName] = new JObject { ["AllowNormalPublish"] = true };
                pool[sProjectName][sFlag] = bValue;
            }
        }

        private static string Tasks(List<PwaTaskInfo> lTasks)
        {
            return string.Join(";", lTasks.Select(t => t.TaskName + "=" + t.Duration));
        }

        private static IPMSchResultInfo Result(bool bValue, string sMessage)
        {
            return new IPMSchResultInfo { ReturnValue = bValue, ReturnMessage = sMessage };
        }

        private T Answer<T>(string sOperation, string sProjectName, T answer)
        {
            IPMSchResultInfo result = answer as IPMSchResultInfo;
            Record(sOperation, sProjectName, "-> " + (result != null ? result.ReturnValue + " " + result.ReturnMessage : answer.ToString()));
            return answer;
        }

        private void Record(string sOperation, string sProjectName, params string[] args)
        {
            print("pool " + sOperation + " " + sProjectName + (args.Length > 0 ? " | " + string.Join(" | ", args) : string.Empty));
        }
    }
}
