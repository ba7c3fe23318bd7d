using System;
using System.Linq;
using RALDEVEX.PWAUtility;
using Microsoft.ProjectServer.Client;
using Microsoft.SharePoint.Client;

namespace RALDEVEX.OnPublishingValidation
{
    public partial class PublishingEvents
    {
        /// <summary>
        /// Method to verify if the Schedule has tasks with more than one resource assigned
        /// </summary>
        private bool HasMultiResource(string sProjectName, ProjectContext projContext)
        {
            bool bHasMultiResource = false;

            try
            {
                Logger.BeginLog("HasMultiResource", sProjectName, bHasMultiResource.ToString());

                PublishedProject pubProject = GetProjectByName(sProjectName, projContext);
                if (pubProject != null)
                {
                    DraftTaskCollection draftTasks = pubProject.Draft.Tasks;
                    projContext.Load(draftTasks, tasks => tasks.Include(t => t.Name, t => t.Assignments));
                    projContext.ExecuteQuery();

                    // Each task with several resources is logged so a scheduler can locate it.
                    foreach (DraftTask d in draftTasks)
                    {
                        if (d.Assignments.Count() > 1)
                        {
                            ErrorLog.LogToExceptionFile(d.Name);
                            bHasMultiResource = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.LogToExceptionFile("Error in HasMultiResource - " + ex.Message);
                // A check that could not run cancels the publish in OnPublishingRemote.
                throw;
            }
            finally
            {
                Logger.EndLog("HasMultiResource", sProjectName, bHasMultiResource.ToString());
            }

            return bHasMultiResource;
        }
    }
}
