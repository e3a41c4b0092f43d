namespace Library.scrumboard {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Project", Namespace="http://schemas.datacontract.org/2004/07/AdeptProjectServer.BusinessLogic")]
    [System.SerializableAttribute()]
    public partial class Project : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ActualWorkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CheckedOutByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustomeridField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DailyWorkinghoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DaysAfterTrackingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DaysbeforeTrackingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DefaultCalenderidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsAbcenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short IsAdminProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCheckedOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsEffortdrivenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsGlobalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPublishedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTemplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsWebProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MSProjectEUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrganizationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PrecentCompletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ProjectFinishField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectOwnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ProjectStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short TimeunitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short TrackingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WorkField;
        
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
        public System.Nullable<decimal> ActualWork {
            get {
                return this.ActualWorkField;
            }
            set {
                if ((this.ActualWorkField.Equals(value) != true)) {
                    this.ActualWorkField = value;
                    this.RaisePropertyChanged("ActualWork");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CheckedOutBy {
            get {
                return this.CheckedOutByField;
            }
            set {
                if ((this.CheckedOutByField.Equals(value) != true)) {
                    this.CheckedOutByField = value;
                    this.RaisePropertyChanged("CheckedOutBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Customerid {
            get {
                return this.CustomeridField;
            }
            set {
                if ((this.CustomeridField.Equals(value) != true)) {
                    this.CustomeridField = value;
                    this.RaisePropertyChanged("Customerid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DailyWorkinghours {
            get {
                return this.DailyWorkinghoursField;
            }
            set {
                if ((this.DailyWorkinghoursField.Equals(value) != true)) {
                    this.DailyWorkinghoursField = value;
                    this.RaisePropertyChanged("DailyWorkinghours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DaysAfterTracking {
            get {
                return this.DaysAfterTrackingField;
            }
            set {
                if ((this.DaysAfterTrackingField.Equals(value) != true)) {
                    this.DaysAfterTrackingField = value;
                    this.RaisePropertyChanged("DaysAfterTracking");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DaysbeforeTracking {
            get {
                return this.DaysbeforeTrackingField;
            }
            set {
                if ((this.DaysbeforeTrackingField.Equals(value) != true)) {
                    this.DaysbeforeTrackingField = value;
                    this.RaisePropertyChanged("DaysbeforeTracking");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultCalenderid {
            get {
                return this.DefaultCalenderidField;
            }
            set {
                if ((this.DefaultCalenderidField.Equals(value) != true)) {
                    this.DefaultCalenderidField = value;
                    this.RaisePropertyChanged("DefaultCalenderid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsAbcense {
            get {
                return this.IsAbcenseField;
            }
            set {
                if ((this.IsAbcenseField.Equals(value) != true)) {
                    this.IsAbcenseField = value;
                    this.RaisePropertyChanged("IsAbcense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short IsAdminProject {
            get {
                return this.IsAdminProjectField;
            }
            set {
                if ((this.IsAdminProjectField.Equals(value) != true)) {
                    this.IsAdminProjectField = value;
                    this.RaisePropertyChanged("IsAdminProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCheckedOut {
            get {
                return this.IsCheckedOutField;
            }
            set {
                if ((this.IsCheckedOutField.Equals(value) != true)) {
                    this.IsCheckedOutField = value;
                    this.RaisePropertyChanged("IsCheckedOut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsEffortdriven {
            get {
                return this.IsEffortdrivenField;
            }
            set {
                if ((this.IsEffortdrivenField.Equals(value) != true)) {
                    this.IsEffortdrivenField = value;
                    this.RaisePropertyChanged("IsEffortdriven");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGlobal {
            get {
                return this.IsGlobalField;
            }
            set {
                if ((this.IsGlobalField.Equals(value) != true)) {
                    this.IsGlobalField = value;
                    this.RaisePropertyChanged("IsGlobal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPublished {
            get {
                return this.IsPublishedField;
            }
            set {
                if ((this.IsPublishedField.Equals(value) != true)) {
                    this.IsPublishedField = value;
                    this.RaisePropertyChanged("IsPublished");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTemplate {
            get {
                return this.IsTemplateField;
            }
            set {
                if ((this.IsTemplateField.Equals(value) != true)) {
                    this.IsTemplateField = value;
                    this.RaisePropertyChanged("IsTemplate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWebProject {
            get {
                return this.IsWebProjectField;
            }
            set {
                if ((this.IsWebProjectField.Equals(value) != true)) {
                    this.IsWebProjectField = value;
                    this.RaisePropertyChanged("IsWebProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MSProjectEUID {
            get {
                return this.MSProjectEUIDField;
            }
            set {
                if ((this.MSProjectEUIDField.Equals(value) != true)) {
                    this.MSProjectEUIDField = value;
                    this.RaisePropertyChanged("MSProjectEUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OrganizationId {
            get {
                return this.OrganizationIdField;
            }
            set {
                if ((this.OrganizationIdField.Equals(value) != true)) {
                    this.OrganizationIdField = value;
                    this.RaisePropertyChanged("OrganizationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PrecentCompleted {
            get {
                return this.PrecentCompletedField;
            }
            set {
                if ((this.PrecentCompletedField.Equals(value) != true)) {
                    this.PrecentCompletedField = value;
                    this.RaisePropertyChanged("PrecentCompleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ProjectFinish {
            get {
                return this.ProjectFinishField;
            }
            set {
                if ((this.ProjectFinishField.Equals(value) != true)) {
                    this.ProjectFinishField = value;
                    this.RaisePropertyChanged("ProjectFinish");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectOwner {
            get {
                return this.ProjectOwnerField;
            }
            set {
                if ((this.ProjectOwnerField.Equals(value) != true)) {
                    this.ProjectOwnerField = value;
                    this.RaisePropertyChanged("ProjectOwner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ProjectStart {
            get {
                return this.ProjectStartField;
            }
            set {
                if ((this.ProjectStartField.Equals(value) != true)) {
                    this.ProjectStartField = value;
                    this.RaisePropertyChanged("ProjectStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectType {
            get {
                return this.ProjectTypeField;
            }
            set {
                if ((this.ProjectTypeField.Equals(value) != true)) {
                    this.ProjectTypeField = value;
                    this.RaisePropertyChanged("ProjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Projectid {
            get {
                return this.ProjectidField;
            }
            set {
                if ((this.ProjectidField.Equals(value) != true)) {
                    this.ProjectidField = value;
                    this.RaisePropertyChanged("Projectid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Timeunit {
            get {
                return this.TimeunitField;
            }
            set {
                if ((this.TimeunitField.Equals(value) != true)) {
                    this.TimeunitField = value;
                    this.RaisePropertyChanged("Timeunit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short TrackingType {
            get {
                return this.TrackingTypeField;
            }
            set {
                if ((this.TrackingTypeField.Equals(value) != true)) {
                    this.TrackingTypeField = value;
                    this.RaisePropertyChanged("TrackingType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Work {
            get {
                return this.WorkField;
            }
            set {
                if ((this.WorkField.Equals(value) != true)) {
                    this.WorkField = value;
                    this.RaisePropertyChanged("Work");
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
