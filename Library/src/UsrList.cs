/*
 * WinForms dialog that hosts a WPF user-list control in an ElementHost, passes it the Project
 * application and resources, and sets its title from the translation lookup. The form also exposes
 * public lists of users, calendars and calendar details, plus a calendars service object, for
 * callers to fill or read. This form's own methods do not read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NTier.BusinessLogic;

namespace Library
{
    public class UsrList : Form
    {
        #region Constructor

        public UsrList()
        {
            InitializeComponent();
        }
        #endregion
        #region Members
        /// <summary>
        /// Created eagerly with the form, so a new instance exists even if no caller uses it.
        /// </summary>
        private wsProjectUserCalendars m_wsProjectUserCalendars = new wsProjectUserCalendars();

        public wsProjectUserCalendars WsProjectUserCalendars
        {
            get { return m_wsProjectUserCalendars; }
            set { m_wsProjectUserCalendars = value; }
        }
        private Calendar m_CountryCalendar = new Calendar();

        public Calendar CountryCalendar
        {
            get { return m_CountryCalendar; }
            set { m_CountryCalendar = value; }
        }
        /// <summary>
        /// These collections start empty, so a reader gets an empty list rather than null until a
        /// caller replaces it through the setter.
        /// </summary>
        private List<CalendarDetail> m_countryCalendarDetails = new List<CalendarDetail>();

        public List<CalendarDetail> CountryCalendarDetails
        {
            get { return m_countryCalendarDetails; }
            set { m_countryCalendarDetails = value; }
        }
        private List<OrganizationCalendar> m_organizationCalendars = new List<OrganizationCalendar>();

        public List<OrganizationCalendar> OrganizationCalendars
        {
            get { return m_organizationCalendars; }
            set { m_organizationCalendars = value; }
        }
        private List<OrganCalDetail> m_organizationCalendarDetails = new List<OrganCalDetail>();

        public List<OrganCalDetail> OrganizationCalendarDetails
        {
            get { return m_organizationCalendarDetails; }
            set { m_organizationCalendarDetails = value; }
        }
        private List<user> m_users = new List<user>();

        public List<user> Users
        {
            get { return m_users; }
            set { m_users = value; }
        }
        private List<UserCalendar> m_userCalendars = new List<UserCalendar>();

        public List<UserCalendar> UserCalendars
        {
            get { return m_userCalendars; }
            set { m_userCalendars = value; }
        }
        /// <summary>
        /// Unlike the other lists, this one starts null and stays null until assigned.
        /// </summary>
        private List<user> userList;

        public List<user> UserList
        {
            get { return userList; }
            set { userList = value; }
        }
        #endregion
        #region Translate
        /// <summary>
        /// On failure the error is shown and the designer title "User list" remains.
        /// </summary>
        private void Translate()
        {
            try
            {
                this.Text = CultureInfo.AdeptGetCulture(
                       "ImportUsers");

            }
            catch (Exception exp)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("TimeSheetList", "Translate",
                    exp);
            }
        }
        #endregion
        #region EventHandlers
        /// <summary>
        /// There is no try/catch here, so a failed cast or a throwing setter on the hosted control
        /// escapes the Load handler; translation errors are caught inside Translate.
        /// </summary>
        private void UsrList_Load(object sender, EventArgs e)
        {
            ((WPFUserControls.ucListUsers)this.elementHost.Child).CurrProject
                = this.CurrProject;
            ((WPFUserControls.ucListUsers)this.elementHost.Child).CurrResources
                = this.CurrResources;
            // Translation runs after the hosted control receives its data, so a translation
            // failure cannot stop that handoff.
            Translate();
        }
        #endregion

        #region Protected methodes
        /// <summary>
        /// Here components is the container created in InitializeComponent that owns
        /// userBindingSource, so disposing it releases the binding source too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ucListUsers1 = new Library.WPFUserControls.ucListUsers();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(865, 424);
            this.elementHost.TabIndex = 1;
            this.elementHost.Text = "elementHost";
            this.elementHost.Child = this.ucListUsers1;
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(NTier.BusinessLogic.user);
            // 
            // UsrList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 420);
            this.Controls.Add(this.elementHost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UsrList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User list";
            this.Load += new System.EventHandler(this.UsrList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        #region Public Members
        /// <summary>
        /// Its DataSource is the user type rather than an instance, which gives the binding source
        /// that type's schema with no rows.
        /// </summary>
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.Integration.ElementHost elementHost;
        private Library.WPFUserControls.ucListUsers ucListUsers1;
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Office.Interop.MSProject.Application m_currProject;

        public Microsoft.Office.Interop.MSProject.Application CurrProject
        {
            get { return m_currProject; }
            set { m_currProject = value; }
        }
        private Microsoft.Office.Interop.MSProject.Resources m_currResources;

        public Microsoft.Office.Interop.MSProject.Resources CurrResources
        {
            get { return m_currResources; }
            set { m_currResources = value; }
        }
        #endregion
    }
}
