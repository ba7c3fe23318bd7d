// Replacement for the Project Server client object model (Microsoft.ProjectServer.Client), which
// no registry here serves. Only the members that the receivers call, filled from the JSON of the
// PWA site's projects; a date that the data leaves out reads as DateTime.MinValue.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint.Client;
using Newtonsoft.Json.Linq;

namespace Microsoft.ProjectServer.Client
{
    public class ProjectContext : ClientContext
    {
        public ProjectContext(string webFullUrl) : base(webFullUrl)
        {
            Projects = new ProjectCollection();
        }

        public ProjectCollection Projects { get; private set; }

        protected override void Fill(JObject data)
        {
            Projects.Fill(data["Projects"]);
        }
    }

    public class ProjectCollection : ClientObjectCollection<PublishedProject>
    {
        private readonly List<PublishedProject> lRequested = new List<PublishedProject>();

        /// <summary>The project is filled by ExecuteQuery, which throws when the site has none with this id.</summary>
        public PublishedProject GetByGuid(Guid uid)
        {
            PublishedProject project = Items.FirstOrDefault(p => p.Id == uid);
            if (project == null)
            {
                project = new PublishedProject { Id = uid };
                lRequested.Add(project);
            }
            return project;
        }

        internal void Fill(JToken data)
        {
            List<PublishedProject> lProjects = new List<PublishedProject>();
            foreach (JObject j in data)
            {
                Guid uid = (Guid)j["Id"];
                PublishedProject project = Items.Concat(lRequested).FirstOrDefault(p => p.Id == uid) ?? new PublishedProject { Id = uid };
                project.Fill(j);
                lProjects.Add(project);
            }
            Items = lProjects;

            PublishedProject missing = lRequested.FirstOrDefault(p => !lProjects.Contains(p));
            lRequested.Clear();
            if (missing != null)
                throw new InvalidOperationException("No project with id " + missing.Id + " was found.");
        }
    }

    public class PublishedProject
    {
        private JObject oFieldValues;

        public PublishedProject()
        {
            Draft = new DraftProject();
            Tasks = new PublishedTaskCollection();
            CustomFields = new ClientObjectCollection<CustomField>();
            EnterpriseProjectType = new EnterpriseProjectType();
        }

        public Guid Id { get; internal set; }
        /// <summary>
        /// In this stub the name reads null until ExecuteQuery fills the project. The real client
        /// object model throws PropertyOrFieldNotInitializedException when an unloaded property is
        /// read.
        /// </summary>
        public string Name { get; private set; }
        /// <summary>The project itself: its custom field values are always filled.</summary>
        public PublishedProject IncludeCustomFields { get { return this; } }
        public DraftProject Draft { get; private set; }
        public PublishedTaskCollection Tasks { get; private set; }
        public ClientObjectCollection<CustomField> CustomFields { get; private set; }
        public EnterpriseProjectType EnterpriseProjectType { get; private set; }

        /// <summary>The value of a custom field by its internal name; null when the project has none.</summary>
        public object this[string fieldName]
        {
            get
            {
                JToken value = oFieldValues == null ? null : oFieldValues[fieldName];
                return value == null ? null : ((JValue)value).Value;
            }
        }

        internal void Fill(JObject j)
        {
            Name = (string)j["Name"];
            oFieldValues = j["CustomFieldValues"] as JObject;
            EnterpriseProjectType.Description = (string)j.SelectToken("EnterpriseProjectType.Description");
            CustomFields.Fill(j["CustomFields"], c => new CustomField { Name = (string)c["Name"], InternalName = (string)c["InternalName"] });
            Tasks.Fill(j["Tasks"], t => new PublishedTask((JObject)t));
            Draft.Tasks.Fill(j.SelectToken("Draft.Tasks"), t => new DraftTask((JObject)t));
        }
    }

    public class DraftProject
    {
        public DraftProject() { Tasks = new DraftTaskCollection(); }
        public DraftTaskCollection Tasks { get; private set; }
    }

    public class EnterpriseProjectType
    {
        public string Description { get; internal set; }
    }

    public class CustomField
    {
        public string Name { get; internal set; }
        public string InternalName { get; internal set; }
    }

    public class Task
    {
        internal Task(JObject j)
        {
            Name = (string)j["Name"];
            IsManual = (bool?)j["IsManual"] ?? false;
            IsSummary = (bool?)j["IsSummary"] ?? false;
            Duration = (string)j["Duration"];
            Start = Date(j, "Start");
            Finish = Date(j, "Finish");
            ActualStart = Date(j, "ActualStart");
            ActualFinish = Date(j, "ActualFinish");
            BaselineStart = Date(j, "BaselineStart");
            BaselineFinish = Date(j, "BaselineFinish");
            ScheduledStart = Date(j, "ScheduledStart");
            ScheduledFinish = Date(j, "ScheduledFinish");
        }

        public string Name { get; private set; }
        public bool IsManual { get; private set; }
        public bool IsSummary { get; private set; }
        public string Duration { get; private set; }
        public DateTime Start { get; private set; }
        public DateTime Finish { get; private set; }
        public DateTime ActualStart { get; private set; }
        public DateTime ActualFinish { get; private set; }
        public DateTime BaselineStart { get; private set; }
        public DateTime BaselineFinish { get; private set; }
        public DateTime ScheduledStart { get; private set; }
        public DateTime ScheduledFinish { get; private set; }

        private static DateTime Date(JObject j, string sName)
        {
            return (DateTime?)j[sName] ?? DateTime.MinValue;
        }
    }

    public class PublishedTask : Task
    {
        internal PublishedTask(JObject j) : base(j) { }
    }

    public class DraftTask : Task
    {
        internal DraftTask(JObject j) : base(j)
        {
            Assignments = new ClientObjectCollection<DraftAssignment>();
            // Each assignment becomes an empty DraftAssignment, so only the count of assignments
            // carries data here. Real draft assignments carry properties such as the assigned
            // resource.
            Assignments.Fill(j["Assignments"], a => new DraftAssignment());
        }

        public ClientObjectCollection<DraftAssignment> Assignments { get; private set; }
    }

    /// <summary>One resource assigned to a draft task.</summary>
    public class DraftAssignment
    {
    }

    public class PublishedTaskCollection : ClientObjectCollection<PublishedTask> { }
    public class DraftTaskCollection : ClientObjectCollection<DraftTask> { }
}
