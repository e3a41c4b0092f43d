/*
 * Holds one timesheet row for a WPF grid: assignment, user, date, hours, remaining work and the
 * accept/reject state of a remaining-work change. Almost every property is a plain field wrapper
 * that raises no change notification. Only AcceptedChangedRemainingWork and
 * RejectChangedRemainingWork raise PropertyChanged, and their setters call each other so the two
 * flags end up opposite. The copy constructor duplicates a row through the setters, except for a
 * few values it writes straight into fields.
 */
using System;

namespace Library.Classes {
    public class WPFGridTimeshet : System.ComponentModel.INotifyPropertyChanged {
        #region Constructors
        public WPFGridTimeshet() { }

        /// <summary>
        /// Copy constructor. It goes through the public setters, but a new object has no
        /// PropertyChanged subscribers yet, so no events leave it.
        /// </summary>
        public WPFGridTimeshet(WPFGridTimeshet timesheetToCopyFrom) {
            Accept = timesheetToCopyFrom.Accept;
            AssignemtMSPEUID = timesheetToCopyFrom.AssignemtMSPEUID;
            AssignmentAndRemainingWork = timesheetToCopyFrom.AssignmentAndRemainingWork;
            AssignmentFinishDate = timesheetToCopyFrom.AssignmentFinishDate;
            AssignmentId = timesheetToCopyFrom.AssignmentId;
            AssignmentName = timesheetToCopyFrom.AssignmentName;
            AssignmentStartDate = timesheetToCopyFrom.AssignmentStartDate;
            ForeColor = timesheetToCopyFrom.ForeColor;
            Hour = timesheetToCopyFrom.Hour;
            MSPTaskEUID = timesheetToCopyFrom.MSPTaskEUID;
            Note = timesheetToCopyFrom.Note;
            RemainingWork = timesheetToCopyFrom.RemainingWork;
            RemainingWorkByUser = timesheetToCopyFrom.RemainingWorkByUser;
            RemainingWorkByUserCalculatedLocally = timesheetToCopyFrom.RemainingWorkByUserCalculatedLocally;
            TimeSheetId = timesheetToCopyFrom.TimeSheetId;
            User = timesheetToCopyFrom.User;
            UserAndAndRemainingWorkByUser = timesheetToCopyFrom.UserAndAndRemainingWorkByUser;
            UserName = timesheetToCopyFrom.UserName;
            WorkingDate = timesheetToCopyFrom.WorkingDate;
            ChangedRemainingWork = timesheetToCopyFrom.ChangedRemainingWork;
            // This and the later direct field writes skip the property, which for these plain
            // wrappers gives the same result as the setter.
            projectTrackingType = timesheetToCopyFrom.projectTrackingType;
            WorkPercent = timesheetToCopyFrom.WorkPercent;
            AcceptMessageTranslation = timesheetToCopyFrom.AcceptMessageTranslation;
            rejectMessageTranslation = timesheetToCopyFrom.rejectMessageTranslation;
            // Order matters: the Reject assignment runs last and its setter forces Accepted to the
            // opposite value, so the copy ends with Accepted == !source.Reject. Example: a source
            // with both flags false yields Accepted true and Reject false. Setting Accepted false
            // first flips Reject to true, then Reject false flips Accepted back to true.
            AcceptedChangedRemainingWork = timesheetToCopyFrom.AcceptedChangedRemainingWork;
            RejectChangedRemainingWork = timesheetToCopyFrom.RejectChangedRemainingWork;
            actualOvertimeWork = timesheetToCopyFrom.actualOvertimeWork;
            actualWork = timesheetToCopyFrom.actualWork;
        }
        #endregion
        #region Class members
        /// <summary>
        /// Actual regular and overtime work; this class only stores and copies them and does no
        /// calculation on them.
        /// </summary>
        private decimal actualOvertimeWork = 0;
        private decimal actualWork = 0;
        public decimal ActualOvertimeWork {
            get { return actualOvertimeWork; }
            set { actualOvertimeWork = value; }
        }
        public decimal ActualWork {
            get { return actualWork; }
            set { actualWork = value; }
        }
        private string rejectMessageTranslation = "";
        public string RejectMessageTranslation {
            get { return rejectMessageTranslation; }
            set { rejectMessageTranslation = value; }
        }
        private string acceptMessageTranslation = "";
        public string AcceptMessageTranslation {
            get { return acceptMessageTranslation; }
            set { acceptMessageTranslation = value; }
        }
        private decimal workPercent = 0;
        public decimal WorkPercent {
            get { return workPercent; }
            set { workPercent = value; }
        }

        private int projectTrackingType = 0;
        public int ProjectTrackingType {
            get { return projectTrackingType; }
            set { projectTrackingType = value; }
        }
        #endregion
        #region Public properties
        
