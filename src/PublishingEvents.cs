/*
 * Decides, inside Project Server's pre-publish event, whether a schedule publish goes ahead or is
 * cancelled with a reason for the user. The decision rests on calls to a pool scheduling WCF
 * service and on comparing the draft schedule with the last published one. OnPublishingRemote
 * screens out migrated projects, manually scheduled tasks and multi-resource tasks first. For
 * pool-managed projects it then loads custom fields and scans the draft tasks into one
 * PwaScheduleInfo, which the baseline, 95, revision, status and RUMS checks each add flags, codes
 * and messages to in turn. That object selects one outcome: a status revision, a revision, new
 * baseline records, or a cancel message. The finally block updates the pending actuals queue,
 * writes a CSV of changed actuals when the publish proceeds, and releases the service client and
 * project context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.ServiceModel;
using System.Text;
using RALDEVEX.OnPublishingValidation.poolipmschws;
using RALDEVEX.PWAUtility;
using Microsoft.Office.Project.Server.Events;
using Microsoft.Office.Project.Server.Library;
using Microsoft.ProjectServer.Client;
using Microsoft.SharePoint.Client;
using Task = Microsoft.ProjectServer.Client.Task;
using Microsoft.Win32;

namespace RALDEVEX.OnPublishingValidation
{
    public partial class PublishingEvents : IProjectEventReceiverRemote
    {
        /// <summary>
        /// The post-publish event is received but does nothing; every decision is made before
        /// publishing in OnPublishingRemote.
        /// </summary>
        public void OnPublishedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ProjectPostPublishEventArgs e)
        {
            
        }

        /// <summary>
        /// Returns the same event args with Cancel and CancelReason filled in; Project Server reads
        /// them to allow or stop the publish. Each check below can only turn Cancel on, except the
        /// reset at the start of the try block.
        /// </summary>
        public ProjectPrePublishEventArgs OnPublishingRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ProjectPrePublishEventArgs e)
        {
            string sProjectName = e.ProjectName;
            string sCurrentUser = string.Empty;
            // GetCurrentUser strips claim prefixes and returns an empty string if it fails, so
            // later user-name checks then see an empty string.
            sCurrentUser = GetCurrentUser(contextInfo);
            
            Logger.BeginLog("OnPublishingRemote", sProjectName, sCurrentUser);
            // The project name is already embedded in this prefix. It becomes the alert email body
            // on exceptions, and for manual-task or multi-resource failures it is extended into
            // the user-facing cancel reason.
            string sErrorMessage = "Cancelling Publish:  Exception occurred trying to Publish Project:  " + sProjectName + " - ";
            ProjectContext projContext = null;
            bool HasManualTasksError = false;
            bool HasMultiResources = false;
            // Holds one entry per non-summary draft task with draft and published actuals. It is
            // filled only on the pool path by BuildPublishLog and written to CSV in finally only
            // if the publish is not cancelled.
            List<PublishLogger> _logger = new List<PublishLogger>();
            
            // This client serves this method's own service calls and is passed to CreateRevision
            // and CreateStatusRevision; the helper checks open their own clients. It is created
            // before the try so the finally block can always close it.
            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();
            

            try
            {
                // A separator line in the exception log marks where this publish attempt's entries
                // begin.
                ErrorLog.LogToExceptionFile("*****************************************************************************************************\n");
                // Starts from "allow"; only the branches below set Cancel to true.
                e.Cancel = false;
                // GetDraftProjectScheduleTasks appends each draft task's name and raw duration
                // text here, and CreateRevision later sends the list to the service to reset
                // placeholder durations.
                List<BackupDurationTask> lBackupDurationTasks = new List<BackupDurationTask>();

                //Condition to cancel Publish for migrated projects and projects queued for migration
                bool bisMigratedstatus = poolIpmSchedClient.IsMigratedToPSSE(sProjectName) || poolIpmSchedClient.IsMIgrationToPSSEPending(sProjectName);

                // A project already migrated, or queued for migration, is stopped before any PWA
                // context is opened, so projContext stays null on this path.
                if (bisMigratedstatus)
                {
                    e.Cancel = true;
                    e.CancelReason = "Cancelling Publish : Project -" + sProjectName + " is migrated to PSSE or is queued for migration to PSSE. Please use new PSSE to publish this Project.";
                    ErrorLog.LogToExceptionFile("Cancelling Publish: Project - " + sProjectName + " is migrated to PSSE or is queued for migration to PSSE.Please use new PSSE to publish this Project.");
                }
                else
                {
                    // Every CSOM query below runs through this one context; the finally block
                    // disposes it.
                    projContext = Helper.GetContext(Variables.PwaUrl);

                    // HasManualTasks rethrows its own failures, so a check that cannot run ends in
                    // the outer catch and cancels. If either flag is true, the else branch near
                    // the end builds the combined error message.
                    HasManualTasksError = HasManualTasks(sProjectName, projContext);
                    HasMultiResources = HasMultiResource(sProjectName, projContext);
                    if (!HasManualTasksError && !HasMultiResources)
                    {
                        // Names that start with "-" or contain the temp or backup extension skip
                        // every remaining check and publish with Cancel still false.
                        if (!sProjectName.StartsWith("-") && !sProjectName.Contains(Variables.TempNameExtension) && !sProjectName.Contains(Variables.BkupNameExtension))
                        {
                            // The service result is compared as text in three cases. "False" means
                            // the project is pool-managed and gets the full validation below. Any
                            // text other than "True" or "False" is treated as a service failure
                            // and cancels. "True" lets the project publish normally with no
                            // further checks.
                            string sAllowNormalPublish = poolIpmSchedClient.AllowNormalPublish(sProjectName).ReturnValue.ToString();
                            ErrorLog.LogToExceptionFile(sProjectName + " AllowNormalPublish -  " + sAllowNormalPublish);

                            if (sAllowNormalPublish.Equals(bool.FalseString))
                            {
                                //Added Logging for Pool Projects
                                sCurrentUser = GetCurrentUser(contextInfo);
                                // The publish log compares draft and published actuals before any
                                // decision is made. It is written to disk later only if the
                                // publish is allowed, so cancelled attempts leave no CSV rows.
                                BuildPublishLog(projContext, sProjectName, ref _logger, sCurrentUser);

                                // Uses the same three-way text test as above. "False" continues,
                                // text that is not a boolean cancels with the generic error, and
                                // "True" (a baseline is still pending) cancels with the
                                // set-baseline message.
                                string sResults = poolIpmSchedClient.HasPendingBaseLines(sProjectName).ReturnValue.ToString();
                                if (sResults.Equals(bool.FalseString))
                                {
                                    // A pool revision still awaiting approval blocks any new
                                    // publish. The Variables message templates contain the literal
                                    // token "sProjectName", and each Replace call like the one
                                    // below swaps in the real name.
                                    bool bIsProjectPoolRevisionPending = poolIpmSchedClient.IsProjectPoolRevisionPendingPWA(sProjectName);
                                    if (bIsProjectPoolRevisionPending)
                                    {
                                        e.CancelReason = Variables.PublishRevisionPending.Replace("sProjectName", sProjectName);
                                        e.Cancel = true;
                                        ErrorLog.LogToExceptionFile("OnPublishing:  cancelling Publish for:  " + sProjectName + ";  Awaiting Approval.");
                                    }
                                    else
                                    {
                                        // These defaults let a project that skips the draft
                                        // comparison pass unchanged: no future actuals, no
                                        // duplicates, and Validate95 true.
                                        bool bIsPILOTActive = poolIpmSchedClient.IsProjectActive(sProjectName);
                                        PublishedProject pubProject = null;
                                        bool bIsDistrictProjectCloseoutComplete = false;
                                        bool bIsScopingComplete = false;
                                        bool bHasFutureActuals = false;
                                        bool bHasDuplicates = false;
                                        bool bValidate95 = true;

                                        string sWorkflowStatus = string.Empty;
                                        List<PublishLogger> _pubLogger = new List<PublishLogger>();

                                        //Load Current Published Project from PWA
                                        sResults = LoadCustomFields(projContext, ref pubProject, sProjectName, ref bIsDistrictProjectCloseoutComplete, ref bIsScopingComplete, ref sWorkflowStatus);
                                    ErrorLog.LogToExceptionFile("11");
                                        // LoadCustomFields returns the literal "True" on success
                                        // or an explanatory message otherwise. Any message leads
                                        // to the generic cancel in the else branch, with the
                                        // message kept only in the log.
                                        if (sResults.Equals(bool.TrueString))
                                        {
                                            // Uppercasing makes the comparison with "CANDIDATE"
                                            // case-insensitive.
                                            sWorkflowStatus = sWorkflowStatus.ToUpper();
                                            // Only projects that are active, closeout-complete or
                                            // in CANDIDATE workflow status get the draft
                                            // comparison. For any other project no branch here
                                            // sets Cancel, so the publish proceeds.
                                            if (bIsPILOTActive || bIsDistrictProjectCloseoutComplete || sWorkflowStatus.Equals("CANDIDATE"))
                                            {
                                                // Runs the entire draft-versus-published comparison
                                                // and returns one PwaScheduleInfo carrying every
                                                // flag, activity code, type code and message the
                                                // later branches read.
                                                PwaScheduleInfo draftScheduleInfo = DoChangesRequireApproval(projContext, pubProject, sProjectName, lBackupDurationTasks, bIsScopingComplete);
                                                bHasFutureActuals = draftScheduleInfo.HasFutureActuals;
                                                bHasDuplicates = draftScheduleInfo.HasDuplicates;
                                                bValidate95 = draftScheduleInfo.Validate95;
                                                ErrorLog.LogToExceptionFile(sProjectName + " bValidate95 " + bValidate95.ToString());
                                                // Because & binds tighter than &&, this reads as
                                                // !bHasFutureActuals && (!bHasDuplicates &
                                                // bValidate95); either way all three conditions must
                                                // pass.
                                                if (!bHasFutureActuals && !bHasDuplicates & bValidate95)
                                                {
                                                    // Three outcomes are tested in order: the scan
                                                    // succeeded with no exception, an exception was
                                                    // flagged, or the scan returned false without an
                                                    // exception, such as a task missing from the draft.
                                                    if (!draftScheduleInfo.ExceptionOccurred && draftScheduleInfo.ResultsValue.Equals(true))
                                                    {
                                                        ErrorLog.LogToExceptionFile("RequiresStatusRevision: " + draftScheduleInfo.ChangeRequiresStatusApproval.ToString() + ", RequiresRevision:  " + draftScheduleInfo.ChangeRequiresApproval.ToString() + ", RequiresRebaselineCount: " + draftScheduleInfo.RequiresRebaseline.Count.ToString());
                                                        // Status approval takes priority over a normal
                                                        // revision, and baseline records are set only when
                                                        // neither approval is needed. For example, if a 52A
                                                        // actual finish changed and a 52 task slipped its
                                                        // baseline, only a status revision is created;
                                                        // ChangeRequiresApproval travels with it to the
                                                        // service.
                                                        if (draftScheduleInfo.ChangeRequiresStatusApproval)
                                                        {
                                                            // CreateStatusRevision always cancels the publish;
                                                            // the reason says either that a status revision was
                                                            // created or that an error occurred.
                                                            CreateStatusRevision(sProjectName, draftScheduleInfo, e, poolIpmSchedClient);
                                                        }
                                                        else if (draftScheduleInfo.ChangeRequiresApproval)
                                                        {
                                                            // CreateRevision also always cancels, so any change
                                                            // that needs approval never publishes directly and
                                                            // waits as a revision instead.
                                                            CreateRevision(sProjectName, draftScheduleInfo, sCurrentUser, e, poolIpmSchedClient, lBackupDurationTasks);
                                                        }
                                                        else if (draftScheduleInfo.RequiresRebaseline.Count > 0)
                                                        {
                                                            // On this branch the publish is not cancelled when
                                                            // every baseline record is written; only a
                                                            // non-"True" result stops it.
                                                            sResults = SetRequiredBaselines(sProjectName, draftScheduleInfo.RequiresRebaseline);
                                                            ErrorLog.LogToExceptionFile(sResults);
                                                            if (sResults != bool.TrueString)
                                                            {
                                                                ErrorLog.LogToExceptionFile("OnPublishing for Project: " + sProjectName + " failed for SetRequiredBaselines.  Returned value:  " + sResults);
                                                                e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                                                                e.Cancel = true;
                                                            }
                                                        }
                                                    }
                                                    else if (draftScheduleInfo.ExceptionOccurred.Equals(true))
                                                    {
                                                        // The exception is reported by alert email to
                                                        // ToAddress while the user sees only the generic
                                                        // publishing-error text.
                                                        sErrorMessage = sErrorMessage.Replace("sProjectName", sProjectName);
                                                        ErrorLog.LogToExceptionFile(sErrorMessage);
                                                        Utilities.SendAlertEmail(Variables.ToAddress, "RALDEVEX.OnPublishingValidation on " + Variables.PwaUrl, sErrorMessage);
                                                        e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                                                        e.Cancel = true;
                                                    }
                                                    else if (draftScheduleInfo.ResultsValue.Equals(false))
                                                    {
                                                        ErrorLog.LogToExceptionFile("Cancelling Publish:  " + draftScheduleInfo.MessageValue);

                                                        // This text must match the "missing from the Draft
                                                        // Schedule" messages built in
                                                        // CheckForRevisionUpdates and CheckForStatusUpdates.
                                                        // When it matches, the user sees the exact missing
                                                        // task ID and the PMO address gets an email; any
                                                        // other false result shows the generic error.
                                                        if (draftScheduleInfo.MessageValue.Contains("is missing from the Draft Schedule. Task"))
                                                        {
                                                            e.CancelReason = draftScheduleInfo.MessageValue;
                                                            Utilities.SendAlertEmail(Variables.PmoEmail, "RALDEVEX.OnPublishingValidation on " + Variables.PwaUrl, draftScheduleInfo.MessageValue);
                                                        }
                                                        else
                                                        {
                                                            e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                                                        }

                                                        e.Cancel = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // The three flags are tested independently and each
                                                    // one overwrites CancelReason, so the last failing
                                                    // test wins. For example, with both duplicates and a
                                                    // failed 95 check, the user sees only the 95
                                                    // message, while the log line above records all
                                                    // three flags.
                                                    ErrorLog.LogToExceptionFile(sProjectName + " -  Validation fail -  bHasFutureActuals - " + bHasFutureActuals.ToString() + " bHasDuplicates - " + bHasDuplicates.ToString() + " bValidate95- " + bValidate95.ToString());
                                                    if (bHasFutureActuals)
                                                    {
                                                        ErrorLog.LogToExceptionFile("Cancelling Publish:  " + Variables.PublishingErrorFutureActuals.Replace("sProjectName", sProjectName));
                                                        e.CancelReason = Variables.PublishingErrorFutureActuals.Replace("sProjectName", sProjectName);
                                                        e.Cancel = true;
                                                    }
                                                    if (bHasDuplicates)
                                                    {
                                                        ErrorLog.LogToExceptionFile("Cancelling Publish:  " + Variables.PublishingErrorDuplicates.Replace("sProjectName", sProjectName));
                                                        e.CancelReason = Variables.PublishingErrorDuplicates.Replace("sProjectName", sProjectName);
                                                        e.Cancel = true;
                                                    }
                                                    if (!bValidate95)
                                                    {
                                                        ErrorLog.LogToExceptionFile("Cancelling Publish:  " + Variables.PublishingError95.Replace("sProjectName", sProjectName));
                                                        e.CancelReason = Variables.PublishingError95.Replace("sProjectName", sProjectName);
                                                        e.Cancel = true;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // sResults now holds the LoadCustomFields message,
                                            // such as a missing field name; it goes to the log and
                                            // the user gets the generic text.
                                            ErrorLog.LogToExceptionFile("Cancelling Publish:  " + sResults);
                                            e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                                            e.Cancel = true;
                                        }
                                    }
                                }
                                else if (!sResults.Equals(bool.TrueString))
                                {
                                    // Text that is neither "True" nor "False" from
                                    // HasPendingBaseLines is treated as a service failure.
                                    e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                                    e.Cancel = true;
                                    ErrorLog.LogToExceptionFile("OnPublishing:  cancelling Publish for:  " + sProjectName + ";  IsSetBaseLinePending failed:  Return Message:  " + sResults);
                                }
                                else
                                {
                                    // The PMO alert is sent only when the publishing user name
                                    // contains "svcipmpsadm". For any user, a pending baseline
                                    // cancels the publish with the same reason.
                                    if (sCurrentUser.ToLower().Contains("svcipmpsadm"))
                                        Utilities.SendAlertEmail(Variables.PmoEmail, "Baseline Publish error on " + Variables.PwaUrl, Variables.PublishSetBaseline.Replace("sProjectName", sProjectName));

                                    e.Cancel = true;
                                    e.CancelReason = Variables.PublishSetBaseline.Replace("sProjectName", sProjectName);
                                }
                            }
                            else if (!sAllowNormalPublish.Equals(bool.TrueString))
                            {
                                e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                                e.Cancel = true;
                                ErrorLog.LogToExceptionFile("OnPublishing:  cancelling Publish for:  " + sProjectName + ";  AllowNormalPublish failed:  Return Message:  " + sAllowNormalPublish);
                            }
                            else
                            {
                                ErrorLog.LogToExceptionFile("OnPublishing:  Allow Publish Normally for project:  " + sProjectName);
                            }
                        }
                    }
                    else
                    {
                        // Both conditions can apply at once; the messages are then appended one
                        // after the other to the prefix built at the start.
                        if (HasManualTasksError)
                            sErrorMessage = sErrorMessage + sProjectName + " - Publish Error: Schedule contains manually scheduled tasks.  Please contact a district scheduler to open the schedule in MS Project Professional and publish.";
                        if (HasMultiResources)
                            sErrorMessage = sErrorMessage + sProjectName + " - Publish Error: Schedule contains tasks with Multiple Resources Assigned .";
                        ErrorLog.LogToExceptionFile("OnPublishing Exception caught for Project:  " + sProjectName + " - " + sErrorMessage);
                        // Only the manual-task case sends an alert email; a multi-resource failure
                        // is logged and shown to the user only.
                        if (HasManualTasksError)
                            Utilities.SendAlertEmail(Variables.ToAddress, "RALDEVEX.OnPublishingValidation on " + Variables.PwaUrl, sErrorMessage);

                        e.CancelReason = sErrorMessage;

                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks above, including a rethrow from HasManualTasks or
                // a faulted service call, cancels with the generic reason and sends an alert
                // email.
                ErrorLog.LogToExceptionFile("OnPublishing Exception caught for Project:  " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);
                Utilities.SendAlertEmail(Variables.ToAddress, "RALDEVEX.OnPublishingValidation on " + Variables.PwaUrl, sErrorMessage.Replace("sProjectName", sProjectName));
                e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                e.Cancel = true;
            }
            finally
            {
                // The actuals queue is updated whether or not the publish was cancelled, passing
                // the cancel state and reason. Names starting with "-" or containing the temp
                // extension are excluded here, but backup-named projects are not.
                if (!sProjectName.StartsWith("-") && !sProjectName.Contains(Variables.TempNameExtension)) {
               
                 string sCancelReason = e.CancelReason != null ? e.CancelReason : string.Empty;
                 ErrorLog.LogToExceptionFile(sProjectName + " -OnPublishingRemote - Finally -  sCancelReason" + sCancelReason);
                 string sResults = UpdateActualsQueue(sProjectName, e.Cancel, sCancelReason);
                    ErrorLog.LogToExceptionFile(sProjectName + " -OnPublishingRemote - Finally - " + sResults);

                   // A failed queue update cancels even a publish that passed every check,
                   // replacing any earlier reason.
                   if (sResults != bool.TrueString)
                   {
                       e.Cancel = true;
                       e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                       ErrorLog.LogToExceptionFile("OnPublishingRemote:  UpdateActualsQueue failed for Project:  " + sProjectName + ".  Return Value:  " + sResults);
                   }
                }
                // The CSV is written only when the publish goes ahead and at least one task's
                // actuals or duration differ. Outside the pool path _logger is empty, so Any is
                // false.
                if (!e.Cancel)
                {
                    if (_logger.Any(p => p.IsChanged))
                        WriteToPublishLogFile(_logger, sProjectName);
                }

                // projContext is still null when the migration branch ran, so disposal is skipped
                // there.
                if (projContext != null)
                    projContext.Dispose();
                // The service channel is released on every outcome.
                CloseServiceClient(poolIpmSchedClient);


            }
            
            // Records the final decision with a local timestamp and user name after all
            // finally-block changes have been applied.
            string sMessage = "Project publishing, project name equals: " + sProjectName + ".  At:  " + DateTime.Now.ToString();
            sMessage = sMessage + ".e.Cancel = " + e.Cancel.ToString() + ",  e.CancelReason = " + e.CancelReason + ".  Username = " + sCurrentUser;
            ErrorLog.LogToExceptionFile(sMessage);
            Logger.EndLog("OnPublishingRemote", sProjectName, "###########################################################");
            // Returning e hands the Cancel and CancelReason decision back to Project Server.
            return e;
        }
        /// <summary>
        /// Method to verify if the Task has Manual Schedules
        /// </summary>
        private bool HasManualTasks(string sProjectName, ProjectContext projContext)
        {
            // Several of these locals are loaded but only draftTasks decides the result.
            PublishedProject pubProject = null;
            DraftProject projDraft;
            DraftTaskCollection draftTasks = null;
            PublishedTaskCollection publishedTasks;

            PublishLogger pl = new PublishLogger();
            bool bHasManual = false;
            PWAFields pwa = new PWAFields();
            // This method opens its own service client and closes it in its finally block,
            // independent of the caller's client.
            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();

            try
            {
                Logger.BeginLog("HasManualTasks", sProjectName, bHasManual.ToString());

                // Temp-named projects, and projects the service reports as not active, are not
                // examined and return false.
                if (!sProjectName.Contains(Variables.TempNameExtension))
                {
                    if (poolIpmSchedClient.IsProjectActive(sProjectName))
                    {
                        // Loads only Name and EnterpriseProjectType first, so the type can be
                        // checked before any task data is fetched.
                        var pubProjs = projContext.LoadQuery(projContext.Projects.Where(p => p.Name == sProjectName).Include(p => p.Name, p => p.EnterpriseProjectType));
                        projContext.ExecuteQuery();
                        if (pubProjs.Count() > 0)
                        {
                            // A project whose enterprise type description contains "Design Build"
                            // is exempt from the manual-task rule; the early return still runs the
                            // finally block.
                            if (pubProjs.FirstOrDefault().EnterpriseProjectType.Description.Contains("Design Build")) return false;

                            // Each Load must be followed by ExecuteQuery before the loaded
                            // properties can be read, which is why the queries run one after
                            // another.
                            pubProject = pubProjs.First().IncludeCustomFields;
                            projContext.Load(pubProject);
                            projContext.ExecuteQuery();
                            projDraft = pubProject.Draft;

                            projContext.Load(projDraft.Tasks);
                            projContext.ExecuteQuery();
                            draftTasks = projDraft.Tasks;

                            projContext.Load(pubProject.Tasks);
                            projContext.ExecuteQuery();
                            publishedTasks = pubProject.Tasks;
                            // True when any draft task is manually scheduled; the loop below logs
                            // each such task's name to help locate it.
                            bHasManual = draftTasks.Any(p => p.IsManual == true);
                            foreach (DraftTask d in draftTasks)
                                if (d.IsManual) ErrorLog.LogToExceptionFile(d.Name);

                        }
                        else
                        {
                            // No project with that exact name means there is nothing to check, so
                            // the answer is false.
                            bHasManual = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Error in HasManualTasks - " + ex.Message);
                // A check that could not run cancels the publish in OnPublishingRemote.
                throw;
            }
            finally
            {
                Logger.EndLog("HasManualTasks", sProjectName, bHasManual.ToString());
                CloseServiceClient(poolIpmSchedClient);
            }

            return bHasManual;
            

        }

        /// <summary>
        /// Releases a service client's channel; a faulted channel can only be aborted.
        /// </summary>
        internal static void CloseServiceClient(PoolIPMSchServiceClient poolIpmSchedClient)
        {
            if (poolIpmSchedClient.State == CommunicationState.Faulted) poolIpmSchedClient.Abort(); else poolIpmSchedClient.Close();
        }

        private static PublishedProject GetProjectByName(string name, ProjectContext context)
        {
            // Runs one query for projects whose name matches exactly and returns the first, or
            // null when none matches.
            var query = context.LoadQuery(context.Projects.Where(p => p.Name == name));
            context.ExecuteQuery();
            if (!query.Any())
            {
                return null;
            }
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Gets the current user name from the context, without its claims prefix.
        /// </summary>
        private string GetCurrentUser(PSContextInfo contextInfo)
        {
            string sResult = string.Empty;

            try
            {
                // The raw user name is logged before and after each strip step to trace how the
                // prefix was removed.
                ErrorLog.LogToExceptionFile(contextInfo.UserName);
                // The text after the first '|' is kept. IndexOf returns -1 when there is no '|',
                // so nPos becomes 0 and Substring(0) keeps the whole string.
                int nPos = contextInfo.UserName.IndexOf("|") + 1;
                sResult = (nPos > -1) ? contextInfo.UserName.Substring(nPos) : contextInfo.UserName;

                ErrorLog.LogToExceptionFile(sResult);
                // A second pass strips one more '|'-separated prefix. For example, "a|b|c" becomes
                // "b|c" after the first pass and "c" after this one, while a plain "c" passes
                // through both unchanged.
                nPos = sResult.IndexOf("|") + 1;
                sResult = (nPos > -1) ? sResult.Substring(nPos) : contextInfo.UserName;

                ErrorLog.LogToExceptionFile(sResult);
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in:  GetCurrentUser.\n");
                ErrorLog.LogToExceptionFile(ex);

                // Any failure, such as a null UserName, yields an empty string instead of an
                // exception, so the publish check continues.
                sResult = string.Empty;
            }

            return sResult;
        }

        /// <summary>
        /// Generates a list of the Published tasks.  This can be used to save published actuals when a Pool project is published to Draft.
        /// </summary>
        /// <param name="projContext">The current PWA project context object.</param>
        /// <param name="sProjectName">The current project in PWA. </param>
        private static void BuildPublishLog(ProjectContext projContext, string sProjectName, ref List<PublishLogger> pLogger, string CurrentUser)
        {
            PublishedProject pubProject = null;
            DraftProject projDraft;
            DraftTaskCollection draftTasks = null;
            PublishedTaskCollection publishedTasks;

            PublishLogger pl = new PublishLogger();
         
            try
            {
                // Logger receives the project name parsed as an int here and again in the finally
                // block.
                Logger.BeginLog("BuildPublishLog", Convert.ToInt32(sProjectName), CurrentUser);

                // Finds the published project by exact name; with no match the log stays empty and
                // no CSV is written.
                var pubProjs = projContext.LoadQuery(projContext.Projects.Where(p => p.Name == sProjectName));
                projContext.ExecuteQuery();
                if (pubProjs.Count() > 0)
                {
                    pubProject = pubProjs.First().IncludeCustomFields;
                    projContext.Load(pubProject);
                    projContext.ExecuteQuery();
                    projDraft = pubProject.Draft;

                    projContext.Load(projDraft.Tasks);
                    projContext.ExecuteQuery();
                    draftTasks = projDraft.Tasks;

                    projContext.Load(pubProject.Tasks);
                    projContext.ExecuteQuery();
                    publishedTasks = pubProject.Tasks;


                    foreach (DraftTask task in draftTasks)
                    {
                        // Summary tasks are left out, so the log only compares tasks that carry
                        // their own actuals.
                        if (!task.IsSummary)
                        {
                            pl = new PublishLogger();
                            pl.UPC = sProjectName;
                            pl.DraftActualStart = task.ActualStart;
                            pl.DraftActualFinish = task.ActualFinish;
                            pl.Task = task.Name;
                            pl.DraftDuration = task.Duration;
                            
                            pLogger.Add(pl);
                        }
                    }


                    // Second pass: each entry is paired with the first published task of the same
                    // name. If a draft task has no published twin, First throws; the catch logs
                    // it, and this entry and the remaining ones keep no published values.
                    foreach (PublishLogger p in pLogger)
                    {
                        var task = publishedTasks.Where(t => t.Name.Equals(p.Task)).First();
                        p.PubActualStart = task.ActualStart;
                        p.PubActualFinish = task.ActualFinish;
                        p.PubDuration = task.Duration;

                        // A task counts as changed when its actual start, actual finish or
                        // duration text differs. For example, a draft actual finish that is set
                        // while the published one is not marks the task as changed.
                        if (p.DraftActualFinish != p.PubActualFinish || p.DraftActualStart != p.PubActualStart || p.DraftDuration != p.PubDuration)
                            p.IsChanged = true;
                        else
                            p.IsChanged = false;

                        // Every entry, changed or not, is stamped with the publishing user and
                        // local time; only changed ones reach the CSV.
                        p.ModifiedBy = CurrentUser;
                        p.ModifiedDate = DateTime.Now;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Error in BuildPublishLog - " +  ex.Message);
            }
            finally
            {
                Logger.EndLog("BuildPublishLog", Convert.ToInt32(sProjectName), "");
            }
        }

        /// <summary>
        /// Builds The CSV File
        /// </summary>
        private static string BuildLogCSVString(List<PublishLogger> plogger, string uPC, bool bHeader)
        {
            var sb = new StringBuilder();

            try
            {

                Logger.BeginLog("BuildLogCSVString", Convert.ToInt32(uPC), "");
                // One call produces either the header line or the data rows, never both;
                // WriteToPublishLogFile asks for each separately.
                if (!bHeader)
                {
                    foreach (PublishLogger p in plogger)
                    {

                        // Only tasks flagged in BuildPublishLog become rows, so an unchanged
                        // schedule yields an empty string.
                        if (p.IsChanged)
                        {
                            sb.Append(p.UPC);
                            sb.Append(",");
                            sb.Append(p.Task);
                            sb.Append(",");
                            // Published values come before draft values in each pair, matching the
                            // "Previous" then "New Published" header columns.
                            sb.Append(p.PubActualStart.ToString());
                            sb.Append(",");
                            sb.Append(p.DraftActualStart.ToString());
                            sb.Append(",");
                            sb.Append(p.PubActualFinish.ToString());
                            sb.Append(",");
                            sb.Append(p.DraftActualFinish.ToString());
                            sb.Append(",");
                            sb.Append(p.PubDuration.ToString());
                            sb.Append(",");
                            sb.Append(p.DraftDuration.ToString());
                            sb.Append(",");
                            sb.Append(p.ModifiedBy);
                            sb.Append(Environment.NewLine);
                        }
                    }
                }
                else
                {

                    // The nine header columns follow the same order as the values appended per row
                    // above.
                    sb.Append("UPC");
                    sb.Append(",");
                    sb.Append("Task");
                    sb.Append(",");
                    sb.Append("Previous Actual Start");
                    sb.Append(",");
                    sb.Append("New Published Actual Start");
                    sb.Append(",");
                    sb.Append("Previous Actual Finish");
                    sb.Append(",");
                    sb.Append("New Published Actual Finish");
                    sb.Append(",");
                    sb.Append("Previous Duration");
                    sb.Append(",");
                    sb.Append("New Published Duration");
                    sb.Append(",");
                    sb.Append("Modified By");
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("BuildCSV" + ex.Message);
            }

            finally
            {
                Logger.EndLog("BuildLogCSVString", Convert.ToInt32(uPC), "");
            }


            return sb.ToString();
        }

        /// <summary>
        /// Saves the *.csv file to a new folder location using the date and project in the filename.
        /// </summary>
        public static void WriteToPublishLogFile(List<PublishLogger> plogger, string UPC)
        {
            try
            {
                Logger.BeginLog("WriteToPublishLogFile", Convert.ToInt32(UPC), "");
                // Logs are grouped in one folder per project under the configured PublishLog root,
                // and the folder is created on first use.
                var dir = new DirectoryInfo(Path.Combine(Variables.PublishLog, UPC));

                // If directory does not exist, create it
                if (!dir.Exists)
                {
                    dir.Create();
                }

                // save CSV file
                if (!System.IO.File.Exists(Path.Combine(dir.FullName, DateTime.Now.ToString("yyyyMMdd") + "_" + UPC + "_PublishLog.csv")))
                {
                   
                    // The header is written only when today's file does not exist yet, so each
                    // day's file starts with one header line.
                    using (var writer = new StreamWriter(Path.Combine(dir.FullName, DateTime.Now.ToString("yyyyMMdd") + "_" + UPC + "_PublishLog.csv"), true))
                    {
                        writer.WriteLine(BuildLogCSVString(plogger, UPC, true));
                        writer.Close();
                    }
                }

                // Rows from each allowed publish are appended to the same daily file named
                // yyyyMMdd_<project>_PublishLog.csv.
                using (var writer = new StreamWriter(Path.Combine(dir.FullName, DateTime.Now.ToString("yyyyMMdd") + "_" + UPC + "_PublishLog.csv"), true))
                {
                    writer.WriteLine(BuildLogCSVString(plogger, UPC, false));
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // A failure writing the log is only logged and never affects the publish decision,
                // because this runs after the decision in finally.
                ErrorLog.LogToExceptionFile("WriteToPublishLog failed - " + ex.Message);
            }


        }

        private bool ActivityCodeRequiresApproval(string sActivityCode, bool bIsTypePEOnly, PwaScheduleInfo draftScheduleInfo)
        {
            // Returns whether the activity code needs revision approval, flagging
            // ExceptionOccurred on draftScheduleInfo when the rule list is missing.
            Logger.BeginLog("ActivityCodeRequiresApproval", "ActivityCode:  " + sActivityCode, string.Empty);

            bool bActivityCodeRequiresApproval = false;

            try
            {
                // For PE-only projects any code ending in "95" needs approval before the
                // configured list is even consulted.
                if (bIsTypePEOnly && sActivityCode.EndsWith("95"))
                {
                    bActivityCodeRequiresApproval = true;
                }
                else
                {
                    // A missing list is treated as a failure, not as "no codes", by marking
                    // ExceptionOccurred.
                    if (Variables.CodesThatRequireApproval != null)
                    {
                        foreach (string sCode in Variables.CodesThatRequireApproval)
                        {
                            // Matching is by suffix, so a list entry "12" matches both "12" and
                            // "112"; the first hit ends the search.
                            if (sActivityCode.EndsWith(sCode))
                            {
                                bActivityCodeRequiresApproval = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        draftScheduleInfo.ExceptionOccurred = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception Caught in:  ActivityCodeRequiresApproval:  sActivityCode: " + sActivityCode + ", bIsTypePEOnly:  " + bIsTypePEOnly.ToString());
                ErrorLog.LogToExceptionFile(ex);

                draftScheduleInfo.ExceptionOccurred = true;
            }
            finally
            {
                Logger.EndLog("ActivityCodeRequiresApproval", "bActivityCodeRequiresApproval:  " + bActivityCodeRequiresApproval.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
            }

            return bActivityCodeRequiresApproval;
        }

        private bool ActivityCodeRequiresStatusApproval(string sActivityCode, PwaScheduleInfo draftScheduleInfo)
        {
            // Works like ActivityCodeRequiresApproval but uses the status-approval list and has no
            // PE-only rule.
            Logger.BeginLog("ActivityCodeRequiresStatusApproval", "sActivityCode" + sActivityCode, string.Empty);

            bool bActivityCodeRequiresStatusApproval = false;

            try
            {
                // As above, a null list marks ExceptionOccurred instead of returning a plain
                // false.
                if (Variables.CodesThatRequireStatusApproval != null)
                {
                    foreach (string sCode in Variables.CodesThatRequireStatusApproval)
                    {
                        if (sActivityCode.EndsWith(sCode))
                        {
                            bActivityCodeRequiresStatusApproval = true;
                            break;
                        }
                    }
                }
                else
                {
                    draftScheduleInfo.ExceptionOccurred = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception Caught in:  ActivityCodeRequiresStatusApproval:  sActivityCode: " + sActivityCode);
                ErrorLog.LogToExceptionFile(ex);

                draftScheduleInfo.ExceptionOccurred = true;
            }
            finally
            {
                Logger.EndLog("ActivityCodeRequiresStatusApproval", "bActivityCodeRequiresStatusApproval:" + bActivityCodeRequiresStatusApproval.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
            }

            return bActivityCodeRequiresStatusApproval;
        }

        private PwaScheduleInfo CheckForBaselineUpdates(PublishedTaskCollection pubTasks, DraftTaskCollection draftTasks, PwaScheduleInfo draftScheduleInfo, string sProjectName)
        {
            Logger.BeginLog("CheckForBaselineUpdates", sProjectName, string.Empty);

            // Baseline-type codes added to RequiresRebaseline here are "RS", "SS", "DA" and "FP";
            // CheckForRevisionUpdates later reads the "SS" entry.
            bool bIsScopingBaselined = false;
            bool bIsDesignBaselined = false;
            bool bIsFinalBaselined = false;
            PoolIPMSchServiceClient poolIpmSchedClient = null;

            try
            {
                bIsScopingBaselined = false;
                bIsDesignBaselined = false;
                bIsFinalBaselined = false;
                poolIpmSchedClient = new PoolIPMSchServiceClient();
                // The scoping baseline state decides between "RS" and "SS" for both the 22 and 70R
                // checks below.
                bIsScopingBaselined = poolIpmSchedClient.IsScopingBaseLined(sProjectName);

              // Tasks are found by substring, so "22-" matches any name containing it, and only
              // the first match on each side is compared. Comparing .Date ignores the time of day.
              if (draftScheduleInfo.ContainsTask22)
                {
                    var bPubTask22Exists = pubTasks.Any(t => t.Name.Contains("22-"));
                    if (bPubTask22Exists)
                    {
                        var pubTask22 = pubTasks.Where(t => t.Name.Contains("22-")).First();
                        var draftTask22 = draftTasks.Where(t => t.Name.Contains("22-")).First();

                        // A changed 22 actual finish asks for "RS" when scoping is already
                        // baselined and "SS" when it is not.
                        if (draftTask22.ActualFinish.Date != pubTask22.ActualFinish.Date)
                        {
                            if (bIsScopingBaselined)
                                draftScheduleInfo.RequiresRebaseline.Add("RS");
                            else
                                draftScheduleInfo.RequiresRebaseline.Add("SS");
                        }
                    }
                }

                // The 70R task applies the same rule, but only for schedules without a 22 task, so
                // the two can never both add a code.
                if (!draftScheduleInfo.ContainsTask22 && draftScheduleInfo.ContainsTask70R)
                {
                    var bPubTask70RExists = pubTasks.Any(t => t.Name.Contains("70R-"));
                    if (bPubTask70RExists)
                    {
                        var pubTask70R = pubTasks.Where(t => t.Name.Contains("70R-")).First();
                        var draftTask70R = draftTasks.Where(t => t.Name.Contains("70R-")).First();

                        if (draftTask70R.ActualFinish.Date != pubTask70R.ActualFinish.Date)
                        {
                            if (bIsScopingBaselined)
                                draftScheduleInfo.RequiresRebaseline.Add("RS");
                            else
                                draftScheduleInfo.RequiresRebaseline.Add("SS");
                        }
                    }
                }

                // The ContainsTask flags come from the draft scan, so the draft-side First below
                // always finds a task; the published side is checked with Any first.
                if (draftScheduleInfo.ContainsTask49)
                {
                    ErrorLog.LogToExceptionFile("draftScheduleInfo.ContainsTask49 is True");
                    var IsPubTasks49Contains = pubTasks.Any(t => t.Name.Contains("49-"));

                    if (IsPubTasks49Contains)
                    {
                        ErrorLog.LogToExceptionFile("pubTasks Contains Task49 is True");
                        var pubTask49 = pubTasks.Where(t => t.Name.Contains("49-")).First();
                        var draftTask49 = draftTasks.Where(t => t.Name.Contains("49-")).First();

                        if (draftTask49.ActualFinish.Date != pubTask49.ActualFinish.Date)
                        {
                            ErrorLog.LogToExceptionFile("draft49Task and pub49Task Finish Dates are not same");
                            // The design-baseline service call is made only when the 49 actual
                            // finish really moved, and "DA" is added only if that baseline does
                            // not exist yet.
                            bIsDesignBaselined = poolIpmSchedClient.IsDesignBaseLined(sProjectName);
                            ErrorLog.LogToExceptionFile("bIsDesignBaselined is : " + bIsDesignBaselined.ToString());

                            if (!bIsDesignBaselined)
                                draftScheduleInfo.RequiresRebaseline.Add("DA");
                        }
                    }
                }

                if (draftScheduleInfo.ContainsTask80)
                {

                    var IsPubTasks80Contains = pubTasks.Any(t => t.Name.Contains("80-"));

                    if (IsPubTasks80Contains)
                    {

                        var pubTask80 = pubTasks.Where(t => t.Name.Contains("80-")).First();
                        var draftTask80 = draftTasks.Where(t => t.Name.Contains("80-")).First();
                        if (draftTask80.ActualFinish.Date != pubTask80.ActualFinish.Date)
                        {
                            ErrorLog.LogToExceptionFile("draft80Task and pub80Task Finish Dates are not same");
                            // The same pattern applies to task 80: a moved actual finish adds "FP"
                            // when no final baseline exists.
                            bIsFinalBaselined = poolIpmSchedClient.IsFinalBaseLined(sProjectName);

                            ErrorLog.LogToExceptionFile("IsFinalBaseLined is : " + bIsFinalBaselined.ToString());

                            if (!bIsFinalBaselined)
                                draftScheduleInfo.RequiresRebaseline.Add("FP");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in CheckForBaselineUpdates for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);

                // An exception marks the scan as failed; the caller then skips the revision checks
                // and OnPublishingRemote cancels with an alert.
                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.ResultsValue = false;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "  CheckForBaselineUpdates:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("CheckForBaselineUpdates", "draftScheduleInfo.ResultsValue " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
                if (poolIpmSchedClient != null)
                    CloseServiceClient(poolIpmSchedClient);
            }

            return draftScheduleInfo;
        }
        private PwaScheduleInfo CheckRUMSTriggerTasks(PublishedTaskCollection pubTasks, DraftTaskCollection draftTasks, PwaScheduleInfo draftScheduleInfo, string sProjectName)
        {
            Logger.BeginLog("CheckRUMSTriggerTasks", sProjectName, string.Empty);

            
            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();
            

            // new DateTime() is DateTime.MinValue, the value sent for any date that did not change
            // or whose task is missing.
            DateTime draftFinish52TDate = new DateTime();
            DateTime draftFinish52Date = new DateTime();
            DateTime draftFinish51TDate = new DateTime();
            DateTime draftFinish51Date = new DateTime();
            Boolean bDraft52TExists;
            Boolean bDraft51TExists;

            Boolean bDraft52Exists;
            Boolean bDraft51Exists;

            try
            {
                if (draftScheduleInfo.ContainsTask52T || draftScheduleInfo.ContainsTask51T)
                {
                    // A task is compared only when both schedules hold it. A task removed from the
                    // draft is skipped here; CheckForRevisionUpdates reports a missing 52 task.
                    bDraft52TExists = pubTasks.Any(t => t.Name.Contains("52T-")) && draftTasks.Any(t => t.Name.Contains("52T-"));

                    bDraft51TExists = pubTasks.Any(t => t.Name.Contains("51T-")) && draftTasks.Any(t => t.Name.Contains("51T-"));


                    if (bDraft51TExists)
                    {

                        var pub51Task = pubTasks.Where(t => t.Name.Contains("51T-")).First();
                        var draft51Task = draftTasks.Where(t => t.Name.Contains("51T-")).First();



                        // A date is captured only when the draft actual finish differs from the
                        // published one; an unchanged task leaves MinValue.
                        if (draft51Task.ActualFinish.Date != pub51Task.ActualFinish.Date)
                        {
                            draftFinish51TDate = draft51Task.ActualFinish.Date;
                        }

                    }

                    if (bDraft52TExists)
                    {

                        var pub52Task = pubTasks.Where(t => t.Name.Contains("52T-")).First();
                        var draft52Task = draftTasks.Where(t => t.Name.Contains("52T-")).First();


                        if (draft52Task.ActualFinish.Date != pub52Task.ActualFinish.Date)
                        {
                            draftFinish52TDate = draft52Task.ActualFinish.Date;
                        }

                    }


                }

                // We need the latest completion 51(T) OR 52(T) - FY2018
                if (draftFinish52TDate > draftFinish51TDate)
                    draftFinish51TDate = draftFinish52TDate;

                // The 51 and 52 pair is handled like the T pair above, producing a second date
                // from whichever finish changed later.
                if (draftScheduleInfo.ContainsTask52 || draftScheduleInfo.ContainsTask51)
                {
                    bDraft52Exists = pubTasks.Any(t => t.Name.Contains("52-")) && draftTasks.Any(t => t.Name.Contains("52-"));

                    bDraft51Exists = pubTasks.Any(t => t.Name.Contains("51-")) && draftTasks.Any(t => t.Name.Contains("51-"));

                    if (bDraft51Exists)
                    {


                        var pub51Task = pubTasks.Where(t => t.Name.Contains("51-")).First();
                        var draft51Task = draftTasks.Where(t => t.Name.Contains("51-")).First();


                        // For example, if 51 moved to day 10 and 52 moved to day 15, the later
                        // day-15 date is the one passed on.
                        if (draft51Task.ActualFinish.Date != pub51Task.ActualFinish.Date)
                        {
                            draftFinish51Date = draft51Task.ActualFinish.Date;
                        }
                    }

                    if (bDraft52Exists)
                    {

                        var pub52Task = pubTasks.Where(t => t.Name.Contains("52-")).First();
                        var draft52Task = draftTasks.Where(t => t.Name.Contains("52-")).First();


                        if (draft52Task.ActualFinish.Date != pub52Task.ActualFinish.Date)
                        {
                            draftFinish52Date = draft52Task.ActualFinish.Date;
                        }
                    }


                }

                // We need the latest completion 51 OR 52 - FY2018
                if (draftFinish52Date > draftFinish51Date)
                    draftFinish51Date  = draftFinish52Date;

                // Setting the SSA1 and SSA2 fields - FY2018
                poolIpmSchedClient.InsertIntoPWARUMS(sProjectName, draftFinish51Date, draftFinish51TDate);


            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in CheckRUMSTriggerTasks for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);

                // Any failure here also sets ResultsValue to false, and this check runs last,
                // after the revision and status checks.
                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.ResultsValue = false;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "  CheckRUMSTriggerTasks:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("CheckRUMSTriggerTasks", "draftScheduleInfo.ResultsValue " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
                CloseServiceClient(poolIpmSchedClient);
            }

            return draftScheduleInfo;
        }
        private PwaScheduleInfo CheckForRevisionUpdates(PublishedTaskCollection pubTasks, DraftTaskCollection draftTasks, PwaScheduleInfo draftScheduleInfo, string sProjectName)
        {
            Logger.BeginLog("CheckForRevisionUpdates", sProjectName, string.Empty);


            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();
       

            try
            {
                // Tasks 12, 52, 80, 81 and 91 are checked for every project; 95 is added only for
                // PE or study-only templates. Matching is by substring, while the draft lookup
                // below uses the ID prefix.
                var pubTasksQ = draftScheduleInfo.PeOrStudyOnlyTemplate
                    ? pubTasks.Where(t => t.Name.Contains("12-") || t.Name.Contains("52-") || t.Name.Contains("80-") || 
                             t.Name.Contains("81-") || t.Name.Contains("91-") || t.Name.Contains("95-"))
                    : pubTasks.Where(t => t.Name.Contains("12-") || t.Name.Contains("52-") || t.Name.Contains("80-") || t.Name.Contains("81-")|| t.Name.Contains("91-"));

                // Count and ElementAt re-run the filter each time, so the loop walks the filtered
                // published tasks in their stored order.
                for (int i = 0; i < pubTasksQ.Count(); i++)
                {
                    var pubTask = pubTasksQ.ElementAt(i);
                    // The ID includes the dash, so "52-Design" yields "52-", which keeps
                    // StartsWith from matching "52A-" or "52T-" in the draft.
                    string sPubTaskId = pubTask.Name.Substring(0, pubTask.Name.IndexOf('-') + 1);
                    bool bDraftTaskExists = draftTasks.Any(t => t.Name.StartsWith(sPubTaskId));

                    if (bDraftTaskExists)
                    {
                        var draftTask = draftTasks.Where(t => t.Name.StartsWith(sPubTaskId)).First();

                        // A task needs approval when its draft scheduled finish differs from its
                        // baseline finish. For a 95 task on a PE/study template the start dates
                        // are compared instead. For example, a 52 task with a baseline finish on
                        // day 10 that is now scheduled to finish on day 12 triggers a revision.
                        if ((draftTask.BaselineFinish.Date != draftTask.ScheduledFinish.Date && !pubTask.Name.Contains("95-")) || (draftScheduleInfo.PeOrStudyOnlyTemplate && pubTask.Name.Contains("95-") && draftTask.BaselineStart.Date != draftTask.ScheduledStart.Date))
                        {
                            ErrorLog.LogToExceptionFile(draftTask.Name);
                            ErrorLog.LogToExceptionFile(draftTask.BaselineFinish.Date.ToString());
                            ErrorLog.LogToExceptionFile(draftTask.ScheduledFinish.Date.ToString());
                            draftScheduleInfo.ChangeRequiresApproval = true;


                            // An "SS" code from CheckForBaselineUpdates forces the scoping type;
                            // this works only because that check runs first.
                            if (draftScheduleInfo.RequiresRebaseline.Contains("SS"))
                            {
                                draftScheduleInfo.BaselineTypeCode = "SS";
                            }
                            else
                            {


                                // The pending-actuals answer is returned as text and compared
                                // against "True" and "False".
                                var sIsActualsQueuePending = poolIpmSchedClient.IsActualsQueuePending(sProjectName);


                                if (sIsActualsQueuePending.Equals(bool.TrueString))
                                {
                                    draftScheduleInfo.BaselineTypeCode = "AU";
                                }
                                else if (sIsActualsQueuePending.Equals(bool.FalseString))
                                {
                                    // "RS" is chosen only when both actual start and actual finish
                                    // match between published and draft; any changed actual makes
                                    // it "AU".
                                    draftScheduleInfo.BaselineTypeCode = pubTask.ActualStart.Date == draftTask.ActualStart.Date &&  pubTask.ActualFinish.Date == draftTask.ActualFinish.Date
                                        ? "RS" : "AU";
                                }
                                else
                                {
                                    // A non-boolean answer marks an exception and leaves
                                    // BaselineTypeCode unset, which makes OnPublishingRemote
                                    // cancel and send an alert.
                                    draftScheduleInfo.ExceptionOccurred = true;
                                    draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "CheckForRevisionUpdates:  ProjectName:  " + sProjectName + ", IsActualsQueuePending failed.";
                                }
                            }
                            // Only the first task needing approval is examined, so a revision
                            // carries one baseline type code.
                            break;
                        }
                    }
                    else
                    {
                        // A published task missing from the draft replaces the message rather than
                        // appending to it, and stops the loop. For "52-" the message names task
                        // "52", and OnPublishingRemote shows this exact text because it contains
                        // the "missing from the Draft Schedule" phrase.
                        draftScheduleInfo.ResultsValue = false;
                        draftScheduleInfo.MessageValue = "CheckForRevisionUpdates failed for Project:  " + sProjectName + " because Task ID:  " + sPubTaskId.Substring(0, sPubTaskId.Length - 1) +
                                   " is missing from the Draft Schedule. Task " + sPubTaskId.Substring(0, sPubTaskId.Length - 1) + " will need to be added back into the schedule to complete the Publishing process.";
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in CheckForRevisionUpdates for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);

                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.ResultsValue = false;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "  CheckForRevisionUpdates:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("CheckForRevisionUpdates", "draftScheduleInfo.ResultsValue:  " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
                CloseServiceClient(poolIpmSchedClient);
            }

            return draftScheduleInfo;
        }
        private PwaScheduleInfo CheckForStatusUpdates(PublishedTaskCollection pubTasks, DraftTaskCollection draftTasks, PwaScheduleInfo draftScheduleInfo, string sProjectName)
        {
            try
            {
                // Status tasks 52A, 80A, 95 and 96 are compared by actual finish rather than by
                // baseline.
                var pubTasksQ = pubTasks.Where(t => t.Name.Contains("52A-") || t.Name.Contains("80A-") || t.Name.Contains("95-") || t.Name.Contains("96-"));
                for (int i = 0; i < pubTasksQ.Count(); i++)
                {
                    var pubTask = pubTasksQ.ElementAt(i);
                    string sPubTaskId = pubTask.Name.Substring(0, pubTask.Name.IndexOf('-') + 1);
                    bool bDraftTaskExists = draftTasks.Any(t => t.Name.StartsWith(sPubTaskId));

                    if (bDraftTaskExists)
                    {
                        var draftTask = draftTasks.Where(t => t.Name.StartsWith(sPubTaskId)).First();

                        // The loop does not stop on a change, so every changed status code is
                        // collected. For example, if 52A and 95 both moved, the list holds "52A"
                        // and "95".
                        if (draftTask.ActualFinish.Date != pubTask.ActualFinish.Date)
                        {
                            draftScheduleInfo.ChangeRequiresStatusApproval = true;
                            // The code excludes the dash, unlike the lookup prefix, so the service
                            // receives "52A" rather than "52A-".
                            var sActivityCode = pubTask.Name.Substring(0, pubTask.Name.IndexOf('-'));
                            draftScheduleInfo.StatusCodesThatRequireApproval.Add(sActivityCode);
                        }
                    }
                    else
                    {
                        // Builds the same missing-task message format as CheckForRevisionUpdates,
                        // so OnPublishingRemote forwards it to the user and the PMO. Codes already
                        // collected stay in the list.
                        draftScheduleInfo.ResultsValue = false;
                        draftScheduleInfo.MessageValue = "CheckForStatusUpdates failed for UPC:  " + sProjectName + " because Task ID:  " + sPubTaskId.Substring(0, sPubTaskId.Length - 1) +
                                   " is missing from the Draft Schedule. Task " + sPubTaskId.Substring(0, sPubTaskId.Length - 1) + " will need to be added back into the schedule to complete the Publishing process.";
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in CheckForStatusUpdates for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);

                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.ResultsValue = false;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "  CheckForStatusUpdates:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("CheckForStatusUpdates", "draftScheduleInfo.ResultsValue:  " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
            }

            return draftScheduleInfo;
        }

        private void CreateRevision(string sProjectName, PwaScheduleInfo draftScheduleInfo, string sCurrentUser, ProjectPrePublishEventArgs e, PoolIPMSchServiceClient poolIpmSchedClient, List<BackupDurationTask> lBackupDurationTasks)
        {
            Logger.BeginLog("CreateRevision", sProjectName, "sCurrentUser" + sCurrentUser);
            try
            {
                // The success message is set first and is overwritten by the error text if any
                // step below fails.
                e.CancelReason = Variables.PublishRevisionCreated.Replace("sProjectName", sProjectName);

                // Sends the scanned draft task list, the user and the chosen baseline type code to
                // the service; only a true ReturnValue continues to the rebaseline and backup
                // steps.
                var IpmSchResults = poolIpmSchedClient.UpdatePhaseDurationDatesPOL(sProjectName, draftScheduleInfo.ProjectTaskInfo, sCurrentUser, draftScheduleInfo.BaselineTypeCode);

                if (IpmSchResults.ReturnValue.Equals(true))
                {
                 

                    // The flag is true when baseline codes were found and false with an empty list
                    // otherwise, so a rebaseline record is written either way.
                    var sCreateOpsBlFlag = draftScheduleInfo.RequiresRebaseline.Count > 0
                            ? poolIpmSchedClient.SetReBaseLineUpdatesRecord(sProjectName, true, draftScheduleInfo.RequiresRebaseline)
                            : poolIpmSchedClient.SetReBaseLineUpdatesRecord(sProjectName, false, draftScheduleInfo.RequiresRebaseline);

                    if (!sCreateOpsBlFlag.Equals(bool.TrueString))
                    {
                        e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                        ErrorLog.LogToExceptionFile("SetReBaseLineUpdatesRecord failed for Project: " + sProjectName + ", Exception message returned:  " + sCreateOpsBlFlag);
                    }

                    //Reset the backup Duration for placeholder tasks
                    string sResults = poolIpmSchedClient.SetBackupDurationTasks(sProjectName, lBackupDurationTasks).ReturnValue.ToString();
                    
                    // A failure here or in the rebaseline step only changes the reason shown; the
                    // revision from the first call is not undone.
                    if (!sResults.Equals(bool.TrueString))
                    {
                        e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                        ErrorLog.LogToExceptionFile("SetBackupDurationTasks failed for Project:  " + sProjectName + ", Exception Message:  " + sResults);
                    }
                }
                else
                {
                    e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                    ErrorLog.LogToExceptionFile("CreateRevision:  UpdatePhaseDurationDates failed for Project:  " + sProjectName + ".  Message:  " + IpmSchResults.ReturnMessage);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in CreateRevision for: " + sProjectName + ", for BaselineTypeCode:  " + draftScheduleInfo.BaselineTypeCode);
                ErrorLog.LogToExceptionFile(ex);
                e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
            }
            finally
            {
                // Set in finally so that success, failure and exception all cancel the publish
                // while the revision waits for approval.
                e.Cancel = true;
                Logger.EndLog("CreateRevision", sProjectName, "e.CancelReason:  " + e.CancelReason);
            }
        }
        private void CreateStatusRevision(string sProjectName, PwaScheduleInfo draftScheduleInfo, ProjectPrePublishEventArgs e, PoolIPMSchServiceClient poolIpmSchedClient)
        {
            Logger.BeginLog("CreateStatusRevision", sProjectName, string.Empty);

            try
            {
                // As in CreateRevision, the success message is set first and replaced on failure.
                e.CancelReason = Variables.PublishStatusRevisionCreated.Replace("sProjectName", sProjectName);

                // One call carries the status codes, whether a normal revision is also needed, the
                // task list and the type code, so both kinds of approval are covered by a single
                // request.
                var IpmSchResults = poolIpmSchedClient.UpdatePoolStatusCode(sProjectName, draftScheduleInfo.StatusCodesThatRequireApproval, draftScheduleInfo.ChangeRequiresApproval, draftScheduleInfo.ProjectTaskInfo, draftScheduleInfo.BaselineTypeCode);

                if (!IpmSchResults.ReturnValue.Equals(true))
                {
                    // When the service reports that a revision already exists in the pool, its own
                    // message is shown; any other failure shows the generic error.
                    e.CancelReason = IpmSchResults.ReturnMessage.Contains(Variables.ExistingRevisionInPoolMessage) ? IpmSchResults.ReturnMessage : Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
                    ErrorLog.LogToExceptionFile("CreateStatusRevision:  UpdatePoolStatusCode failed for Project:  " + sProjectName + ".  Message:  " + IpmSchResults.ReturnMessage);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in CreateStatusRevision for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);
                e.CancelReason = Variables.PublishingErrorOccurred.Replace("sProjectName", sProjectName);
            }
            finally
            {
                // A status change never publishes directly; the publish is always cancelled.
                e.Cancel = true;
                Logger.EndLog("CreateStatusRevision", sProjectName, "e.CancelReason:  " + e.CancelReason);
            }
        }

        private PwaScheduleInfo DoChangesRequireApproval(ProjectContext projContext, PublishedProject pubProject, string sProjectName, List<BackupDurationTask> lBackupDurationTasks, bool bIsScopingComplete)
        {
            Logger.BeginLog("DoChangesRequireApproval", sProjectName, string.Empty);

            // This default object is replaced by the draft scan's result, which builds its own
            // PwaScheduleInfo.
            PwaScheduleInfo draftScheduleInfo = new PwaScheduleInfo();
            DraftTaskCollection draftTasks = null;

            try
            {
                // The draft scan returns the loaded draft tasks through the ref parameter so the
                // published comparison can reuse them without another query.
                draftScheduleInfo = GetDraftProjectScheduleTasks(projContext, sProjectName, lBackupDurationTasks, pubProject, ref draftTasks, bIsScopingComplete);

                // Published tasks are loaded and compared only after a successful draft scan;
                // otherwise the draft scan's failure is returned unchanged.
                if (!draftScheduleInfo.ExceptionOccurred && draftScheduleInfo.ResultsValue.Equals(true))
                {
                    draftScheduleInfo = GetPublishedProjectScheduleTasks(projContext, pubProject, draftTasks, sProjectName, draftScheduleInfo, bIsScopingComplete);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in DoChangesRequireApproval for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);
                draftScheduleInfo.ExceptionOccurred = true;
            }
            finally
            {
                Logger.EndLog("DoChangesRequireApproval", "draftScheduleInfo.ResultsValue:  " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString() + " - " + draftScheduleInfo.HasFutureActuals.ToString());
            }

            return draftScheduleInfo;
        }

        private bool IsPEOnly(string sProjectName)
        {
            bool bIsPEOnly = false;
            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();

            try
            {
                // The PE-only answer decides whether 95 tasks join the revision checks.
                bIsPEOnly = poolIpmSchedClient.IsPEOnly(sProjectName);
            }
            catch (Exception ex)
            {
                // The exception propagates to GetDraftProjectScheduleTasks, whose catch marks the
                // whole scan as failed.
                throw ex;
            }
            finally
            {
                CloseServiceClient(poolIpmSchedClient);
            }

            return bIsPEOnly;
        }

        private PwaScheduleInfo GetDraftProjectScheduleTasks(ProjectContext projContext, string sProjectName, List<BackupDurationTask> lBackupDurationTasks, PublishedProject pubProject, ref DraftTaskCollection draftTasks, bool bIsScopingComplete)
        {
            Logger.BeginLog("GetDraftProjectScheduleTasks", sProjectName, string.Empty);

            PwaScheduleInfo pwaScheduleInfo = new PwaScheduleInfo();
            DraftProject projDraft = null;
            bool PeOrStudyOnlyFlag = false;
            try
            {
                // Resets every flag and list, with ResultsValue false until the scan below
                // completes.
                InitializePwaScheduleInfo(pwaScheduleInfo, sProjectName);

                projDraft = pubProject.Draft;
                projContext.Load(projDraft.Tasks);
                projContext.ExecuteQuery();
                draftTasks = projDraft.Tasks;

                DateTime dtNow = new DateTime();
                // The cutoff is one day after the current local time. For example, at 09:00 a
                // draft actual finish at 08:00 tomorrow is not counted as future, but 10:00
                // tomorrow is.
                dtNow = DateTime.Now.AddDays(1);

                // These presence flags come from the draft only and decide which comparisons
                // CheckForBaselineUpdates and CheckRUMSTriggerTasks attempt.
                pwaScheduleInfo.ContainsTask22 = draftTasks.Any(t => t.Name.Contains("22-"));
                pwaScheduleInfo.ContainsTask70R = draftTasks.Any(t => t.Name.Contains("70R-"));
                pwaScheduleInfo.ContainsTask49X = draftTasks.Any(t => t.Name.Contains("49X-"));
                pwaScheduleInfo.ContainsTask49 = draftTasks.Any(t => t.Name.Contains("49-"));
                pwaScheduleInfo.ContainsTask80 = draftTasks.Any(t => t.Name.Contains("80-"));
                pwaScheduleInfo.ContainsTask51 = draftTasks.Any(t => t.Name.Contains("51-"));
                pwaScheduleInfo.ContainsTask51T = draftTasks.Any(t => t.Name.Contains("51T-"));
                pwaScheduleInfo.ContainsTask52 = draftTasks.Any(t => t.Name.Contains("52-"));
                pwaScheduleInfo.ContainsTask52T = draftTasks.Any(t => t.Name.Contains("52T-"));
                pwaScheduleInfo.PeOrStudyOnlyTemplate = IsPEOnly(sProjectName);

                // Tasks whose names contain "92X" or "94X" may carry future actual dates without
                // failing this check.
                pwaScheduleInfo.HasFutureActuals = draftTasks.Any(t => (t.ActualFinish > dtNow || t.ActualStart > dtNow) && (!t.Name.Contains("92X") && !t.Name.Contains("94X")));
                // Duplicates are names that occur more than once, compared exactly and
                // case-sensitively.
                pwaScheduleInfo.HasDuplicates = draftTasks.GroupBy(x => x.Name).Any(g => g.Count() > 1);
                ErrorLog.LogToExceptionFile(sProjectName + " - has duplicates - " + pwaScheduleInfo.HasDuplicates.ToString());
                foreach (DraftTask task in draftTasks)
                {
                    PwaTaskInfo ptInfo = new PwaTaskInfo();
                    BackupDurationTask backTask = new BackupDurationTask();
                    ptInfo.TaskName = backTask.TaskName = task.Name;
                    // Summary tasks get an empty code; otherwise the text before the first dash is
                    // used, so "52-Design" gives "52". A non-summary name without a dash makes
                    // Substring throw, which fails the whole scan.
                    ptInfo.ActivityCode = task.IsSummary ? string.Empty : task.Name.Substring(0, task.Name.IndexOf('-'));
                    backTask.Duration = task.Duration;

                    PublishLogger _draftpublog = new PublishLogger();
                    //This logic takes care of placeholder tasks Bug Fixes#1,#4,#5
                    if (string.IsNullOrEmpty(task.Duration))
                        ptInfo.Duration = 0;
                  
                    else
                    {
                        // Removes every "d" and comma before parsing, so "1,234d" becomes 1234.
                        // Any other leftover text makes the conversion throw and fails the scan.
                        decimal durationAsDecimal = Convert.ToDecimal(task.Duration.Replace("d", "").Replace(",", "").Trim());
                        // Fractions between 0 and 1 become 1 day; everything else is rounded
                        // half-to-even, so 2.5 becomes 2 and 3.5 becomes 4. An empty duration
                        // above becomes 0.
                        ptInfo.Duration = durationAsDecimal > 0 && durationAsDecimal < 1.0m ? 1 : Convert.ToInt32(Math.Round(durationAsDecimal));
                    }

                    
                    ptInfo.Start = task.Start;
                    ptInfo.Finish = task.Finish;
                    ptInfo.ActualStart = task.ActualStart;
                    ptInfo.ActualFinish = task.ActualFinish;
                    ptInfo.Baseline0Start = task.BaselineStart;
                    ptInfo.Baseline0Finish = task.BaselineFinish;
                    pwaScheduleInfo.ProjectTaskInfo.Add(ptInfo);
                    // Every draft task, including summaries, is added with its raw duration text
                    // for the backup list used by CreateRevision.
                    lBackupDurationTasks.Add(backTask);

                }
                pwaScheduleInfo.ResultsValue = true;
                pwaScheduleInfo.MessageValue = "GetDraftProjectScheduleTasks:  Successful for Project:  " + sProjectName;
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile(ex);
                // On failure the message is replaced, not appended, and ExceptionOccurred makes
                // OnPublishingRemote cancel with an alert.
                pwaScheduleInfo.ExceptionOccurred = true;
                pwaScheduleInfo.ResultsValue = false;
                pwaScheduleInfo.MessageValue = "GetDraftProjectScheduleTasks:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("GetDraftProjectScheduleTasks", "pwaScheduleInfo.ResultsValue:  " + pwaScheduleInfo.ResultsValue.ToString(), "pwaScheduleInfo.ExceptionOccurred:  " + pwaScheduleInfo.ExceptionOccurred.ToString() + " - " + pwaScheduleInfo.HasFutureActuals.ToString());
            }

            return pwaScheduleInfo;
        }

        private PwaScheduleInfo GetPublishedProjectScheduleTasks(ProjectContext projContext, PublishedProject pubProject, DraftTaskCollection draftTasks, string sProjectName, PwaScheduleInfo draftScheduleInfo, bool bIsScopingComplete)
        {
            Logger.BeginLog("GetPublishedProjectScheduleTasks", sProjectName, string.Empty);

            try
            {
                // Starts from true so the checks below can mark failure by setting it to false.
                draftScheduleInfo.ResultsValue = true;
                projContext.Load(pubProject.Tasks);
                projContext.ExecuteQuery();

                // Must run before CheckForRevisionUpdates, which reads the "SS" code this check
                // may add to RequiresRebaseline.
                draftScheduleInfo = CheckForBaselineUpdates(pubProject.Tasks, draftTasks, draftScheduleInfo, sProjectName);
                // Its outcome is read from the Validate95 flag by OnPublishingRemote; only an
                // exception here sets ResultsValue to false and skips the revision checks.
                draftScheduleInfo = Validate95(pubProject.Tasks, draftTasks, draftScheduleInfo, sProjectName);

                
                // Revision checks run only if the earlier checks succeeded, and status checks only
                // if the revision check found no missing task.
                if (draftScheduleInfo.ResultsValue)
                {
                    draftScheduleInfo = CheckForRevisionUpdates(pubProject.Tasks, draftTasks, draftScheduleInfo, sProjectName);

                    if (draftScheduleInfo.ResultsValue)
                        draftScheduleInfo = CheckForStatusUpdates(pubProject.Tasks, draftTasks, draftScheduleInfo, sProjectName);
                }
                
                // The RUMS dates are sent to the service on every call, even when an earlier check
                // failed.
                draftScheduleInfo = CheckRUMSTriggerTasks(pubProject.Tasks, draftTasks, draftScheduleInfo, sProjectName);
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in GetPublishedProjectScheduleTasks for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);
                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.ResultsValue = false;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "  GetPublishedProjectScheduleTasks:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("GetPublishedProjectScheduleTasks", "draftScheduleInfo.ResultsValue:  " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
            }

            return draftScheduleInfo;
        }

        private PwaScheduleInfo Validate95(PublishedTaskCollection pubTasks, DraftTaskCollection draftTasks, PwaScheduleInfo draftScheduleInfo, string sProjectName)
        {
            Logger.BeginLog("Validate95", sProjectName, string.Empty);

            bool bTask95exist = false;
            bool bPub95StartPublished = true;
            bool bDraft95EndUnPublished = true;
           
            
            try
            {
                bTask95exist = false;
                bPub95StartPublished = true;
                bDraft95EndUnPublished = true;

                // Without a published 95 task the flag keeps its initial passing value.
                bTask95exist = pubTasks.Any(t => t.Name.Contains("95-"));

                ErrorLog.LogToExceptionFile("Validate95 - " + sProjectName + " - bTask95exist - " + bTask95exist.ToString());

                if (bTask95exist)
                {
  
                   // Not null, because Any has just confirmed that a match exists; its actual
                   // start is logged for tracing.
                   var pubTask95 = pubTasks.FirstOrDefault(t => t.Name.Contains("95-"));
                   ErrorLog.LogToExceptionFile(pubTask95.ActualStart.ToString());

                    // An actual date equal to DateTime.MinValue counts as not entered.
                    bPub95StartPublished = pubTasks.Any(t => t.Name.Contains("95-") && t.ActualStart != DateTime.MinValue);
                    ErrorLog.LogToExceptionFile("Validate95 - " + sProjectName + " - bPub95StartPublished - " + bPub95StartPublished.ToString());
                    // True when any draft 95 task has an actual finish entered.
                    bDraft95EndUnPublished = draftTasks.Any(t => t.Name.Contains("95-") && t.ActualFinish != DateTime.MinValue);

                    ErrorLog.LogToExceptionFile("Validate95 - " + sProjectName + " - bDraft95EndUnPublished - " + bDraft95EndUnPublished.ToString());

                   // This reduces to "published 95 has an actual start, or draft 95 has no actual
                   // finish". It is false only when the draft finishes a 95 task whose published
                   // copy never started. With no 95 task the flag keeps the passing value that
                   // InitializePwaScheduleInfo sets.
                   draftScheduleInfo.Validate95 =  bPub95StartPublished || !(!bPub95StartPublished & bDraft95EndUnPublished);
                    ErrorLog.LogToExceptionFile("Validate95 - " + sProjectName + " -  draftScheduleInfo.Validate95 - " + draftScheduleInfo.Validate95.ToString());
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in Validate95 for: " + sProjectName);
                ErrorLog.LogToExceptionFile(ex);

                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.ResultsValue = false;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "  Validate95:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("Validate95", "draftScheduleInfo.ResultsValue " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
            }

            return draftScheduleInfo;
        }

        private PwaTaskInfo GetMatchingDraftTask(string sPubTaskName, PwaScheduleInfo draftScheduleInfo)
        {
            Logger.BeginLog("GetMatchingDraftTask", "sPubTaskName" + sPubTaskName, string.Empty);

            // When no draft entry has exactly this name, the new empty object is returned; callers
            // read a null TaskName as "no match".
            PwaTaskInfo pwaTaskInfo = new PwaTaskInfo();
            try
            {
                // The match uses the full task name, not the activity code prefix.
                bool bMatchingTaskFound = draftScheduleInfo.ProjectTaskInfo.Any(t => t.TaskName.Equals(sPubTaskName));

                if (bMatchingTaskFound)
                {
                    pwaTaskInfo = draftScheduleInfo.ProjectTaskInfo.Where(t => t.TaskName.Equals(sPubTaskName)).First();
                }

            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in GetMatchingDraftTask for Published Task: " + sPubTaskName);
                ErrorLog.LogToExceptionFile(ex);
                
                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.ResultsValue = false;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "  GetMatchingDraftTask:  " + ex.Message;
            }
            finally
            {
                Logger.EndLog("GetMatchingDraftTask", "draftScheduleInfo.ResultsValue:  " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred:  " + draftScheduleInfo.ExceptionOccurred.ToString());
            }

            return pwaTaskInfo;
        }

        private Dictionary<string, string> GetScopingActivities()
        {
            Dictionary<string, string> dicScopingTasks = new Dictionary<string, string>();

            try
            {
                // Codes come from one comma-separated setting and are not trimmed, so spaces after
                // commas stay part of each key.
                string[] sScopingTaskActivityCodes = Variables.ScopingActivityCodes.Split(',');
                foreach (string sActivityCode in sScopingTaskActivityCodes)
                {
                    // A code listed twice makes Add throw; the catch logs it and returns the
                    // entries added before the duplicate.
                    dicScopingTasks.Add(sActivityCode, sActivityCode);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in:  GetScopingActivities.\n");
                ErrorLog.LogToExceptionFile(ex);
            }

            return dicScopingTasks;
        }

        private void InitializePwaScheduleInfo(PwaScheduleInfo pwaScheduleInfo, string sProjectName)
        {
            pwaScheduleInfo.ChangeRequiresApproval = false;
            pwaScheduleInfo.ChangeRequiresStatusApproval = false;
            // Validate95 starts true so that schedules without a 95 task pass.
            pwaScheduleInfo.Validate95 = true;
            pwaScheduleInfo.ExceptionOccurred = false;
            // ResultsValue stays false until a scan explicitly succeeds, so a scan that stops
            // early is treated as failed.
            pwaScheduleInfo.ResultsValue = false;
            pwaScheduleInfo.MessageValue = string.Empty;
            pwaScheduleInfo.ProjectTaskInfo = new List<PwaTaskInfo>();
            pwaScheduleInfo.StatusCodesThatRequireApproval = new List<string>();
            pwaScheduleInfo.RequiresRebaseline = new List<string>();
        }

        private static string LoadCustomFields(ProjectContext projContext, ref PublishedProject pubProject, string sProjectName, ref bool bIsDistrictProjectCloseoutComplete, ref bool bIsScopingComplete, ref string sWorkflowStatus)
        {
            Logger.BeginLog("LoadCustomFields", sProjectName, string.Empty);
            // Success is signalled by the text "True"; any other value is an error message for the
            // caller to log.
            string bResults = bool.TrueString;
           

            try
            {
                var pubProjs = projContext.LoadQuery(projContext.Projects.Where(p => p.Name == sProjectName));
                projContext.ExecuteQuery();
                if (pubProjs.Count() > 0)
                {
                    // Loading with IncludeCustomFields makes the project's custom field values
                    // readable through the indexer below, and the project is returned to the
                    // caller through the ref parameter.
                    pubProject = pubProjs.First().IncludeCustomFields;
                    projContext.Load(pubProject);
                    projContext.ExecuteQuery();

                    // Only the three custom fields needed for the decision are fetched, matched by
                    // their display names.
                    var lCustomFields = projContext.LoadQuery(pubProject.CustomFields.
                        Where(cf => cf.Name == Variables.InternalIsTask22Baselined || cf.Name == Variables.InternalIsDistrictProjectCloseoutComplete || cf.Name == Variables.InternalWorkflowStatus));
                    projContext.ExecuteQuery();

                    if (lCustomFields.Count() > 0)
                    {
                        bool bIsCloseoutFound = false;
                        bool bIsScopingFound = false;
                        bool bWorkStatusFound = false;

                        foreach (CustomField custField in lCustomFields)
                        {
                            // The value is read by internal name and converted to text; a null
                            // value makes ToString throw and the catch returns an exception
                            // message.
                            string sFieldValue = pubProject[custField.InternalName].ToString();

                            if (custField.Name.Equals(Variables.InternalIsDistrictProjectCloseoutComplete))
                            {
                                // Any casing of "true" counts as true; any other text counts as
                                // false.
                                bIsDistrictProjectCloseoutComplete = sFieldValue.ToUpper().Equals("TRUE") ? true : false;
                                bIsCloseoutFound = true;
                            }
                            else if (custField.Name.Equals(Variables.InternalIsTask22Baselined))
                            {
                                // The field named by InternalIsTask22Baselined supplies the
                                // scoping-complete flag used in the comparisons.
                                bIsScopingComplete = sFieldValue.ToUpper().Equals("TRUE") ? true : false;
                                bIsScopingFound = true;
                            }
                            else if (custField.Name.Equals(Variables.InternalWorkflowStatus))
                            {
                                sWorkflowStatus = sFieldValue;
                                bWorkStatusFound = true;
                            }

                            
                        }

                        // The closeout field is required only when its validation setting is
                        // enabled.
                        if (Variables.EnabledDistrictProjectCloseoutCompleteVlidation && !bIsCloseoutFound)
                        {
                            bResults = "LoadCustomFields for Project: " + sProjectName + ", no customfield found that matches:  " + Variables.InternalIsDistrictProjectCloseoutComplete;
                        }

                        if (!bIsScopingFound)
                        {
                            bResults = "LoadCustomFields for Project: " + sProjectName + ", no customfield found that matches:  " + Variables.InternalIsTask22Baselined;
                        }

                        // Later missing-field checks overwrite earlier messages, so when several
                        // fields are missing only the last one, workflow status, is reported.
                        if (!bWorkStatusFound)
                        {
                            bResults = "LoadCustomFields for Project: " + sProjectName + ", no customfield found that matches:  " + Variables.InternalWorkflowStatus;
                        }
                    }
                    else
                    {
                        bResults = "LoadCustomFields: Project:  " + sProjectName + ", no custom fields found that match " + Variables.InternalIsDistrictProjectCloseoutComplete + " or " + Variables.InternalIsTask22Baselined + "or " + Variables.InternalWorkflowStatus;
                    }
                }
                else
                {
                    bResults = "LoadCustomFields: No project found that matches Project:  " + sProjectName;
                }
            }
            catch (Exception ex)
            {
                bResults = "Exception caught in:  LoadCustomFields for Project:  " + sProjectName + ", Exception Message:  " + ex.Message;
            }
            finally
            {
                if (!bResults.Equals(bool.TrueString))
                {
                    ErrorLog.LogToExceptionFile(bResults);
                }

                Logger.EndLog("LoadCustomFields", sProjectName, string.Empty);
            }

            return bResults;
        }

        private string SetRequiredBaselines(string sProjectName, List<string> lBaselineTypeCodes)
        {
            Logger.BeginLog("SetRequiredBaselines", sProjectName, "lBaselineTypeCodes.Count" + lBaselineTypeCodes.Count.ToString());
            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();
            // Stays null for an empty list, and null never equals "True", so callers treat it as a
            // failure; OnPublishingRemote calls this only when codes exist.
            string sResults = null;
            
                
            try
            {
                foreach (string sBaselineTypeCode in lBaselineTypeCodes)
                {
                    // Each code is written as its own baseline record in list order.
                    sResults = poolIpmSchedClient.SetBaselineDataRecord(sProjectName, sBaselineTypeCode);
                    if (sResults != bool.TrueString)
                    {
                        // Returns at the first failing code after running finally. Records written
                        // before it stay, and later codes are not attempted; for example, with
                        // "RS" then "DA", a failed "RS" means "DA" is never sent.
                        return sResults;
                    }
                }

            }
            catch (Exception ex)
            {
                sResults = "Exception caught in SetRequiredBaselines for Project:  " + sProjectName + ", exception Message:  " + ex.Message;
                ErrorLog.LogToExceptionFile(sResults);
            }
            finally
            {
                Logger.EndLog("SetRequiredBaselines", "Results:  " + sResults, string.Empty);
                CloseServiceClient(poolIpmSchedClient);
            }

            return sResults;
        }

        private string UpdateActualsQueue(string sProjectName, bool bCancel, string sCancelReason)
        {
            Logger.BeginLog("UpdateActualsQueue", sProjectName, "bCancel:  " + bCancel.ToString() + ", sCancelReason:  " + sCancelReason);
            string sResults = string.Empty;
            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();
            try
            {
                // Same three-way text result. "True" updates the pending record, "False" means
                // there is nothing to update, and any other text is returned as a failure message.
                sResults = poolIpmSchedClient.IsActualsQueuePending(sProjectName);

                if (sResults.Equals(bool.TrueString))
                {
                    // The record receives the final cancel state and reason, so a cancelled
                    // publish is recorded as well as a successful one.
                    sResults = poolIpmSchedClient.UpdatePendingActualsQueueRecord(sProjectName, bCancel, sCancelReason);
                }
                else if (sResults.Equals(bool.FalseString))
                {
                    // No pending record counts as success, so the caller does not cancel.
                    sResults = bool.TrueString;
                }
            }
            catch (Exception ex)
            {
                sResults = "Exception caught in UpdateActualsQueue for Project:  " + sProjectName + ", exception Message:  " + ex.Message;
                ErrorLog.LogToExceptionFile(sResults);
            }
            finally
            {
                Logger.EndLog("UpdateActualsQueue", "Results:  " + sResults, string.Empty);
                CloseServiceClient(poolIpmSchedClient);
            }

            return sResults;
        }

        private void UpdateDraftScheduleForCodesThatRequireApproval(string sProjectName, string sActivityCode, PwaScheduleInfo draftScheduleInfo, PublishedTask task, bool bIsScopingComplete)
        {
            Logger.BeginLog("UpdateDraftScheduleForCodesThatRequireApproval", sProjectName, "sActivityCode:  " + sActivityCode);
            PoolIPMSchServiceClient poolIpmSchedClient = new PoolIPMSchServiceClient();
            try
            {
                // Looks up the scanned draft entry by exact name; an empty result is reported
                // through ExceptionOccurred in the else branch.
                PwaTaskInfo currentDraftTask = GetMatchingDraftTask(task.Name, draftScheduleInfo);

                if (currentDraftTask.TaskName != null)
                {
                    // The draft dates are cast to DateTime, so a missing value throws and ends in
                    // the catch.
                    DateTime dtDraftStart = (DateTime)currentDraftTask.Start;
                    DateTime dtDraftFinish = (DateTime)currentDraftTask.Finish;
                    DateTime dtDraftActualStart = (DateTime)currentDraftTask.ActualStart;
                    DateTime dtDraftActualFinish = (DateTime)currentDraftTask.ActualFinish;

                    // While scoping is not complete, a changed 22 actual finish always asks for an
                    // "SS" rebaseline. It also requires approval under "SS" only when the planned
                    // start or finish moved.
                    if (sActivityCode.EndsWith("22") && !bIsScopingComplete && dtDraftActualFinish.Date != task.ActualFinish.Date)
                    {
                        draftScheduleInfo.RequiresRebaseline.Add("SS");

                        if (dtDraftStart.Date != task.Start.Date || dtDraftFinish.Date != task.Finish.Date)
                        {
                            draftScheduleInfo.BaselineTypeCode = "SS";
                            draftScheduleInfo.ChangeRequiresApproval = true;
                        }
                    }
                    else if (bIsScopingComplete || !draftScheduleInfo.ContainsTask22)
                    {
                        // Once scoping is complete, or when there is no 22 task, draft planned
                        // dates are compared with the published baselines: start for 12, start or
                        // finish for 52, and finish for 80, 81 and 91.
                        if (((sActivityCode.EndsWith("12") && dtDraftStart.Date != task.BaselineStart.Date)
                            || (sActivityCode.EndsWith("52") && (dtDraftStart.Date != task.BaselineStart.Date || dtDraftFinish.Date != task.BaselineFinish.Date)) 
                            || ((sActivityCode.EndsWith("80") || sActivityCode.EndsWith("81") || sActivityCode.EndsWith("91")) && dtDraftFinish.Date != task.BaselineFinish.Date)))
                        {
                            draftScheduleInfo.ChangeRequiresApproval = true;
                            // Uses the same type-code rule as CheckForRevisionUpdates: a pending
                            // actuals queue or changed actuals give "AU", unchanged actuals give
                            // "RS", and a non-boolean answer flags an exception.
                            var sIsActualsQueuePending = poolIpmSchedClient.IsActualsQueuePending(sProjectName);

                            if (sIsActualsQueuePending.Equals(bool.TrueString))
                            {
                                draftScheduleInfo.BaselineTypeCode = "AU";
                            }
                            else if (sIsActualsQueuePending.Equals(bool.FalseString))
                            {
                                draftScheduleInfo.BaselineTypeCode = task.ActualStart.Date == dtDraftActualStart.Date && task.ActualFinish.Date == dtDraftActualFinish.Date
                                    ? "RS" : "AU";
                            }
                            else
                            {
                                draftScheduleInfo.ExceptionOccurred = true;
                                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "UpdateDraftScheduleForCodesThatRequireApproval:  ProjectName:  " + sProjectName + ", IsActualsQueuePending failed.";
                            }
                        }
                    }

                    // The 49 and 80 checks run regardless of which branch above was taken, adding
                    // "DA" or "FP" when the actual finish moved and that baseline is not set yet.
                    if (sActivityCode.EndsWith("49"))
                    {
                        if (dtDraftActualFinish.Date != task.ActualFinish.Date)
                        {
                            var bIsDesignBaselined = poolIpmSchedClient.IsDesignBaseLined(sProjectName);
                            if (!bIsDesignBaselined)
                                draftScheduleInfo.RequiresRebaseline.Add("DA");
                        }
                    }

                    if (sActivityCode.EndsWith("80"))
                    {
                        if (dtDraftActualFinish.Date != task.ActualFinish.Date)
                        {
                            var bIsFinalBaselined = poolIpmSchedClient.IsFinalBaseLined(sProjectName);
                            if (!bIsFinalBaselined)
                                draftScheduleInfo.RequiresRebaseline.Add("FP");
                        }
                    }
                }
                else
                {
                    // No matching draft entry is treated as an error, not as "no change".
                    draftScheduleInfo.ExceptionOccurred = true;
                    draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "Error Occurred in UpdateDraftScheduleForCodesThatRequireApproval:  ProjectName:  " + sProjectName + ", Activity Code:  " + sActivityCode + ", GetMatchingTask returned empty class.";
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in:  UpdateDraftScheduleForCodesThatRequireApproval");
                ErrorLog.LogToExceptionFile(ex);
                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "Exception Occurred in UpdateDraftScheduleForCodesThatRequireApproval:  ProjectName:  " + sProjectName + ", Exception Message:  " + ex.Message;
            }
            finally
            {
                // ResultsValue is recomputed from ExceptionOccurred alone, so a false value set
                // earlier becomes true again if no exception was ever flagged.
                draftScheduleInfo.ResultsValue = draftScheduleInfo.ExceptionOccurred ? false : true;
                Logger.EndLog("UpdateDraftScheduleForCodesThatRequireApproval", "draftScheduleInfo.Results:  " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred" + draftScheduleInfo.ExceptionOccurred.ToString());
                CloseServiceClient(poolIpmSchedClient);
            }
        }

        private void UpdateDraftScheduleCodesThatRequireStatusApproval(string sProjectName, string sActivityCode, PwaScheduleInfo draftScheduleInfo, PublishedTask task)
        {
            Logger.BeginLog("UpdateDraftScheduleCodesThatRequireStatusApproval", sProjectName, "sActivityCode:  " + sActivityCode);
            try
            {
                // Uses the same exact-name lookup as the approval variant above.
                PwaTaskInfo currentDraftTask = GetMatchingDraftTask(task.Name, draftScheduleInfo);

                if (currentDraftTask.TaskName != null)
                {
                    DateTime dtDraftActualFinish = (DateTime)currentDraftTask.ActualFinish;
                    // Only the actual finish is compared; a change marks status approval and
                    // records the code passed in by the caller.
                    if (dtDraftActualFinish.Date != task.ActualFinish.Date)
                    {
                        draftScheduleInfo.ChangeRequiresStatusApproval = true;
                        draftScheduleInfo.StatusCodesThatRequireApproval.Add(sActivityCode);
                        
                    }
                }
                else
                {
                    draftScheduleInfo.ExceptionOccurred = true;
                    draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "Error Occurred in UpdateDraftScheduleForCodesThatRequireApproval:  ProjectName:  " + sProjectName + ", GetMatchingTask returned empty class for Activity Code:  " + sActivityCode;
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Exception caught in:  UpdateDraftScheduleForCodesThatRequireApproval");
                ErrorLog.LogToExceptionFile(ex);
                draftScheduleInfo.ExceptionOccurred = true;
                draftScheduleInfo.MessageValue = draftScheduleInfo.MessageValue + "Exception Occurred in UpdateDraftScheduleForCodesThatRequireApproval:  ProjectName:  " + sProjectName + ", Activity Code:  " + sActivityCode + ", Exception Message:  " + ex.Message;
            }
            finally
            {
                // As in the approval variant, the result is derived only from ExceptionOccurred.
                draftScheduleInfo.ResultsValue = draftScheduleInfo.ExceptionOccurred ? false : true;
                Logger.EndLog("UpdateDraftScheduleForCodesThatRequireApproval", "draftScheduleInfo.Results:  " + draftScheduleInfo.ResultsValue.ToString(), "draftScheduleInfo.ExceptionOccurred" + draftScheduleInfo.ExceptionOccurred.ToString());
            }
        }
    }
}
