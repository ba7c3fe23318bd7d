/*
 * Implements the Project Server remote reporting event interface and acts only on project changes,
 * which it checks against the IPM scheduling web service. OnProjectChangedRemote gets the changed
 * project's name through GetPWAProjectName, which opens its own PWA context. It then asks the
 * service whether the plan is migrated or waiting for migration, and skips the plan if either is
 * true or if the name is blank or matches the skip patterns. The AllowNormalPublish answer then
 * chooses the next step. A "False" value leads to a PWA lookup by name and a status update. A
 * "True" value with the message "PMP" leads to a migration queue update. Exceptions inside the try
 * blocks are logged and not rethrown.
 */
using Microsoft.Office.Project.Server.Events;
using Microsoft.Office.Project.Server.Library;
using Microsoft.ProjectServer.Client;
using RALDEVEX.OnPublishingValidation.poolipmschws;
using RALDEVEX.PWAUtility;
using System;
using System.Linq;

namespace RALDEVEX.OnPublishingValidation
{
    /// <summary>
    /// Event receiver for published event.
    /// </summary>
    public class OnProjectPublished : IReportingEventReceiverRemote
    {
        /// <summary>
        /// The interface requires every reporting event handler; apart from OnProjectChangedRemote,
        /// each handler in this class has an empty body and ignores its event.
        /// </summary>
        public void OnCommittedSolutionDecisionChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostCommittedSolutionDecisionChangedEventArgs e)
        {
        }
        public void OnCustomFieldChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostCustomFieldChangedEventArgs e)
        {
        }
        public void OnCustomFieldCreatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostCustomFieldCreatedEventArgs e)
        {
        }
        public void OnCustomFieldDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostCustomFieldDeletedEventArgs e)
        {
        }
        public void OnEnterpriseProjectTypeDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostEnterpriseProjectTypeChangedEventArgs e)
        {
        }
        public void OnEnterpriseProjectTypeUpdatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostEnterpriseProjectTypeChangedEventArgs e)
        {
        }
        public void OnFiscalPeriodChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostFiscalPeriodChangedEventArgs e)
        {
        }
        public void OnFiscalPeriodDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostFiscalPeriodDeletedEventArgs e)
        {
        }
        public void OnLookupTableChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostLookupTableChangedEventArgs e)
        {
        }
        public void OnLookupTableCreatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostLookupTableCreatedEventArgs e)
        {
        }
        public void OnLookupTableDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostLookupTableDeletedEventArgs e)
        {
        }
        /// <summary>
        /// Looks up the published project's name by GUID through a new PWA context. On any failure,
        /// including a null context from Helper.GetContext, the exception is logged and an empty
        /// name is returned.
        /// </summary>
        private string GetPWAProjectName(Guid gProjUid)
        {
            Logger.BeginLog("GetPwaProjectName:  ", gProjUid.ToString(), string.Empty);
            string sProjectName = "";
            ProjectContext clientContext = null;

            try
            {
                clientContext = Helper.GetContext(Variables.PwaUrl);
                // The Projects collection is loaded and executed before GetByGuid, and the project
                // itself needs a second Load and ExecuteQuery before its Name can be read, so two
                // round trips are made.
                clientContext.Load(clientContext.Projects);
                clientContext.ExecuteQuery();
                PublishedProject proj = clientContext.Projects.GetByGuid(gProjUid);
                clientContext.Load(proj);
                clientContext.ExecuteQuery();
                sProjectName = proj.Name;

            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in GetPWAProjectName for gProjUid:  " + gProjUid.ToString() + ".  Message:  " + ex.Message);
            }
            finally
            {
                // The context is disposed on every path, so only the name string leaves this
                // method.
                if (clientContext != null) clientContext.Dispose();
            }

            return sProjectName;
        }

        ///<summary>
        ///Handles the OnProjectChangedRemote event.
        ///</summary>
        ///<param name="contextInfo">The Project Server event context.</param>
        ///<param name="eventHandlerUid">The event handler UID.</param>
        ///<param name="e">The Project Server event arguments.</param>
        ///<remarks>This method performs the Project Server Change Processing.</remarks>        
        public void OnProjectChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectChangedEventArgs e)
        {
            string sProjectName = "";
            // The begin entry is written before the name lookup, so it carries no project name.
            Logger.BeginLog("OnProjectChangedRemote", sProjectName, string.Empty);
            ProjectContext clientContext = null;

            // One service client is used for all the migration, publish and status calls below.
            PoolIPMSchServiceClient ipmClient = new PoolIPMSchServiceClient();
            // resInfo starts as an empty result so the catch and finally blocks can read
            // ReturnMessage even when UpdateProjectStatus never ran; in that case they log its
            // default value.
            IPMSchResultInfo resInfo = new IPMSchResultInfo();

            string AllowPublish = string.Empty;
            string PublishMessage = string.Empty;
            try
            {
                // A failed lookup gives an empty name. The migration calls are still made with
                // that name, and the blank-name check below then filters it out.
                sProjectName = GetPWAProjectName(e.ProjectGuid);
                bool chkMigratedPlan = ipmClient.IsMigratedToPSSE(sProjectName);
                // The && short-circuits, so the pending-migration call is made only for plans that
                // are not yet migrated; for a migrated plan this value stays false.
                bool chkMigrationPending = !chkMigratedPlan && ipmClient.IsMIgrationToPSSEPending(sProjectName);

                // Only a plan that is neither migrated nor waiting for migration goes on to the
                // publish checks; any other plan gets only the begin and end log entries.
                if (chkMigratedPlan == false && chkMigrationPending == false) //Continue with Project Change
                {
                    if (!(String.IsNullOrWhiteSpace(sProjectName))) // This is to avoid any blank projectnames being passed to the validationcheck
                    {
                        //Ignore project names starting with -, tschedfnl, tempsvrpub or bkupsvrpub
                        if (!(sProjectName.StartsWith("-")) && !sProjectName.Contains(Variables.TempNameExtension) && !sProjectName.Contains(Variables.BkupNameExtension))
                        {
                            //---Check if published project can be published normally, if yes --> go ahead

                            IPMSchResultInfo ipmInfo = new IPMSchResultInfo();
                            // The service result replaces the empty instance. Its value and
                            // message are written to the exception log and then kept as strings.
                            ipmInfo = ipmClient.AllowNormalPublish(sProjectName);
                            ErrorLog.LogToExceptionFile(ipmInfo.ReturnValue.ToString());
                            ErrorLog.LogToExceptionFile(ipmInfo.ReturnMessage.ToString());
                            // ReturnValue is compared through its string form, so the branches
                            // below test against Boolean.FalseString and Boolean.TrueString,
                            // "False" and "True", and not against a bool.
                            AllowPublish = ipmInfo.ReturnValue.ToString();
                            PublishMessage = ipmInfo.ReturnMessage;

                            // When normal publishing is refused, the project's status is updated
                            // in the service, but only if PWA holds a project with exactly this
                            // name.
                            if (AllowPublish.Equals(Boolean.FalseString))
                            {    
                                // A new context is opened here because GetPWAProjectName already
                                // disposed its own; this one is disposed in the finally block.
                                clientContext = Helper.GetContext(Variables.PwaUrl);
                                //---Check if project is created in IPMSchedule
                                var projs = clientContext.LoadQuery(clientContext.Projects.Where(p => p.Name == sProjectName));
                                // LoadQuery sends the name filter as part of this request and
                                // returns only the matching projects.
                                clientContext.ExecuteQuery();

                                // Count() enumerates the loaded results; any match, even several
                                // projects with the same name, triggers a single status update.
                                if (projs.Count() > 0)
                                {
                                    ErrorLog.LogToExceptionFile("OnPublishedRemote:  UpdateProjectStatus Begin. - " + sProjectName);

                                    // The result is kept in resInfo so its ReturnMessage reaches
                                    // the exception log and the end log entry.
                                    resInfo = ipmClient.UpdateProjectStatus(sProjectName);

                                }
                            }
                            else
                            {
                                // In the allowed case, a follow-up call is made only when the
                                // message is "PMP" and the value reads "True"; any other
                                // combination ends the handler with no further call.
                                if (PublishMessage.Equals("PMP") && AllowPublish.Equals(Boolean.TrueString))
                                {
                                    ipmInfo = ipmClient.UpdatePublishQueueMigration(sProjectName);
                                }
                                
                            } 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The project name, the exception and the last status-update message are recorded.
                ErrorLog.LogToExceptionFile("OnProjectChangedRemote Exception caught for Project:  " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);
                ErrorLog.LogToExceptionFile("OnProjectChangedRemote Exception caught for Project:  " + sProjectName + "-" + resInfo.ReturnMessage);
            }
            finally
            {
                // The check is needed because clientContext stays null unless the refused-publish
                // branch opened a context.
                if (clientContext != null) clientContext.Dispose();
                // The service channel is released on every path.
                PublishingEvents.CloseServiceClient(ipmClient);
                // The end entry carries the resolved name and the status-update message when one
                // exists.
                Logger.EndLog("OnProjectChangedRemote", sProjectName, resInfo.ReturnMessage);
            }
        }
        /// <summary>
        /// The handlers from here on are empty, so project creation, deletion, summary, workspace,
        /// resource, timesheet, view and workflow events are received and ignored.
        /// </summary>
        public void OnProjectCreatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectCreatedEventArgs e)
        {
        }
        public void OnProjectDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectDeletedEventArgs e)
        {
        }
        public void OnProjectSummaryChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectChangedEventArgs e)
        {
        }
        public void OnProjectWorkflowInformationChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectWorkflowInformationChangedEventArgs e)
        {
        }
        public void OnProjectWorkspaceChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectWorkspaceChangedEventArgs e)
        {
        }
        public void OnProjectWorkspaceCreatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectWorkspaceCreatedEventArgs e)
        {
        }
        public void OnProjectWorkspaceDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectWorkspaceDeletedEventArgs e)
        {
        }
        public void OnResourceCapacitiesChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostResourceCapacitiesChangedEventArgs e)
        {
        }
        public void OnResourceCapacityTimeRangeChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostResourceCapacityTimeRangeChangedEventArgs e)
        {
        }
        public void OnResourceChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostResourceChangedEventArgs e)
        {
        }
        public void OnResourceCreatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostResourceCreatedEventArgs e)
        {
        }
        public void OnResourceDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostResourceDeletedEventArgs e)
        {
        }
        public void OnTimesheetAdjustedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetAdjustedEventArgs e)
        {
        }
        public void OnTimesheetClassChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetClassChangedEventArgs e)
        {
        }
        public void OnTimesheetDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetDeletedEventArgs e)
        {
        }
        public void OnTimesheetPeriodChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetPeriodChangedEventArgs e)
        {
        }
        public void OnTimesheetPeriodCreatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetPeriodCreatedEventArgs e)
        {
        }
        public void OnTimesheetPeriodDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetPeriodDeletedEventArgs e)
        {
        }
        public void OnTimesheetProjectAggregatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetProjectAggregatedEventArgs e)
        {
        }
        public void OnTimesheetSavedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetSavedEventArgs e)
        {
        }
        public void OnTimesheetStatusChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostTimesheetStatusChangedEventArgs e)
        {
        }
        public void OnUserViewChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostUserViewChangedEventArgs e)
        {
        }
        public void OnWorkflowPhaseDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostWorkflowPhaseChangedEventArgs e)
        {
        }
        public void OnWorkflowPhaseUpdatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostWorkflowPhaseChangedEventArgs e)
        {
        }
        public void OnWorkflowStageDeletedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostWorkflowStageChangedEventArgs e)
        {
        }
        public void OnWorkflowStageUpdatedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostWorkflowStageChangedEventArgs e)
        {
        }
    }
}
