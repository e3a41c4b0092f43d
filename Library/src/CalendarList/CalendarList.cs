/*
 * Windows Forms dialog that hosts the WPF ucCalendarList control in an ElementHost and passes it a
 * Project application, its resources and a mode string. Callers set the public properties after
 * construction and before the form is shown, because the Load handler reads them once and copies
 * three of them into the hosted control. The calendar, user and shift properties start as empty
 * lists or default values, and this form only holds and exposes them. Load then replaces the
 * designer title with a localized one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.MSProject;
using Library.WPFUserControls;
using System.Collections.Generic;
using Library.Classes.HelperClasses;
using NTier.BusinessLogic;

namespace Library.CalendarList
{
    public class CalendarList : Form
    {
        /// <summary>
        /// Holds the WPF control; InitializeComponent sets its Child to ucCalendarList1, and Load
        /// casts Child back to reach that control's properties.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private ucCalendarList ucCalendarList1;
        /// <summary>
        /// Label holding a colon; it starts invisible and nothing in this form shows it.
        /// </summary>
        private Label lblTimeSeparator;
        /// <summary>
        /// Designer component container; it stays null unless the designer adds components, which
        /// is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region properties

        /// <summary>
        /// Copied into the hosted control once on Load; assigning it later does not reach that
        /// control.
        /// </summary>
        private Microsoft.Office.Interop.MSProject.Application msaProject;
        public Microsoft.Office.Interop.MSProject.Application CurrProject
        {
            get { return msaProject; }
            set { msaProject = value; }
        }
        /// <summary>
        /// Forwarded together with CurrProject on Load, under the same timing rule.
        /// </summary>
        private Microsoft.Office.Interop.MSProject.Resources msaResources;
        public Microsoft.Office.Interop.MSProject.Resources CurrResources
        {
            get { return msaResources; }
            set { msaResources = value; }
        }
        /// <summary>
        /// Created along with the form, so the getter returns an instance unless a caller assigns
        /// null.
        /// </summary>
        private wsProjectUserCalendars m_wsProjectUserCalendars = new wsProjectUserCalendars();
        public wsProjectUserCalendars WsProjectUserCalendars
        {
            get { return m_wsProjectUserCalendars; }
            set { m_wsProjectUserCalendars = value; }
        }
        /// <summary>
        /// CountryCalendar
        /// </summary>
        private NTier.BusinessLogic.Calendar m_CountryCalendar=new NTier.BusinessLogic.Calendar();
        public NTier.BusinessLogic.Calendar CountryCalendar
        {
            get { return m_CountryCalendar; }
            set { m_CountryCalendar = value; }
        }
        /// <summary>
        /// CountryCalendarDetails
        /// </summary>
        private List<CalendarDetail> m_countryCalendarDetails = new List<CalendarDetail>();
        public List<CalendarDetail> CountryCalendarDetails
        {
            get { return m_countryCalendarDetails; }
            set { m_countryCalendarDetails = value; }
        }
        /// <summary>
        /// OrganizationCalendars
        /// </summary>
        private List<OrganizationCalendar> m_organizationCalendars = new List<OrganizationCalendar>();
        public List<OrganizationCalendar> OrganizationCalendars
        {
            get { return m_organizationCalendars; }
            set { m_organizationCalendars = value; }
        }
        /// <summary>
        /// OrganizationCalendarDetails
        /// </summary>
        private List<OrganCalDetail> m_organizationCalendarDetails = new List<OrganCalDetail>();
        public List<OrganCalDetail> OrganizationCalendarDetails
        {
            get { return m_organizationCalendarDetails; }
            set { m_organizationCalendarDetails = value; }
        }

        /// <summary>
        /// Users
        /// </summary>
        private List<user> m_users = new List<user>();
        public List<user> Users
        {
            get { return m_users; }
            set { m_users = value; }
        }
        /// <summary>
        /// UserCalendars
        /// </summary>
        private List<UserCalendar> m_userCalendars = new List<UserCalendar>();
        public List<UserCalendar> UserCalendars
        {
            get { return m_userCalendars; }
            set { m_userCalendars = value; }
        }
        /// <summary>
        /// Starts as default(DateTime), the minimum value, until a caller sets it.
        /// </summary>
        private DateTime m_shift1StartTime = new DateTime();
        public DateTime Shift1StartTime
        {
            get { return m_shift1StartTime; }
            set { m_shift1StartTime = value; }
        }

        /// <summary>
        /// Empty by default; copied unchanged into the hosted control's ControlMode on Load.
        /// </summary>
        private String m_controlMode = "";
        public String ControlMode
        {
            get { return m_controlMode; }
            set { m_controlMode = value; }
        }
        #endregion properties




        #region constructors

        public CalendarList()
        {
            // Builds the ElementHost and its child; the property values are not passed on until
            // Load.
            InitializeComponent();
        }
        #endregion constructors


        #region event handlers

        private void CalendarList_Load(object sender, EventArgs e)
        {
            // A failed cast or forwarding step is reported through ExceptionHelper, and the form
            // still opens.
            try
            {
                ((ucCalendarList)elementHost.Child).CurrProject = CurrProject;
                ((ucCalendarList)elementHost.Child).CurrResources = CurrResources;
                ((ucCalendarList)elementHost.Child).ControlMode = this.ControlMode;
                // Runs after forwarding and replaces the English title set in InitializeComponent.
                Translate();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("CalendarList", "CalendarList_Load", exc);
            }
        }
        #endregion event handlers


        #region private methods
        private void Translate()
        {
            try
            {
                // The window title becomes the lookup result for the key "Import Calendar".
                this.Text = CultureInfo.AdeptGetCulture("Import Calendar");

            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("CalendarList", "Translate", exc);
            }
        }
        #endregion private methods

        #region disposing

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base call runs in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion disposing  
 
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTimeSeparator = new System.Windows.Forms.Label();
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.ucCalendarList1 = new Library.WPFUserControls.ucCalendarList();
            this.SuspendLayout();
            // 
            // lblTimeSeparator
            // 
            this.lblTimeSeparator.AutoSize = true;
            this.lblTimeSeparator.Location = new System.Drawing.Point(314, 10);
            this.lblTimeSeparator.Name = "lblTimeSeparator";
            this.lblTimeSeparator.Size = new System.Drawing.Size(10, 13);
            this.lblTimeSeparator.TabIndex = 10;
            this.lblTimeSeparator.Text = ":";
            this.lblTimeSeparator.Visible = false;
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(0, 5);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(673, 364);
            this.elementHost.TabIndex = 21;
            this.elementHost.Text = "elementHost";
            this.elementHost.Child = this.ucCalendarList1;
            // 
            // CalendarList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 376);
            this.Controls.Add(this.elementHost);
            this.Controls.Add(this.lblTimeSeparator);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(681, 393);
            this.Name = "CalendarList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calendar dates for import";
            this.Load += new System.EventHandler(this.CalendarList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
