#pragma warning disable 1591

namespace RALDEVEX.OnPublishingValidation.poolipmschws {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PoolIPMSchServiceClient : System.ServiceModel.ClientBase<RALDEVEX.OnPublishingValidation.poolipmschws.IPoolIPMSchService>, RALDEVEX.OnPublishingValidation.poolipmschws.IPoolIPMSchService {
        
        public PoolIPMSchServiceClient() {
        }
        
        public PoolIPMSchServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PoolIPMSchServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PoolIPMSchServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PoolIPMSchServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo CreateSchedule(string upc, string pwa_ept, string project_start_dt) {
            return base.Channel.CreateSchedule(upc, pwa_ept, project_start_dt);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> CreateScheduleAsync(string upc, string pwa_ept, string project_start_dt) {
            return base.Channel.CreateScheduleAsync(upc, pwa_ept, project_start_dt);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo ProjectExistsPWA(string upc) {
            return base.Channel.ProjectExistsPWA(upc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> ProjectExistsPWAAsync(string upc) {
            return base.Channel.ProjectExistsPWAAsync(upc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo SyncIPMSchedule(string upc, string userid, string revision_id, string sRevisionActionCode) {
            return base.Channel.SyncIPMSchedule(upc, userid, revision_id, sRevisionActionCode);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> SyncIPMScheduleAsync(string upc, string userid, string revision_id, string sRevisionActionCode) {
            return base.Channel.SyncIPMScheduleAsync(upc, userid, revision_id, sRevisionActionCode);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo DeleteProjectSchedule(string upc, string userid, string revision_id) {
            return base.Channel.DeleteProjectSchedule(upc, userid, revision_id);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> DeleteProjectScheduleAsync(string upc, string userid, string revision_id) {
            return base.Channel.DeleteProjectScheduleAsync(upc, userid, revision_id);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePhaseStartDate(string upc, string schedule_start_dt, string user_id, string revision_id) {
            return base.Channel.UpdatePhaseStartDate(upc, schedule_start_dt, user_id, revision_id);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePhaseStartDateAsync(string upc, string schedule_start_dt, string user_id, string revision_id) {
            return base.Channel.UpdatePhaseStartDateAsync(upc, schedule_start_dt, user_id, revision_id);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdateProjectScheduleName(string tempupc, string permupc, string sprojmgr, string sPDE, string sPIM) {
            return base.Channel.UpdateProjectScheduleName(tempupc, permupc, sprojmgr, sPDE, sPIM);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdateProjectScheduleNameAsync(string tempupc, string permupc, string sprojmgr, string sPDE, string sPIM) {
            return base.Channel.UpdateProjectScheduleNameAsync(tempupc, permupc, sprojmgr, sPDE, sPIM);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePWAPMTL(string supc, string sprojmgr) {
            return base.Channel.UpdatePWAPMTL(supc, sprojmgr);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePWAPMTLAsync(string supc, string sprojmgr) {
            return base.Channel.UpdatePWAPMTLAsync(supc, sprojmgr);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo ApproveRevision(string supc, bool bIsApproved, int Revisionid) {
            return base.Channel.ApproveRevision(supc, bIsApproved, Revisionid);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> ApproveRevisionAsync(string supc, bool bIsApproved, int Revisionid) {
            return base.Channel.ApproveRevisionAsync(supc, bIsApproved, Revisionid);
        }

        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo ApproveRevisionPOL(string supc, bool bIsApproved, int Revisionid) {
            return base.Channel.ApproveRevisionPOL(supc, bIsApproved, Revisionid);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> ApproveRevisionPOLAsync(string supc, bool bIsApproved, int Revisionid) {
            return base.Channel.ApproveRevisionPOLAsync(supc, bIsApproved, Revisionid);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo PublishProject(string supc, string loggedInUser, bool isApproved, string BaseLineTypeCode, int RevisionId) {
            return base.Channel.PublishProject(supc, loggedInUser, isApproved, BaseLineTypeCode, RevisionId);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> PublishProjectAsync(string supc, string loggedInUser, bool isApproved, string BaseLineTypeCode, int RevisionId) {
            return base.Channel.PublishProjectAsync(supc, loggedInUser, isApproved, BaseLineTypeCode, RevisionId);
        }
        
        public System.Collections.Generic.List<string> GetUpdatedProjects() {
            return base.Channel.GetUpdatedProjects();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetUpdatedProjectsAsync() {
            return base.Channel.GetUpdatedProjectsAsync();
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdateRevision(int Revisionid) {
            return base.Channel.UpdateRevision(Revisionid);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdateRevisionAsync(int Revisionid) {
            return base.Channel.UpdateRevisionAsync(Revisionid);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePOLRevision(int Revisionid) {
            return base.Channel.UpdatePOLRevision(Revisionid);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePOLRevisionAsync(int Revisionid) {
            return base.Channel.UpdatePOLRevisionAsync(Revisionid);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo IsScopingComplete(string supc) {
            return base.Channel.IsScopingComplete(supc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> IsScopingCompleteAsync(string supc) {
            return base.Channel.IsScopingCompleteAsync(supc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo IsProjectBaselined(string supc) {
            return base.Channel.IsProjectBaselined(supc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> IsProjectBaselinedAsync(string supc) {
            return base.Channel.IsProjectBaselinedAsync(supc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo IsProjectSynched(string supc) {
            return base.Channel.IsProjectSynched(supc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> IsProjectSynchedAsync(string supc) {
            return base.Channel.IsProjectSynchedAsync(supc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePhaseDurationDatesPOL(string supc, System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.PwaTaskInfo> prjtaskinfo, string slogonuserid, string sBaseLineTypeCode) {
            return base.Channel.UpdatePhaseDurationDatesPOL(supc, prjtaskinfo, slogonuserid, sBaseLineTypeCode);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePhaseDurationDatesPOLAsync(string supc, System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.PwaTaskInfo> prjtaskinfo, string slogonuserid, string sBaseLineTypeCode) {
            return base.Channel.UpdatePhaseDurationDatesPOLAsync(supc, prjtaskinfo, slogonuserid, sBaseLineTypeCode);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo HasPendingBaseLines(string supc) {
            return base.Channel.HasPendingBaseLines(supc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> HasPendingBaseLinesAsync(string supc) {
            return base.Channel.HasPendingBaseLinesAsync(supc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo HasPendingArchival(string supc) {
            return base.Channel.HasPendingArchival(supc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> HasPendingArchivalAsync(string supc) {
            return base.Channel.HasPendingArchivalAsync(supc);
        }
        
        public bool IsProjectActive(string supc) {
            return base.Channel.IsProjectActive(supc);
        }
        
        public System.Threading.Tasks.Task<bool> IsProjectActiveAsync(string supc) {
            return base.Channel.IsProjectActiveAsync(supc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdateActivityRevision(int iRevisionId, int rowId, string actualBeginDate, string actualEndDate, string newActualBeginDate, string newActualEndaDate) {
            return base.Channel.UpdateActivityRevision(iRevisionId, rowId, actualBeginDate, actualEndDate, newActualBeginDate, newActualEndaDate);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdateActivityRevisionAsync(int iRevisionId, int rowId, string actualBeginDate, string actualEndDate, string newActualBeginDate, string newActualEndaDate) {
            return base.Channel.UpdateActivityRevisionAsync(iRevisionId, rowId, actualBeginDate, actualEndDate, newActualBeginDate, newActualEndaDate);
        }
        
        public bool IsScopingBaseLined(string supc) {
            return base.Channel.IsScopingBaseLined(supc);
        }
        
        public System.Threading.Tasks.Task<bool> IsScopingBaseLinedAsync(string supc) {
            return base.Channel.IsScopingBaseLinedAsync(supc);
        }
        
        public bool IsDesignBaseLined(string supc) {
            return base.Channel.IsDesignBaseLined(supc);
        }
        
        public System.Threading.Tasks.Task<bool> IsDesignBaseLinedAsync(string supc) {
            return base.Channel.IsDesignBaseLinedAsync(supc);
        }
        
        public bool IsFinalBaseLined(string supc) {
            return base.Channel.IsFinalBaseLined(supc);
        }
        
        public System.Threading.Tasks.Task<bool> IsFinalBaseLinedAsync(string supc) {
            return base.Channel.IsFinalBaseLinedAsync(supc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePDEPIMUPC(string UPC, string DistrictPDE, string DistrictPIM) {
            return base.Channel.UpdatePDEPIMUPC(UPC, DistrictPDE, DistrictPIM);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePDEPIMUPCAsync(string UPC, string DistrictPDE, string DistrictPIM) {
            return base.Channel.UpdatePDEPIMUPCAsync(UPC, DistrictPDE, DistrictPIM);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo PendingPWARevision(string UPC) {
            return base.Channel.PendingPWARevision(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> PendingPWARevisionAsync(string UPC) {
            return base.Channel.PendingPWARevisionAsync(UPC);
        }
        
        public bool IsProjectPoolRevisionPendingPWA(string UPC) {
            return base.Channel.IsProjectPoolRevisionPendingPWA(UPC);
        }
        
        public System.Threading.Tasks.Task<bool> IsProjectPoolRevisionPendingPWAAsync(string UPC) {
            return base.Channel.IsProjectPoolRevisionPendingPWAAsync(UPC);
        }
        
        public bool IsProjectPoolRevisionPendingAll(string UPC, bool bIncludeAllRevisions) {
            return base.Channel.IsProjectPoolRevisionPendingAll(UPC, bIncludeAllRevisions);
        }
        
        public System.Threading.Tasks.Task<bool> IsProjectPoolRevisionPendingAllAsync(string UPC, bool bIncludeAllRevisions) {
            return base.Channel.IsProjectPoolRevisionPendingAllAsync(UPC, bIncludeAllRevisions);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePoolStatusCode(string UPC, System.Collections.Generic.List<string> lstActivityCodes, bool SyncProgramingDates, System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.PwaTaskInfo> prjtaskinfo, string sBaseLineTypeCode) {
            return base.Channel.UpdatePoolStatusCode(UPC, lstActivityCodes, SyncProgramingDates, prjtaskinfo, sBaseLineTypeCode);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePoolStatusCodeAsync(string UPC, System.Collections.Generic.List<string> lstActivityCodes, bool SyncProgramingDates, System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.PwaTaskInfo> prjtaskinfo, string sBaseLineTypeCode) {
            return base.Channel.UpdatePoolStatusCodeAsync(UPC, lstActivityCodes, SyncProgramingDates, prjtaskinfo, sBaseLineTypeCode);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePWACustomFields(string UPC, RALDEVEX.OnPublishingValidation.poolipmschws.PWAFields pwaCustomFields) {
            return base.Channel.UpdatePWACustomFields(UPC, pwaCustomFields);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePWACustomFieldsAsync(string UPC, RALDEVEX.OnPublishingValidation.poolipmschws.PWAFields pwaCustomFields) {
            return base.Channel.UpdatePWACustomFieldsAsync(UPC, pwaCustomFields);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo ApproveStatusRevision(string supc, bool bIsApproved, int RevisionId) {
            return base.Channel.ApproveStatusRevision(supc, bIsApproved, RevisionId);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> ApproveStatusRevisionAsync(string supc, bool bIsApproved, int RevisionId) {
            return base.Channel.ApproveStatusRevisionAsync(supc, bIsApproved, RevisionId);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.PWAFields GetCustomFieldData(string sUPC) {
            return base.Channel.GetCustomFieldData(sUPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.PWAFields> GetCustomFieldDataAsync(string sUPC) {
            return base.Channel.GetCustomFieldDataAsync(sUPC);
        }
        
        public System.Collections.Generic.List<string> GetUPCsToUpdate(string District) {
            return base.Channel.GetUPCsToUpdate(District);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetUPCsToUpdateAsync(string District) {
            return base.Channel.GetUPCsToUpdateAsync(District);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePDEPIMInPool(string upc, string sDistrictPDE, string sDistrictPIM) {
            return base.Channel.UpdatePDEPIMInPool(upc, sDistrictPDE, sDistrictPIM);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePDEPIMInPoolAsync(string upc, string sDistrictPDE, string sDistrictPIM) {
            return base.Channel.UpdatePDEPIMInPoolAsync(upc, sDistrictPDE, sDistrictPIM);
        }
        
        public void UpdateDebNotificationRUMS() {
            base.Channel.UpdateDebNotificationRUMS();
        }
        
        public System.Threading.Tasks.Task UpdateDebNotificationRUMSAsync() {
            return base.Channel.UpdateDebNotificationRUMSAsync();
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo AreActualsPendingInPWADraft(string UPC) {
            return base.Channel.AreActualsPendingInPWADraft(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> AreActualsPendingInPWADraftAsync(string UPC) {
            return base.Channel.AreActualsPendingInPWADraftAsync(UPC);
        }
        
        public string GetTempUPC(string UPC) {
            return base.Channel.GetTempUPC(UPC);
        }
        
        public System.Threading.Tasks.Task<string> GetTempUPCAsync(string UPC) {
            return base.Channel.GetTempUPCAsync(UPC);
        }
        
        public string GetPermUPC(string UPC) {
            return base.Channel.GetPermUPC(UPC);
        }
        
        public System.Threading.Tasks.Task<string> GetPermUPCAsync(string UPC) {
            return base.Channel.GetPermUPCAsync(UPC);
        }
        
        public string GetPWAStatusActivity(int RevisionId) {
            return base.Channel.GetPWAStatusActivity(RevisionId);
        }
        
        public System.Threading.Tasks.Task<string> GetPWAStatusActivityAsync(int RevisionId) {
            return base.Channel.GetPWAStatusActivityAsync(RevisionId);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo SetBaselineRecord(string UPC, string sBaseLineTypeCode) {
            return base.Channel.SetBaselineRecord(UPC, sBaseLineTypeCode);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> SetBaselineRecordAsync(string UPC, string sBaseLineTypeCode) {
            return base.Channel.SetBaselineRecordAsync(UPC, sBaseLineTypeCode);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo AreUpdatesPendingInDraft(string UPC) {
            return base.Channel.AreUpdatesPendingInDraft(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> AreUpdatesPendingInDraftAsync(string UPC) {
            return base.Channel.AreUpdatesPendingInDraftAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo AreDurationUpdatesPending(string UPC) {
            return base.Channel.AreDurationUpdatesPending(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> AreDurationUpdatesPendingAsync(string UPC) {
            return base.Channel.AreDurationUpdatesPendingAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo IsInitiationPending(string UPC) {
            return base.Channel.IsInitiationPending(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> IsInitiationPendingAsync(string UPC) {
            return base.Channel.IsInitiationPendingAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo AddPWAProcessTemplateUpdateRecord(string UPC, string PoolRevisionId, string currentEPT, string RequestedEPT) {
            return base.Channel.AddPWAProcessTemplateUpdateRecord(UPC, PoolRevisionId, currentEPT, RequestedEPT);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> AddPWAProcessTemplateUpdateRecordAsync(string UPC, string PoolRevisionId, string currentEPT, string RequestedEPT) {
            return base.Channel.AddPWAProcessTemplateUpdateRecordAsync(UPC, PoolRevisionId, currentEPT, RequestedEPT);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo IsEligibleForDesignBuild(string UPC) {
            return base.Channel.IsEligibleForDesignBuild(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> IsEligibleForDesignBuildAsync(string UPC) {
            return base.Channel.IsEligibleForDesignBuildAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo HasPWATemplateUpdateRecord(string UPC) {
            return base.Channel.HasPWATemplateUpdateRecord(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> HasPWATemplateUpdateRecordAsync(string UPC) {
            return base.Channel.HasPWATemplateUpdateRecordAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.ProjectStatusResult GetProjectStatus(string pool_status_code, string record_type, string upc, string selected_status, string const_awarded_dt, string const_start_dt, string const_comp_dt, bool isStudyOnly) {
            return base.Channel.GetProjectStatus(pool_status_code, record_type, upc, selected_status, const_awarded_dt, const_start_dt, const_comp_dt, isStudyOnly);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.ProjectStatusResult> GetProjectStatusAsync(string pool_status_code, string record_type, string upc, string selected_status, string const_awarded_dt, string const_start_dt, string const_comp_dt, bool isStudyOnly) {
            return base.Channel.GetProjectStatusAsync(pool_status_code, record_type, upc, selected_status, const_awarded_dt, const_start_dt, const_comp_dt, isStudyOnly);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.ProjectStatusResult GetProjectStatusUPC(string upc) {
            return base.Channel.GetProjectStatusUPC(upc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.ProjectStatusResult> GetProjectStatusUPCAsync(string upc) {
            return base.Channel.GetProjectStatusUPCAsync(upc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdateProjectStatus(string upc) {
            return base.Channel.UpdateProjectStatus(upc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdateProjectStatusAsync(string upc) {
            return base.Channel.UpdateProjectStatusAsync(upc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo IsValidPWAUser(string username) 
        {
            return base.Channel.IsValidPWAUser(username);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> IsValidPWAUserAsync(string username)
        {
            return base.Channel.IsValidPWAUserAsync(username);
        }
        
        public System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.IPMActivity> GetPWASchedule(string upc)
        {
            return base.Channel.GetPWASchedule(upc);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.IPMActivity>> GetPWAScheduleAsync(string upc)
        {
            return base.Channel.GetPWAScheduleAsync(upc);
        }

        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo HasActualsPublished(string upc)
        {
            return base.Channel.HasActualsPublished(upc);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> HasActualsPublishedAsync(string upc)
        {
            return base.Channel.HasActualsPublishedAsync(upc);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePWAProcessArchival(string UPC, string PoolRevisionId, bool Reinstated) {
            return base.Channel.UpdatePWAProcessArchival(UPC, PoolRevisionId, Reinstated);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePWAProcessArchivalAsync(string UPC, string PoolRevisionId, bool Reinstated) {
            return base.Channel.UpdatePWAProcessArchivalAsync(UPC, PoolRevisionId, Reinstated);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo DeletePWAProcessArchival(string UPC, string PoolRevisionId) {
            return base.Channel.DeletePWAProcessArchival(UPC, PoolRevisionId);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> DeletePWAProcessArchivalAsync(string UPC, string PoolRevisionId) {
            return base.Channel.DeletePWAProcessArchivalAsync(UPC, PoolRevisionId);
        }
        
        public void CleanQueue(string system) {
            base.Channel.CleanQueue(system);
        }
        
        public System.Threading.Tasks.Task CleanQueueAsync(string system) {
            return base.Channel.CleanQueueAsync(system);
        }
        
        public System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.POLMigration> GetPOLList() {
            return base.Channel.GetPOLList();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.POLMigration>> GetPOLListAsync() {
            return base.Channel.GetPOLListAsync();
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.POLMigration GetPOLMigrationRecord(string UPC) {
            return base.Channel.GetPOLMigrationRecord(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.POLMigration> GetPOLMigrationRecordAsync(string UPC) {
            return base.Channel.GetPOLMigrationRecordAsync(UPC);
        }
        
        public bool IsMigratedToPOL(string UPC) {
            return base.Channel.IsMigratedToPOL(UPC);
        }
        
        public System.Threading.Tasks.Task<bool> IsMigratedToPOLAsync(string UPC) {
            return base.Channel.IsMigratedToPOLAsync(UPC);
        }
        
        public bool IsInPOL(string UPC) {
            return base.Channel.IsInPOL(UPC);
        }
        
        public System.Threading.Tasks.Task<bool> IsInPOLAsync(string UPC) {
            return base.Channel.IsInPOLAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo InsertIntoPOLQueue(string supc, string sPublishType, string UserName, int Revisionid) {
            return base.Channel.InsertIntoPOLQueue(supc, sPublishType, UserName, Revisionid);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> InsertIntoPOLQueueAsync(string supc, string sPublishType, string UserName, int Revisionid) {
            return base.Channel.InsertIntoPOLQueueAsync(supc, sPublishType, UserName, Revisionid);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePOLQueue(string supc, string sPublishType, string sError, string ProcessStatus, int PublishQueueId) {
            return base.Channel.UpdatePOLQueue(supc, sPublishType, sError, ProcessStatus, PublishQueueId);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePOLQueueAsync(string supc, string sPublishType, string sError, string ProcessStatus, int PublishQueueId) {
            return base.Channel.UpdatePOLQueueAsync(supc, sPublishType, sError, ProcessStatus, PublishQueueId);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.POLPublishQueue GetNextPublishQueue() {
            return base.Channel.GetNextPublishQueue();
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.POLPublishQueue> GetNextPublishQueueAsync() {
            return base.Channel.GetNextPublishQueueAsync();
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo AllowNormalPublish(string UPC) {
            return base.Channel.AllowNormalPublish(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> AllowNormalPublishAsync(string UPC) {
            return base.Channel.AllowNormalPublishAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo UpdatePublishQueueMigration(string UPC) {
            return base.Channel.UpdatePublishQueueMigration(UPC);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> UpdatePublishQueueMigrationAsync(string UPC) {
            return base.Channel.UpdatePublishQueueMigrationAsync(UPC);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo SetBackupDurationTasks(string sUPC, System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.BackupDurationTask> lBackupDurationTasks) {
            return base.Channel.SetBackupDurationTasks(sUPC, lBackupDurationTasks);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> SetBackupDurationTasksAsync(string sUPC, System.Collections.Generic.List<RALDEVEX.OnPublishingValidation.poolipmschws.BackupDurationTask> lBackupDurationTasks) {
            return base.Channel.SetBackupDurationTasksAsync(sUPC, lBackupDurationTasks);
        }
        
        public string IsActualsQueuePending(string UPC) {
            return base.Channel.IsActualsQueuePending(UPC);
        }
        
        public System.Threading.Tasks.Task<string> IsActualsQueuePendingAsync(string UPC) {
            return base.Channel.IsActualsQueuePendingAsync(UPC);
        }
        
        public void InsertIntoPWARUMS(string sUPC, System.DateTime dt60PBegin, System.DateTime dt60TBegin) {
            base.Channel.InsertIntoPWARUMS(sUPC, dt60PBegin, dt60TBegin);
        }
        
        public System.Threading.Tasks.Task InsertIntoPWARUMSAsync(string sUPC, System.DateTime dt60PBegin, System.DateTime dt60TBegin) {
            return base.Channel.InsertIntoPWARUMSAsync(sUPC, dt60PBegin, dt60TBegin);
        }
        
        public string SetReBaseLineUpdatesRecord(string sUPC, bool bRebaseline, System.Collections.Generic.List<string> lRequiresRebaseline) {
            return base.Channel.SetReBaseLineUpdatesRecord(sUPC, bRebaseline, lRequiresRebaseline);
        }
        
        public System.Threading.Tasks.Task<string> SetReBaseLineUpdatesRecordAsync(string sUPC, bool bRebaseline, System.Collections.Generic.List<string> lRequiresRebaseline) {
            return base.Channel.SetReBaseLineUpdatesRecordAsync(sUPC, bRebaseline, lRequiresRebaseline);
        }
        
        public string SetBaselineDataRecord(string sProjectName, string sBaselineTypeCode) {
            return base.Channel.SetBaselineDataRecord(sProjectName, sBaselineTypeCode);
        }
        
        public System.Threading.Tasks.Task<string> SetBaselineDataRecordAsync(string sProjectName, string sBaselineTypeCode) {
            return base.Channel.SetBaselineDataRecordAsync(sProjectName, sBaselineTypeCode);
        }

        public string UpdatePendingActualsQueueRecord(string sProjectName, bool bCancel, string sCancelReason) {
            return base.Channel.UpdatePendingActualsQueueRecord(sProjectName, bCancel, sCancelReason);
        }
        
        public System.Threading.Tasks.Task<string> UpdatePendingActualsQueueRecordAsync(string sProjectName, bool bCancel, string sCancelReason) {
            return base.Channel.UpdatePendingActualsQueueRecordAsync(sProjectName, bCancel, sCancelReason);
        }
        
        public bool IsPEOnly(string sProjectName) {
            return base.Channel.IsPEOnly(sProjectName);
        }
        
        public System.Threading.Tasks.Task<bool> IsPEOnlyAsync(string sProjectName) {
            return base.Channel.IsPEOnlyAsync(sProjectName);
        }
        
        public RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo IsCheckedOut(string sProjectName) {
            return base.Channel.IsCheckedOut(sProjectName);
        }
        
        public System.Threading.Tasks.Task<RALDEVEX.OnPublishingValidation.poolipmschws.IPMSchResultInfo> IsCheckedOutAsync(string sProjectName) {
            return base.Channel.IsCheckedOutAsync(sProjectName);
        }
        
        public System.Collections.Generic.List<int> MultiResourceUPC() {
            return base.Channel.MultiResourceUPC();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<int>> MultiResourceUPCAsync() {
            return base.Channel.MultiResourceUPCAsync();
        }
        
        public void AddOrUpdateMultiResouceUPC(int upc) {
            base.Channel.AddOrUpdateMultiResouceUPC(upc);
        }
        
        public System.Threading.Tasks.Task AddOrUpdateMultiResouceUPCAsync(int upc) {
            return base.Channel.AddOrUpdateMultiResouceUPCAsync(upc);
        }
        
        public bool IsMigratedToPSSE(string sProjectName) {
            return base.Channel.IsMigratedToPSSE(sProjectName);
        }
        
        public System.Threading.Tasks.Task<bool> IsMigratedToPSSEAsync(string sProjectName) {
            return base.Channel.IsMigratedToPSSEAsync(sProjectName);
        }
        
        public bool IsMIgrationToPSSEPending(string sProjectName) {
            return base.Channel.IsMIgrationToPSSEPending(sProjectName);
        }
        
        public System.Threading.Tasks.Task<bool> IsMIgrationToPSSEPendingAsync(string sProjectName) {
            return base.Channel.IsMIgrationToPSSEPendingAsync(sProjectName);
        }
    }
}

#pragma warning restore 1591
