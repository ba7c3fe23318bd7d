// Replacement for Project Server's event-receiver types (the host ships them; no registry serves
// them). Only the members that the receivers and the example call are here.
using System;
using Microsoft.Office.Project.Server.Library;

namespace Microsoft.Office.Project.Server.Events
{
    /// <summary>Project events that the host hands to a remote receiver.</summary>
    public interface IProjectEventReceiverRemote
    {
        ProjectPrePublishEventArgs OnPublishingRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ProjectPrePublishEventArgs e);
        void OnPublishedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ProjectPostPublishEventArgs e);
    }

    /// <summary>Reporting events that the host hands to a remote receiver.</summary>
    public interface IReportingEventReceiverRemote
    {
        void OnProjectChangedRemote(PSContextInfo contextInfo, Guid eventHandlerUid, ReportingPostProjectChangedEventArgs e);
    }

    public class ProjectPrePublishEventArgs : EventArgs
    {
        public string ProjectName { get; set; }
        public bool Cancel { get; set; }
        public string CancelReason { get; set; }
    }

    public class ReportingPostProjectChangedEventArgs : EventArgs
    {
        public Guid ProjectGuid { get; set; }
    }
}

namespace Microsoft.Office.Project.Server.Library
{
    /// <summary>Who raised the event.</summary>
    public class PSContextInfo
    {
        public string UserName { get; set; }
    }
}
