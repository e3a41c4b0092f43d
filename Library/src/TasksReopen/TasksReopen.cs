/*
 * A Windows Forms dialog that hosts a WPF reopen-tasks control in an ElementHost and fills it from
 * a running MS Project application. Callers set CurrProject, CurrResources and ControlMode before
 * showing the form. On Load those values are copied onto the hosted control, each resource of the
 * active project is appended to the control's grid source, and the title is translated. Failures
 * in loading or translating are reported through ExceptionHelper instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NTier.BusinessLogic;
using Microsoft.Office.Interop.MSProject;

namespace Library.TasksReopen
{
    public class TasksReopen : Form
    {

        public TasksReopen()
        {
            // InitializeComponent creates the hosted control and hooks the Load handler, so
            // elementHost.Child is set before Load casts it.
            this.InitializeComponent();
        }

        private void Translate()
        {
            try
            {
                // Replaces the designer title with the culture text for the key "Reopen". If the
                // lookup throws, the title keeps the text set in InitializeComponent.
                Text = CultureInfo.AdeptGetCulture("Reopen");

            }
            catch (System.Exception ex)
            {
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("CalendarList", "Translate", ex);
            }
        }

        private System.Windows.Forms.Integration.ElementHost elementHost;
        private WPFUserControls.ucReopenTasks ucReopenTasks1;
        private IContainer components = null;


        private void TasksReopen_Load(object sender, EventArgs e)
        {
            try
            {

                ((WPFUserControls.ucReopenTasks)this.elementHost.Child).CurrProject = CurrProject;
                ((WPFUserControls.ucReopenTasks)this.elementHost.Child).CurrResources = CurrResources;

                ((WPFUserControls.ucReopenTasks)this.elementHost.Child).ControlMode = ControlMode;
                // The grid is filled from the active project's resources, not from CurrResources.
                // If CurrProject is null, this line throws after the three properties above are
                // already set, and the grid stays empty. Add appends, so items already in the
                // source are kept.
                foreach (Resource res in CurrProject.ActiveProject.Resources)
                {
                    ((WPFUserControls.ucReopenTasks)this.elementHost.Child).DataGridItemsSource.Add(res);
                }
                // Runs only after the grid is filled, so any earlier exception leaves the designer
                // title in place.
                Translate();
            }
            catch (System.Exception ex)
            {

                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("CalendarList", "CalendarList_Load", ex);
            }
        }

        /// <summary>
        /// The host sits at offset (2,3) with size 287 by 266, inside a 292 by 273 client area. The
        /// form is topmost and centred, with no taskbar entry and no minimize or maximize buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.ucReopenTasks1 = new Library.WPFUserControls.ucReopenTasks();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(2, 3);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(287, 266);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost";
            this.elementHost.Child = this.ucReopenTasks1;
            // 
            // TasksReopen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.elementHost);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TasksReopen";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TasksReopen";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TasksReopen_Load);
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        Microsoft.Office.Interop.MSProject.Application m_currProject;

        /// <summary>
        /// Read once on Load, both to pass to the hosted control and to enumerate its resources.
        /// </summary>
        public Microsoft.Office.Interop.MSProject.Application CurrProject { get => m_currProject; set => m_currProject = value; }

        Microsoft.Office.Interop.MSProject.Resources m_currResources;

        /// <summary>
        /// Passed unchanged to the hosted control on Load.
        /// </summary>
        public Microsoft.Office.Interop.MSProject.Resources CurrResources { get => m_currResources; set => m_currResources = value; }

        private wsProjectUserCalendars m_wsProjectUserCalendars = new wsProjectUserCalendars();
        public wsProjectUserCalendars WsProjectUserCalendars
        {
            get
            {
                return m_wsProjectUserCalendars;
            }

            set
            {
                m_wsProjectUserCalendars = value;
            }
        }

        /// <summary>
        /// Fields like this start as new objects, so their getters return null only if a caller
        /// assigns null.
        /// </summary>
        private NTier.BusinessLogic.Calendar m_CountryCalendar = new NTier.BusinessLogic.Calendar();
        public NTier.BusinessLogic.Calendar CountryCalendar
        {
            get
            {
                return m_CountryCalendar;
            }

            set
            {
                m_CountryCalendar = value;
            }
        }

        private List<CalendarDetail> m_countryCalendarDetails = new List<CalendarDetail>();
        public List<CalendarDetail> CountryCalendarDetails
        {
            get
            {
                return m_countryCalendarDetails;
            }

            set
            {
                m_countryCalendarDetails = value;
            }
        }

        private List<OrganizationCalendar> m_organizationCalendars = new List<OrganizationCalendar>();
        public List<OrganizationCalendar> OrganizationCalendars
        {
            get
            {
                return m_organizationCalendars;
            }

            set
            {
                m_organizationCalendars = value;
            }
        }


        private List<OrganCalDetail> m_organizationCalendarDetails = new List<OrganCalDetail>();
        public List<OrganCalDetail> OrganizationCalendarDetails
        {
            get
            {
                return m_organizationCalendarDetails;
            }

            set
            {
                m_organizationCalendarDetails = value;
            }
        }


        private List<user> m_users = new List<user>();
        public List<user> Users
        {
            get
            {
                return m_users;
            }

            set
            {
                m_users = value;
            }
        }


        private List<UserCalendar> m_userCalendars = new List<UserCalendar>();
        public List<UserCalendar> UserCalendars
        {
            get
            {
                return m_userCalendars;
            }

            set
            {
                m_userCalendars = value;
            }
        }


        /// <summary>
        /// The parameterless DateTime constructor gives DateTime.MinValue until a caller sets a
        /// time.
        /// </summary>
        private DateTime m_shift1StartTime = new DateTime();
        public DateTime Shift1StartTime
        {
            get
            {
                return m_shift1StartTime;
            }

            set
            {
                m_shift1StartTime = value;
            }
        }

        /// <summary>
        /// Copied to the control only during Load, so changing it after the form has loaded does
        /// not reach the control.
        /// </summary>
        private string m_controlMode = "";

        public string ControlMode
        {
            get
            {
                return m_controlMode;
            }

            set
            {
                m_controlMode = value;
            }
        }
    }
}
