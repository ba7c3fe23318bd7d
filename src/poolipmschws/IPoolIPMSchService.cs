namespace RALDEVEX.OnPublishingValidation.poolipmschws {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="poolipmschws.IPoolIPMSchService")]
    public interface IPoolIPMSchService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/CreateSchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/CreateScheduleResponse")]
        IPMSchResultInfo CreateSchedule(string upc, string pwa_ept, string project_start_dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/CreateSchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/CreateScheduleResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> CreateScheduleAsync(string upc, string pwa_ept, string project_start_dt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ProjectExistsPWA", ReplyAction="http://tempuri.org/IPoolIPMSchService/ProjectExistsPWAResponse")]
        IPMSchResultInfo ProjectExistsPWA(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ProjectExistsPWA", ReplyAction="http://tempuri.org/IPoolIPMSchService/ProjectExistsPWAResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> ProjectExistsPWAAsync(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SyncIPMSchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/SyncIPMScheduleResponse")]
        IPMSchResultInfo SyncIPMSchedule(string upc, string userid, string revision_id, string sRevisionActionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SyncIPMSchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/SyncIPMScheduleResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> SyncIPMScheduleAsync(string upc, string userid, string revision_id, string sRevisionActionCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/DeleteProjectSchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/DeleteProjectScheduleResponse")]
        IPMSchResultInfo DeleteProjectSchedule(string upc, string userid, string revision_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/DeleteProjectSchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/DeleteProjectScheduleResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> DeleteProjectScheduleAsync(string upc, string userid, string revision_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePhaseStartDate", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePhaseStartDateResponse")]
        IPMSchResultInfo UpdatePhaseStartDate(string upc, string schedule_start_dt, string user_id, string revision_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePhaseStartDate", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePhaseStartDateResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePhaseStartDateAsync(string upc, string schedule_start_dt, string user_id, string revision_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateProjectScheduleName", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateProjectScheduleNameResponse")]
        IPMSchResultInfo UpdateProjectScheduleName(string tempupc, string permupc, string sprojmgr, string sPDE, string sPIM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateProjectScheduleName", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateProjectScheduleNameResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdateProjectScheduleNameAsync(string tempupc, string permupc, string sprojmgr, string sPDE, string sPIM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePWAPMTL", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePWAPMTLResponse")]
        IPMSchResultInfo UpdatePWAPMTL(string supc, string sprojmgr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePWAPMTL", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePWAPMTLResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePWAPMTLAsync(string supc, string sprojmgr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ApproveRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/ApproveRevisionResponse")]
        IPMSchResultInfo ApproveRevision(string supc, bool bIsApproved, int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ApproveRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/ApproveRevisionResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> ApproveRevisionAsync(string supc, bool bIsApproved, int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ApproveRevisionPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/ApproveRevisionPOLResponse")]
        IPMSchResultInfo ApproveRevisionPOL(string supc, bool bIsApproved, int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ApproveRevisionPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/ApproveRevisionPOLResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> ApproveRevisionPOLAsync(string supc, bool bIsApproved, int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/PublishProject", ReplyAction="http://tempuri.org/IPoolIPMSchService/PublishProjectResponse")]
        IPMSchResultInfo PublishProject(string supc, string loggedInUser, bool isApproved, string BaseLineTypeCode, int RevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/PublishProject", ReplyAction="http://tempuri.org/IPoolIPMSchService/PublishProjectResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> PublishProjectAsync(string supc, string loggedInUser, bool isApproved, string BaseLineTypeCode, int RevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetUpdatedProjects", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetUpdatedProjectsResponse")]
        System.Collections.Generic.List<string> GetUpdatedProjects();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetUpdatedProjects", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetUpdatedProjectsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetUpdatedProjectsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateRevisionResponse")]
        IPMSchResultInfo UpdateRevision(int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateRevisionResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdateRevisionAsync(int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePOLRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePOLRevisionResponse")]
        IPMSchResultInfo UpdatePOLRevision(int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePOLRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePOLRevisionResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePOLRevisionAsync(int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsScopingComplete", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsScopingCompleteResponse")]
        IPMSchResultInfo IsScopingComplete(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsScopingComplete", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsScopingCompleteResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> IsScopingCompleteAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectBaselined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectBaselinedResponse")]
        IPMSchResultInfo IsProjectBaselined(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectBaselined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectBaselinedResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> IsProjectBaselinedAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectSynched", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectSynchedResponse")]
        IPMSchResultInfo IsProjectSynched(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectSynched", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectSynchedResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> IsProjectSynchedAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePhaseDurationDatesPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePhaseDurationDatesPOLResponse")]
        IPMSchResultInfo UpdatePhaseDurationDatesPOL(string supc, System.Collections.Generic.List<PwaTaskInfo> prjtaskinfo, string slogonuserid, string sBaseLineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePhaseDurationDatesPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePhaseDurationDatesPOLResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePhaseDurationDatesPOLAsync(string supc, System.Collections.Generic.List<PwaTaskInfo> prjtaskinfo, string slogonuserid, string sBaseLineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasPendingBaseLines", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasPendingBaseLinesResponse")]
        IPMSchResultInfo HasPendingBaseLines(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasPendingBaseLines", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasPendingBaseLinesResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> HasPendingBaseLinesAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasPendingArchival", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasPendingArchivalResponse")]
        IPMSchResultInfo HasPendingArchival(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasPendingArchival", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasPendingArchivalResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> HasPendingArchivalAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectActive", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectActiveResponse")]
        bool IsProjectActive(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectActive", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectActiveResponse")]
        System.Threading.Tasks.Task<bool> IsProjectActiveAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateActivityRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateActivityRevisionResponse")]
        IPMSchResultInfo UpdateActivityRevision(int iRevisionId, int rowId, string actualBeginDate, string actualEndDate, string newActualBeginDate, string newActualEndaDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateActivityRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateActivityRevisionResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdateActivityRevisionAsync(int iRevisionId, int rowId, string actualBeginDate, string actualEndDate, string newActualBeginDate, string newActualEndaDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsScopingBaseLined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsScopingBaseLinedResponse")]
        bool IsScopingBaseLined(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsScopingBaseLined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsScopingBaseLinedResponse")]
        System.Threading.Tasks.Task<bool> IsScopingBaseLinedAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsDesignBaseLined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsDesignBaseLinedResponse")]
        bool IsDesignBaseLined(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsDesignBaseLined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsDesignBaseLinedResponse")]
        System.Threading.Tasks.Task<bool> IsDesignBaseLinedAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsFinalBaseLined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsFinalBaseLinedResponse")]
        bool IsFinalBaseLined(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsFinalBaseLined", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsFinalBaseLinedResponse")]
        System.Threading.Tasks.Task<bool> IsFinalBaseLinedAsync(string supc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMUPCResponse")]
        IPMSchResultInfo UpdatePDEPIMUPC(string UPC, string DistrictPDE, string DistrictPIM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMUPCResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePDEPIMUPCAsync(string UPC, string DistrictPDE, string DistrictPIM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/PendingPWARevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/PendingPWARevisionResponse")]
        IPMSchResultInfo PendingPWARevision(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/PendingPWARevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/PendingPWARevisionResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> PendingPWARevisionAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingPWA", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingPWAResponse")]
        bool IsProjectPoolRevisionPendingPWA(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingPWA", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingPWAResponse")]
        System.Threading.Tasks.Task<bool> IsProjectPoolRevisionPendingPWAAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingAll", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingAllResponse")]
        bool IsProjectPoolRevisionPendingAll(string UPC, bool bIncludeAllRevisions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingAll", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsProjectPoolRevisionPendingAllResponse")]
        System.Threading.Tasks.Task<bool> IsProjectPoolRevisionPendingAllAsync(string UPC, bool bIncludeAllRevisions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePoolStatusCode", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePoolStatusCodeResponse")]
        IPMSchResultInfo UpdatePoolStatusCode(string UPC, System.Collections.Generic.List<string> lstActivityCodes,bool SyncProgramingDates, System.Collections.Generic.List<PwaTaskInfo> prjtaskinfo, string sBaseLineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePoolStatusCode", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePoolStatusCodeResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePoolStatusCodeAsync(string UPC, System.Collections.Generic.List<string> lstActivityCodes, bool SyncProgramingDates, System.Collections.Generic.List<PwaTaskInfo> prjtaskinfo, string sBaseLineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePWACustomFields", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePWACustomFieldsResponse")]
        IPMSchResultInfo UpdatePWACustomFields(string UPC, PWAFields pwaCustomFields);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePWACustomFields", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePWACustomFieldsResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePWACustomFieldsAsync(string UPC, PWAFields pwaCustomFields);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ApproveStatusRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/ApproveStatusRevisionResponse")]
        IPMSchResultInfo ApproveStatusRevision(string supc, bool bIsApproved, int RevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/ApproveStatusRevision", ReplyAction="http://tempuri.org/IPoolIPMSchService/ApproveStatusRevisionResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> ApproveStatusRevisionAsync(string supc, bool bIsApproved, int RevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetCustomFieldData", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetCustomFieldDataResponse")]
        PWAFields GetCustomFieldData(string sUPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetCustomFieldData", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetCustomFieldDataResponse")]
        System.Threading.Tasks.Task<PWAFields> GetCustomFieldDataAsync(string sUPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetUPCsToUpdate", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetUPCsToUpdateResponse")]
        System.Collections.Generic.List<string> GetUPCsToUpdate(string District);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetUPCsToUpdate", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetUPCsToUpdateResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetUPCsToUpdateAsync(string District);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMInPool", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMInPoolResponse")]
        IPMSchResultInfo UpdatePDEPIMInPool(string upc, string sDistrictPDE, string sDistrictPIM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMInPool", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePDEPIMInPoolResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePDEPIMInPoolAsync(string upc, string sDistrictPDE, string sDistrictPIM);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateDebNotificationRUMS", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateDebNotificationRUMSResponse")]
        void UpdateDebNotificationRUMS();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateDebNotificationRUMS", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateDebNotificationRUMSResponse")]
        System.Threading.Tasks.Task UpdateDebNotificationRUMSAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AreActualsPendingInPWADraft", ReplyAction="http://tempuri.org/IPoolIPMSchService/AreActualsPendingInPWADraftResponse")]
        IPMSchResultInfo AreActualsPendingInPWADraft(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AreActualsPendingInPWADraft", ReplyAction="http://tempuri.org/IPoolIPMSchService/AreActualsPendingInPWADraftResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> AreActualsPendingInPWADraftAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetTempUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetTempUPCResponse")]
        string GetTempUPC(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetTempUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetTempUPCResponse")]
        System.Threading.Tasks.Task<string> GetTempUPCAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPermUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPermUPCResponse")]
        string GetPermUPC(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPermUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPermUPCResponse")]
        System.Threading.Tasks.Task<string> GetPermUPCAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPWAStatusActivity", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPWAStatusActivityResponse")]
        string GetPWAStatusActivity(int RevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPWAStatusActivity", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPWAStatusActivityResponse")]
        System.Threading.Tasks.Task<string> GetPWAStatusActivityAsync(int RevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetBaselineRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetBaselineRecordResponse")]
        IPMSchResultInfo SetBaselineRecord(string UPC, string sBaseLineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetBaselineRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetBaselineRecordResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> SetBaselineRecordAsync(string UPC, string sBaseLineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AreUpdatesPendingInDraft", ReplyAction="http://tempuri.org/IPoolIPMSchService/AreUpdatesPendingInDraftResponse")]
        IPMSchResultInfo AreUpdatesPendingInDraft(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AreUpdatesPendingInDraft", ReplyAction="http://tempuri.org/IPoolIPMSchService/AreUpdatesPendingInDraftResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> AreUpdatesPendingInDraftAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AreDurationUpdatesPending", ReplyAction="http://tempuri.org/IPoolIPMSchService/AreDurationUpdatesPendingResponse")]
        IPMSchResultInfo AreDurationUpdatesPending(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AreDurationUpdatesPending", ReplyAction="http://tempuri.org/IPoolIPMSchService/AreDurationUpdatesPendingResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> AreDurationUpdatesPendingAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsInitiationPending", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsInitiationPendingResponse")]
        IPMSchResultInfo IsInitiationPending(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsInitiationPending", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsInitiationPendingResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> IsInitiationPendingAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AddPWAProcessTemplateUpdateRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/AddPWAProcessTemplateUpdateRecordResponse")]
        IPMSchResultInfo AddPWAProcessTemplateUpdateRecord(string UPC, string PoolRevisionId, string currentEPT, string RequestedEPT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AddPWAProcessTemplateUpdateRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/AddPWAProcessTemplateUpdateRecordResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> AddPWAProcessTemplateUpdateRecordAsync(string UPC, string PoolRevisionId, string currentEPT, string RequestedEPT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsEligibleForDesignBuild", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsEligibleForDesignBuildResponse")]
        IPMSchResultInfo IsEligibleForDesignBuild(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsEligibleForDesignBuild", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsEligibleForDesignBuildResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> IsEligibleForDesignBuildAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasPWATemplateUpdateRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasPWATemplateUpdateRecordResponse")]
        IPMSchResultInfo HasPWATemplateUpdateRecord(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasPWATemplateUpdateRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasPWATemplateUpdateRecordResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> HasPWATemplateUpdateRecordAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetProjectStatus", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetProjectStatusResponse")]
        ProjectStatusResult GetProjectStatus(string pool_status_code, string record_type, string upc, string selected_status, string const_awarded_dt, string const_start_dt, string const_comp_dt, bool isStudyOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetProjectStatus", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetProjectStatusResponse")]
        System.Threading.Tasks.Task<ProjectStatusResult> GetProjectStatusAsync(string pool_status_code, string record_type, string upc, string selected_status, string const_awarded_dt, string const_start_dt, string const_comp_dt, bool isStudyOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetProjectStatusUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetProjectStatusUPCResponse")]
        ProjectStatusResult GetProjectStatusUPC(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetProjectStatusUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetProjectStatusUPCResponse")]
        System.Threading.Tasks.Task<ProjectStatusResult> GetProjectStatusUPCAsync(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateProjectStatus", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateProjectStatusResponse")]
        IPMSchResultInfo UpdateProjectStatus(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdateProjectStatus", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdateProjectStatusResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdateProjectStatusAsync(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsValidPWAUser", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsValidPWAUserResponse")]
        IPMSchResultInfo IsValidPWAUser(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsValidPWAUser", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsValidPWAUserResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> IsValidPWAUserAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPWASchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPWAScheduleResponse")]
        System.Collections.Generic.List<IPMActivity> GetPWASchedule(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPWASchedule", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPWAScheduleResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IPMActivity>> GetPWAScheduleAsync(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasActualsPublished", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasActualsPublishedResponse")]
        IPMSchResultInfo HasActualsPublished(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/HasActualsPublished", ReplyAction="http://tempuri.org/IPoolIPMSchService/HasActualsPublishedResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> HasActualsPublishedAsync(string upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePWAProcessArchival", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePWAProcessArchivalResponse")]
        IPMSchResultInfo UpdatePWAProcessArchival(string UPC, string PoolRevisionId, bool Reinstated);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePWAProcessArchival", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePWAProcessArchivalResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePWAProcessArchivalAsync(string UPC, string PoolRevisionId, bool Reinstated);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/DeletePWAProcessArchival", ReplyAction="http://tempuri.org/IPoolIPMSchService/DeletePWAProcessArchivalResponse")]
        IPMSchResultInfo DeletePWAProcessArchival(string UPC, string PoolRevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/DeletePWAProcessArchival", ReplyAction="http://tempuri.org/IPoolIPMSchService/DeletePWAProcessArchivalResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> DeletePWAProcessArchivalAsync(string UPC, string PoolRevisionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/CleanQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/CleanQueueResponse")]
        void CleanQueue(string system);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/CleanQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/CleanQueueResponse")]
        System.Threading.Tasks.Task CleanQueueAsync(string system);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPOLList", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPOLListResponse")]
        System.Collections.Generic.List<POLMigration> GetPOLList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPOLList", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPOLListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<POLMigration>> GetPOLListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPOLMigrationRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPOLMigrationRecordResponse")]
        POLMigration GetPOLMigrationRecord(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetPOLMigrationRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetPOLMigrationRecordResponse")]
        System.Threading.Tasks.Task<POLMigration> GetPOLMigrationRecordAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsMigratedToPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsMigratedToPOLResponse")]
        bool IsMigratedToPOL(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsMigratedToPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsMigratedToPOLResponse")]
        System.Threading.Tasks.Task<bool> IsMigratedToPOLAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsInPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsInPOLResponse")]
        bool IsInPOL(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsInPOL", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsInPOLResponse")]
        System.Threading.Tasks.Task<bool> IsInPOLAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/InsertIntoPOLQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/InsertIntoPOLQueueResponse")]
        IPMSchResultInfo InsertIntoPOLQueue(string supc, string sPublishType, string UserName, int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/InsertIntoPOLQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/InsertIntoPOLQueueResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> InsertIntoPOLQueueAsync(string supc, string sPublishType, string UserName, int Revisionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePOLQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePOLQueueResponse")]
        IPMSchResultInfo UpdatePOLQueue(string supc, string sPublishType, string sError, string ProcessStatus, int PublishQueueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePOLQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePOLQueueResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePOLQueueAsync(string supc, string sPublishType, string sError, string ProcessStatus, int PublishQueueId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetNextPublishQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetNextPublishQueueResponse")]
        POLPublishQueue GetNextPublishQueue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/GetNextPublishQueue", ReplyAction="http://tempuri.org/IPoolIPMSchService/GetNextPublishQueueResponse")]
        System.Threading.Tasks.Task<POLPublishQueue> GetNextPublishQueueAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AllowNormalPublish", ReplyAction="http://tempuri.org/IPoolIPMSchService/AllowNormalPublishResponse")]
        IPMSchResultInfo AllowNormalPublish(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AllowNormalPublish", ReplyAction="http://tempuri.org/IPoolIPMSchService/AllowNormalPublishResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> AllowNormalPublishAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePublishQueueMigration", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePublishQueueMigrationResponse")]
        IPMSchResultInfo UpdatePublishQueueMigration(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePublishQueueMigration", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePublishQueueMigrationResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> UpdatePublishQueueMigrationAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetBackupDurationTasks", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetBackupDurationTasksResponse")]
        IPMSchResultInfo SetBackupDurationTasks(string sUPC, System.Collections.Generic.List<BackupDurationTask> lBackupDurationTasks);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetBackupDurationTasks", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetBackupDurationTasksResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> SetBackupDurationTasksAsync(string sUPC, System.Collections.Generic.List<BackupDurationTask> lBackupDurationTasks);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsActualsQueuePending", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsActualsQueuePendingResponse")]
        string IsActualsQueuePending(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsActualsQueuePending", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsActualsQueuePendingResponse")]
        System.Threading.Tasks.Task<string> IsActualsQueuePendingAsync(string UPC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/InsertIntoPWARUMS", ReplyAction="http://tempuri.org/IPoolIPMSchService/InsertIntoPWARUMSResponse")]
        void InsertIntoPWARUMS(string sUPC, System.DateTime dt60PBegin, System.DateTime dt60TBegin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/InsertIntoPWARUMS", ReplyAction="http://tempuri.org/IPoolIPMSchService/InsertIntoPWARUMSResponse")]
        System.Threading.Tasks.Task InsertIntoPWARUMSAsync(string sUPC, System.DateTime dt60PBegin, System.DateTime dt60TBegin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetReBaseLineUpdatesRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetReBaseLineUpdatesRecordResponse")]
        string SetReBaseLineUpdatesRecord(string sUPC, bool bRebaseline, System.Collections.Generic.List<string> lRequiresRebaseline);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetReBaseLineUpdatesRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetReBaseLineUpdatesRecordResponse")]
        System.Threading.Tasks.Task<string> SetReBaseLineUpdatesRecordAsync(string sUPC, bool bRebaseline, System.Collections.Generic.List<string> lRequiresRebaseline);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetBaselineDataRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetBaselineDataRecordResponse")]
        string SetBaselineDataRecord(string sProjectName, string sBaselineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/SetBaselineDataRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/SetBaselineDataRecordResponse")]
        System.Threading.Tasks.Task<string> SetBaselineDataRecordAsync(string sProjectName, string sBaselineTypeCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePendingActualsQueueRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePendingActualsQueueRecordResponse")]
        string UpdatePendingActualsQueueRecord(string sProjectName, bool bCancel, string sCancelReason);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/UpdatePendingActualsQueueRecord", ReplyAction="http://tempuri.org/IPoolIPMSchService/UpdatePendingActualsQueueRecordResponse")]
        System.Threading.Tasks.Task<string> UpdatePendingActualsQueueRecordAsync(string sProjectName, bool bCancel, string sCancelReason);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsPEOnly", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsPEOnlyResponse")]
        bool IsPEOnly(string sProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsPEOnly", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsPEOnlyResponse")]
        System.Threading.Tasks.Task<bool> IsPEOnlyAsync(string sProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsCheckedOut", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsCheckedOutResponse")]
        IPMSchResultInfo IsCheckedOut(string sProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsCheckedOut", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsCheckedOutResponse")]
        System.Threading.Tasks.Task<IPMSchResultInfo> IsCheckedOutAsync(string sProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/MultiResourceUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/MultiResourceUPCResponse")]
        System.Collections.Generic.List<int> MultiResourceUPC();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/MultiResourceUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/MultiResourceUPCResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<int>> MultiResourceUPCAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AddOrUpdateMultiResouceUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/AddOrUpdateMultiResouceUPCResponse")]
        void AddOrUpdateMultiResouceUPC(int upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/AddOrUpdateMultiResouceUPC", ReplyAction="http://tempuri.org/IPoolIPMSchService/AddOrUpdateMultiResouceUPCResponse")]
        System.Threading.Tasks.Task AddOrUpdateMultiResouceUPCAsync(int upc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsMigratedToPSSE", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsMigratedToPSSEResponse")]
        bool IsMigratedToPSSE(string sProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsMigratedToPSSE", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsMigratedToPSSEResponse")]
        System.Threading.Tasks.Task<bool> IsMigratedToPSSEAsync(string sProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsMIgrationToPSSEPending", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsMIgrationToPSSEPendingResponse")]
        bool IsMIgrationToPSSEPending(string sProjectName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPoolIPMSchService/IsMIgrationToPSSEPending", ReplyAction="http://tempuri.org/IPoolIPMSchService/IsMIgrationToPSSEPendingResponse")]
        System.Threading.Tasks.Task<bool> IsMIgrationToPSSEPendingAsync(string sProjectName);
    }
}
