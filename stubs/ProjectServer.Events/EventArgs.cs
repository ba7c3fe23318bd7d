// Replacement for Project Server's event argument types that the receivers name but do not read:
// empty classes, so that the receivers' signatures compile.
using System;

namespace Microsoft.Office.Project.Server.Events
{
    /// <summary>
    /// This class is empty here, unlike Project Server's ProjectPostPublishEventArgs, which carries
    /// the published project's id and name.
    /// </summary>
    public class ProjectPostPublishEventArgs : EventArgs { }
    public class ReportingPostCommittedSolutionDecisionChangedEventArgs : EventArgs { }
    public class ReportingPostCustomFieldChangedEventArgs : EventArgs { }
    public class ReportingPostCustomFieldCreatedEventArgs : EventArgs { }
    public class ReportingPostCustomFieldDeletedEventArgs : EventArgs { }
    public class ReportingPostEnterpriseProjectTypeChangedEventArgs : EventArgs { }
    public class ReportingPostFiscalPeriodChangedEventArgs : EventArgs { }
    public class ReportingPostFiscalPeriodDeletedEventArgs : EventArgs { }
    public class ReportingPostLookupTableChangedEventArgs : EventArgs { }
    public class ReportingPostLookupTableCreatedEventArgs : EventArgs { }
    public class ReportingPostLookupTableDeletedEventArgs : EventArgs { }
    public class ReportingPostProjectCreatedEventArgs : EventArgs { }
    public class ReportingPostProjectDeletedEventArgs : EventArgs { }
    public class ReportingPostProjectWorkflowInformationChangedEventArgs : EventArgs { }
    public class ReportingPostProjectWorkspaceChangedEventArgs : EventArgs { }
    public class ReportingPostProjectWorkspaceCreatedEventArgs : EventArgs { }
    public class ReportingPostProjectWorkspaceDeletedEventArgs : EventArgs { }
    public class ReportingPostResourceCapacitiesChangedEventArgs : EventArgs { }
    public class ReportingPostResourceCapacityTimeRangeChangedEventArgs : EventArgs { }
    public class ReportingPostResourceChangedEventArgs : EventArgs { }
    public class ReportingPostResourceCreatedEventArgs : EventArgs { }
    public class ReportingPostResourceDeletedEventArgs : EventArgs { }
    public class ReportingPostTimesheetAdjustedEventArgs : EventArgs { }
    public class ReportingPostTimesheetClassChangedEventArgs : EventArgs { }
    public class ReportingPostTimesheetDeletedEventArgs : EventArgs { }
    public class ReportingPostTimesheetPeriodChangedEventArgs : EventArgs { }
    public class ReportingPostTimesheetPeriodCreatedEventArgs : EventArgs { }
    public class ReportingPostTimesheetPeriodDeletedEventArgs : EventArgs { }
    public class ReportingPostTimesheetProjectAggregatedEventArgs : EventArgs { }
    public class ReportingPostTimesheetSavedEventArgs : EventArgs { }
    public class ReportingPostTimesheetStatusChangedEventArgs : EventArgs { }
    public class ReportingPostUserViewChangedEventArgs : EventArgs { }
    public class ReportingPostWorkflowPhaseChangedEventArgs : EventArgs { }
    public class ReportingPostWorkflowStageChangedEventArgs : EventArgs { }
}