        private bool m_Accept = false;
        public bool Accept {
            get { return m_Accept; }
            set { m_Accept = value; }
        }
        private int m_AssignmentId = 0;
        public int AssignmentId {
            get { return m_AssignmentId; }
            set { m_AssignmentId = value; }
        }
        private int m_TimeSheetId = 0;
        public int TimeSheetId {
            get { return m_TimeSheetId; }
            set { m_TimeSheetId = value; }
        }
        private string m_AssignmentName = "";
        public string AssignmentName {
            get { return m_AssignmentName; }
            set { m_AssignmentName = value; }
        }
        private string m_Note = "";
        public string Note {
            get { return m_Note; }
            set { m_Note = value; }
        }
        private decimal m_Hour = 0;
        public decimal Hour {
            get { return m_Hour; }
            set { m_Hour = value; }
        }
        private string m_user = "";
        public string User {
            get { return m_user; }
            set { m_user = value; }
        }
        private decimal m_remainingWork = 0;
        public decimal RemainingWork {
            get { return m_remainingWork; }
            set { m_remainingWork = value; }
        }
        private decimal m_RemainingWorkByUser = 0;
        public decimal RemainingWorkByUser {
            get { return m_RemainingWorkByUser; }
            set { m_RemainingWorkByUser = value; }
        }
        /// <summary>
        /// Defaults to new DateTime(), which is DateTime.MinValue, so an unset date reads as that
        /// minimum value rather than null; the assignment dates below behave the same way.
        /// </summary>
        private DateTime m_WorkingDate = new DateTime();
        public DateTime WorkingDate {
            get { return m_WorkingDate; }
            set { m_WorkingDate = value; }
        }
        private int m_MSPTaskEUID = 0;
        public int MSPTaskEUID {
            get { return m_MSPTaskEUID; }
            set { m_MSPTaskEUID = value; }
        }
        private int m_AssignemtMSPEUID = 0;
        public int AssignemtMSPEUID {
            get { return m_AssignemtMSPEUID; }
            set { m_AssignemtMSPEUID = value; }
        }
        private DateTime m_AssignmentStartDate = new DateTime();
        public DateTime AssignmentStartDate {
            get { return m_AssignmentStartDate; }
            set { m_AssignmentStartDate = value; }
        }
        private DateTime m_AssignmentFinishDate = new DateTime();
        public DateTime AssignmentFinishDate {
            get { return m_AssignmentFinishDate; }
            set { m_AssignmentFinishDate = value; }
        }
        /// <summary>
        /// Stored and copied only; nothing in this class sets it itself.
        /// </summary>
        private bool m_RemainingWorkByUserCalculatedLocally = false;
        public bool RemainingWorkByUserCalculatedLocally {
            get { return m_RemainingWorkByUserCalculatedLocally; }
            set { m_RemainingWorkByUserCalculatedLocally = value; }
        }
        /// <summary>
        /// default(Color) equals Color.Empty, so a row has no color until a caller assigns one.
        /// </summary>
        private System.Drawing.Color m_ForeColor = new System.Drawing.Color();
        public System.Drawing.Color ForeColor {
            get { return m_ForeColor; }
            set { m_ForeColor = value; }
        }
        private string m_UserAndRemainingWorkByUser = "";
        public string UserAndAndRemainingWorkByUser {
            get { return m_UserAndRemainingWorkByUser; }
            set { m_UserAndRemainingWorkByUser = value; }
        }
        private string m_AssignmentAndRemainingWork = "";
        public string AssignmentAndRemainingWork {
            get { return m_AssignmentAndRemainingWork; }
            set { m_AssignmentAndRemainingWork = value; }
        }
        private string m_UserName = "";
        public string UserName {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
        /// <summary>
        /// Marks that remaining work was changed; unlike the accept/reject pair it raises no event,
        /// so views bound to it are not notified.
        /// </summary>
        private bool changedRemainingWork = false;
        public bool ChangedRemainingWork { get { return changedRemainingWork; } set { changedRemainingWork = value; } }

        /// <summary>
        /// Accept and reject form a pair whose setters keep them opposite once either has been set;
        /// both start false, so a new row has neither.
        /// </summary>
        private bool acceptedChangedRemainingWork = false;
        public bool AcceptedChangedRemainingWork {
            get { return acceptedChangedRemainingWork; }
            // Stores the value first so the reentrant Reject setter, which sets Accepted to
            // !Reject, finds it already in place. Example from accepted true, reject false:
            // setting false makes reject differ from !false, so Reject is set to true, whose
            // setter sets Accepted false again. That inner call sees reject == !false and stops,
            // ending the recursion.
            set
            {
                acceptedChangedRemainingWork = value;
                if (rejectChangedRemainingWork != !value)
                {
                    RejectChangedRemainingWork = !value;
                }
                // Both names are raised because either flag may have changed; through the nested
                // calls one outer set can raise up to six notifications.
                OnPropertyChanged("AcceptedChangedRemainingWork");
                OnPropertyChanged("RejectChangedRemainingWork");
            }
        }

        private bool rejectChangedRemainingWork = false;
        public bool RejectChangedRemainingWork { get { return rejectChangedRemainingWork; } 
            // Has no guard of its own and always calls the Accepted setter, which then sees reject
            // == !value and does not call back, so the pair settles after one round.
            set { 
                rejectChangedRemainingWork = value;
                AcceptedChangedRemainingWork = !value;
                OnPropertyChanged("RejectChangedRemainingWork");
                OnPropertyChanged("AcceptedChangedRemainingWork");
            } 
        }

        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised only by the two accept/reject setters.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string name) {
            // Copies the handler into a local before the null check, so a subscriber removed on
            // another thread between the check and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }	
        }
        #endregion
    }
}
