/*
 * Lets the user pick calendar exception days fetched from the server and write them into the host
 * plan. On Loaded the control fetches all calendars in one call, turns them into rows through
 * MSPImportHelper according to ControlMode, shows them and translates its labels; Import passes
 * only the grid's selected rows back to MSPImportHelper and closes the WinForms dialog hosting the
 * control. CurrResources and ControlMode must be set before Loaded, and CurrProject before Import
 * in calendar mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using Library.Classes;
using Library.Classes.HelperClasses;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucCalendarList.xaml. ControlMode "ImportCalendars" lists the days of
    /// the organization's default calendar and of its country's calendar and writes the chosen
    /// ones into the plan's calendar; "ImportUserCalendars" lists, for each resource that is a
    /// user, the days of the organization calendar the user follows and writes the chosen ones
    /// into that resource's calendar. All rows start chosen.
    /// </summary>
    public partial class ucCalendarList : System.Windows.Controls.UserControl
    {
        #region properties

        Microsoft.Office.Interop.MSProject.Application msaProject;
        public Microsoft.Office.Interop.MSProject.Application CurrProject
        {
            get { return msaProject; }
            set { msaProject = value; }
        }

        Microsoft.Office.Interop.MSProject.Resources msaResources;
        public Microsoft.Office.Interop.MSProject.Resources CurrResources
        {
            get { return msaResources; }
            set { msaResources = value; }
        }

        /// <summary>
        /// Any value other than "ImportUserCalendars", the empty default included, takes the
        /// plan-calendar path both when loading and when importing.
        /// </summary>
        private String m_controlMode = "";
        public String ControlMode
        {
            get { return m_controlMode; }
            set { m_controlMode = value; }
        }
        #endregion properties

        #region constructors

        public ucCalendarList()
        {
            InitializeComponent();
        }
        #endregion constructors

        #region event handlers

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            populateCalendarDays();
            Translate();
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            importChosenDays();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();
        }
        #endregion event handlers

        #region private methods

        private void populateCalendarDays()
        {
            try
            {
                // A single server call returns the data for both modes; only the branch below
                // decides which rows are built from it.
                wsProjectUserCalendars calendars = ProjectCommunication.getProjectUserCalendars();
                if (ControlMode == "ImportUserCalendars")
                {
                    List<DateExceptionUserCalendar> days = MSPImportHelper.getUserCalendarDays(calendars, CurrResources);
                    // DateType is used as a translation key and then overwritten with the
                    // translated text, so the grid shows the localized type.
                    days.ForEach(day => day.DateType = CultureInfo.AdeptGetCulture(day.DateType));
                    // The date column's binding is set here because the two row types name their
                    // date differently, Date here and CalendarDate for plan-calendar rows; "d"
                    // shows it as the current culture's short date.
                    dateCol.Binding = new Binding("Date") { StringFormat = "d" };
                    dgCalendar.ItemsSource = days;
                }
                else
                {
                    List<WPFGridCalendar> days = MSPImportHelper.getCalendarDays(calendars, CultureInfo.AdeptGetCulture("CountryCalendar"));
                    days.ForEach(day => day.DateType = CultureInfo.AdeptGetCulture(day.DateType));
                    dateCol.Binding = new Binding("CalendarDate") { StringFormat = "d" };
                    // Plan-calendar rows belong to no user, so the username column is hidden.
                    usernameCol.Visibility = Visibility.Collapsed;
                    dgCalendar.ItemsSource = days;
                }
                // Importing writes only the selected rows, so selecting all here makes an
                // untouched Import write every listed day.
                dgCalendar.SelectAll();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucCalendarList", "populateCalendarDays", exc);
            }
        }

        private void importChosenDays()
        {
            try
            {
                // The cast must match the row type built on load; changing ControlMode after
                // Loaded makes it throw as soon as a row is selected.
                if (ControlMode == "ImportUserCalendars")
                    MSPImportHelper.writeUserCalendarDays(CurrResources, dgCalendar.SelectedItems.Cast<DateExceptionUserCalendar>());
                else
                    MSPImportHelper.writeCalendarDays(CurrProject.ActiveProject.Calendar, dgCalendar.SelectedItems.Cast<WPFGridCalendar>());
                // Reached only when writing succeeded; on an exception the message is skipped and
                // the dialog stays open.
                MessageBox.Show(CultureInfo.AdeptGetCulture("ChangesCommited").Replace("¤", ""));
                closeParentWinForm();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucCalendarList", "importChosenDays", exc);
            }
        }

        private void closeParentWinForm()
        {
            try
            {
                // Walks from the WPF button to its Win32 source, then to the WinForms control
                // owning that handle, and closes the form it sits on.
                HwndSource source = (HwndSource)PresentationSource.FromVisual(btnClose);
                System.Windows.Forms.Control ctrl = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                ctrl.FindForm().Close();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucCalendarList", "closeParentWinForm", exc);
            }
        }

        private void Translate()
        {
            try
            {
                this.btnImport.Content = CultureInfo.AdeptGetCulture("btnImport").Replace("¤", "");
                this.btnClose.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
                foreach (System.Windows.Controls.DataGridColumn col in dgCalendar.Columns)
                {
                    // Each column header holds its translation key, and the translated text
                    // replaces it in place.
                    col.Header = CultureInfo.AdeptGetCulture(col.Header.ToString());
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucCalendarList", "Translate", exc);
            }
        }
        #endregion private methods
    }
}
