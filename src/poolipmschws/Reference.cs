namespace RALDEVEX.OnPublishingValidation.poolipmschws {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IPMSchResultInfo", Namespace="http://schemas.datacontract.org/2004/07/PoolIPMSchWS")]
    [System.SerializableAttribute()]
    public class IPMSchResultInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReturnValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RevisionIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnMessage {
            get {
                return this.ReturnMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnMessageField, value) != true)) {
                    this.ReturnMessageField = value;
                    this.RaisePropertyChanged("ReturnMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReturnValue {
            get {
                return this.ReturnValueField;
            }
            set {
                if ((this.ReturnValueField.Equals(value) != true)) {
                    this.ReturnValueField = value;
                    this.RaisePropertyChanged("ReturnValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RevisionId {
            get {
                return this.RevisionIdField;
            }
            set {
                if ((this.RevisionIdField.Equals(value) != true)) {
                    this.RevisionIdField = value;
                    this.RaisePropertyChanged("RevisionId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PwaTaskInfo", Namespace="http://schemas.datacontract.org/2004/07/RALDEVEX.IPM.PWA")]
    [System.SerializableAttribute()]
    public class PwaTaskInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ActualFinishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ActualStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Baseline0FinishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Baseline0StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Baseline1FinishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Baseline1StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Baseline2FinishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Baseline2StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FinishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaskNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RaldevexCommentsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivityCode {
            get {
                return this.ActivityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivityCodeField, value) != true)) {
                    this.ActivityCodeField = value;
                    this.RaisePropertyChanged("ActivityCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActualFinish
        {
            get {
                return this.ActualFinishField;
            }
            set {
                if ((this.ActualFinishField.Equals(value) != true)) {
                    this.ActualFinishField = value;
                    this.RaisePropertyChanged("ActualFinish");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActualStart {
            get {
                return this.ActualStartField;
            }
            set {
                if ((this.ActualStartField.Equals(value) != true)) {
                    this.ActualStartField = value;
                    this.RaisePropertyChanged("ActualStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Baseline0Finish {
            get {
                return this.Baseline0FinishField;
            }
            set {
                if ((this.Baseline0FinishField.Equals(value) != true)) {
                    this.Baseline0FinishField = value;
                    this.RaisePropertyChanged("Baseline0Finish");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Baseline0Start {
            get {
                return this.Baseline0StartField;
            }
            set {
                if ((this.Baseline0StartField.Equals(value) != true)) {
                    this.Baseline0StartField = value;
                    this.RaisePropertyChanged("Baseline0Start");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Baseline1Finish {
            get {
                return this.Baseline1FinishField;
            }
            set {
                if ((this.Baseline1FinishField.Equals(value) != true)) {
                    this.Baseline1FinishField = value;
                    this.RaisePropertyChanged("Baseline1Finish");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Baseline1Start {
            get {
                return this.Baseline1StartField;
            }
            set {
                if ((this.Baseline1StartField.Equals(value) != true)) {
                    this.Baseline1StartField = value;
                    this.RaisePropertyChanged("Baseline1Start");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Baseline2Finish {
            get {
                return this.Baseline2FinishField;
            }
            set {
                if ((this.Baseline2FinishField.Equals(value) != true)) {
                    this.Baseline2FinishField = value;
                    this.RaisePropertyChanged("Baseline2Finish");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Baseline2Start {
            get {
                return this.Baseline2StartField;
            }
            set {
                if ((this.Baseline2StartField.Equals(value) != true)) {
                    this.Baseline2StartField = value;
                    this.RaisePropertyChanged("Baseline2Start");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Duration {
            get {
                return this.DurationField;
            }
            set {
                if ((this.DurationField.Equals(value) != true)) {
                    this.DurationField = value;
                    this.RaisePropertyChanged("Duration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Finish {
            get {
                return this.FinishField;
            }
            set {
                if ((this.FinishField.Equals(value) != true)) {
                    this.FinishField = value;
                    this.RaisePropertyChanged("Finish");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Start {
            get {
                return this.StartField;
            }
            set {
                if ((this.StartField.Equals(value) != true)) {
                    this.StartField = value;
                    this.RaisePropertyChanged("Start");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskName {
            get {
                return this.TaskNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaskNameField, value) != true)) {
                    this.TaskNameField = value;
                    this.RaisePropertyChanged("TaskName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RaldevexComments {
            get {
                return this.RaldevexCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.RaldevexCommentsField, value) != true)) {
                    this.RaldevexCommentsField = value;
                    this.RaisePropertyChanged("RaldevexComments");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PWAFields", Namespace="http://schemas.datacontract.org/2004/07/PoolIPMSchWS")]
    [System.SerializableAttribute()]
    public class PWAFields : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccomplishmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Administered_ByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DistrictField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDistrictProjectCloseoutCompleteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsProjectSynchedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTask22BaselinedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Is_ProgramField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JurisdictionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PDEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PDEEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PIMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PIMEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PMTLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PMTLEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Portfolio_NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Program_ManagerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Program_NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Project_StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Road_SystemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RouteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Section_ManagerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Section_NumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Workflow_StatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Accomplishment {
            get {
                return this.AccomplishmentField;
            }
            set {
                if ((object.ReferenceEquals(this.AccomplishmentField, value) != true)) {
                    this.AccomplishmentField = value;
                    this.RaisePropertyChanged("Accomplishment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Administered_By {
            get {
                return this.Administered_ByField;
            }
            set {
                if ((object.ReferenceEquals(this.Administered_ByField, value) != true)) {
                    this.Administered_ByField = value;
                    this.RaisePropertyChanged("Administered_By");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string District {
            get {
                return this.DistrictField;
            }
            set {
                if ((object.ReferenceEquals(this.DistrictField, value) != true)) {
                    this.DistrictField = value;
                    this.RaisePropertyChanged("District");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDistrictProjectCloseoutComplete {
            get {
                return this.IsDistrictProjectCloseoutCompleteField;
            }
            set {
                if ((this.IsDistrictProjectCloseoutCompleteField.Equals(value) != true)) {
                    this.IsDistrictProjectCloseoutCompleteField = value;
                    this.RaisePropertyChanged("IsDistrictProjectCloseoutComplete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsProjectSynched {
            get {
                return this.IsProjectSynchedField;
            }
            set {
                if ((this.IsProjectSynchedField.Equals(value) != true)) {
                    this.IsProjectSynchedField = value;
                    this.RaisePropertyChanged("IsProjectSynched");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTask22Baselined
        {
            get {
                return this.IsTask22BaselinedField;
            }
            set {
                if ((this.IsTask22BaselinedField.Equals(value) != true)) {
                    this.IsTask22BaselinedField = value;
                    this.RaisePropertyChanged("IsTask22Baselined");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Program {
            get {
                return this.Is_ProgramField;
            }
            set {
                if ((this.Is_ProgramField.Equals(value) != true)) {
                    this.Is_ProgramField = value;
                    this.RaisePropertyChanged("Is_Program");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Jurisdiction {
            get {
                return this.JurisdictionField;
            }
            set {
                if ((object.ReferenceEquals(this.JurisdictionField, value) != true)) {
                    this.JurisdictionField = value;
                    this.RaisePropertyChanged("Jurisdiction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PDE {
            get {
                return this.PDEField;
            }
            set {
                if ((object.ReferenceEquals(this.PDEField, value) != true)) {
                    this.PDEField = value;
                    this.RaisePropertyChanged("PDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PDEEmail {
            get {
                return this.PDEEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.PDEEmailField, value) != true)) {
                    this.PDEEmailField = value;
                    this.RaisePropertyChanged("PDEEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PIM {
            get {
                return this.PIMField;
            }
            set {
                if ((object.ReferenceEquals(this.PIMField, value) != true)) {
                    this.PIMField = value;
                    this.RaisePropertyChanged("PIM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PIMEmail {
            get {
                return this.PIMEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.PIMEmailField, value) != true)) {
                    this.PIMEmailField = value;
                    this.RaisePropertyChanged("PIMEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PMTL {
            get {
                return this.PMTLField;
            }
            set {
                if ((object.ReferenceEquals(this.PMTLField, value) != true)) {
                    this.PMTLField = value;
                    this.RaisePropertyChanged("PMTL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PMTLEmail {
            get {
                return this.PMTLEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.PMTLEmailField, value) != true)) {
                    this.PMTLEmailField = value;
                    this.RaisePropertyChanged("PMTLEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Portfolio_Name {
            get {
                return this.Portfolio_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Portfolio_NameField, value) != true)) {
                    this.Portfolio_NameField = value;
                    this.RaisePropertyChanged("Portfolio_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Program_Manager {
            get {
                return this.Program_ManagerField;
            }
            set {
                if ((object.ReferenceEquals(this.Program_ManagerField, value) != true)) {
                    this.Program_ManagerField = value;
                    this.RaisePropertyChanged("Program_Manager");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Program_Name {
            get {
                return this.Program_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Program_NameField, value) != true)) {
                    this.Program_NameField = value;
                    this.RaisePropertyChanged("Program_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Project_Status {
            get {
                return this.Project_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.Project_StatusField, value) != true)) {
                    this.Project_StatusField = value;
                    this.RaisePropertyChanged("Project_Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Road_System {
            get {
                return this.Road_SystemField;
            }
            set {
                if ((object.ReferenceEquals(this.Road_SystemField, value) != true)) {
                    this.Road_SystemField = value;
                    this.RaisePropertyChanged("Road_System");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Route {
            get {
                return this.RouteField;
            }
            set {
                if ((object.ReferenceEquals(this.RouteField, value) != true)) {
                    this.RouteField = value;
                    this.RaisePropertyChanged("Route");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Section_Manager {
            get {
                return this.Section_ManagerField;
            }
            set {
                if ((object.ReferenceEquals(this.Section_ManagerField, value) != true)) {
                    this.Section_ManagerField = value;
                    this.RaisePropertyChanged("Section_Manager");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Section_Number {
            get {
                return this.Section_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.Section_NumberField, value) != true)) {
                    this.Section_NumberField = value;
                    this.RaisePropertyChanged("Section_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Workflow_Status {
            get {
                return this.Workflow_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.Workflow_StatusField, value) != true)) {
                    this.Workflow_StatusField = value;
                    this.RaisePropertyChanged("Workflow_Status");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectStatusResult", Namespace="http://schemas.datacontract.org/2004/07/PoolIPMSchWS")]
    [System.SerializableAttribute()]
    public class ProjectStatusResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ProjectStatus> ProjectStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SelectedStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ProjectStatus> ProjectStatus {
            get {
                return this.ProjectStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectStatusField, value) != true)) {
                    this.ProjectStatusField = value;
                    this.RaisePropertyChanged("ProjectStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SelectedStatus {
            get {
                return this.SelectedStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedStatusField, value) != true)) {
                    this.SelectedStatusField = value;
                    this.RaisePropertyChanged("SelectedStatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
