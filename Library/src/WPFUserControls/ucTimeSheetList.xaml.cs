/*
 * Loads the active plan's timesheet rows from TimesheetHelper, writes the translated Accept and
 * Reject captions into each row, and publishes the list through DataGridItemsSource with the
 * control as DataContext. After a Yes on the confirmation, the whole list goes to
 * TimesheetHelper.acceptTimesheets. DataGridItemsSource has no change notice, so each reload
 * assigns a new list and then rebinds the grid by hand in bindDataGrid. Loaded translates first
 * and then loads, and a commit reloads the rows from the plan afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;
using Library.Classes;
using Library.Classes.HelperClasses;
using Microsoft.Office.Interop.MSProject;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucTimeSheetList.xaml: the published plan's timesheet entries not yet
    /// approved; the accepted ones go into the plan's actual work.
    /// </summary>
    public partial class ucTimeSheetList : System.Windows.Controls.UserControl
    {
        private List<WPFGridTimeshet> dataGridItemsSource = new List<WPFGridTimeshet>();

        #region properties

        Microsoft.Office.Interop.MSProject.Application msaProject;
        public Microsoft.Office.Interop.MSProject.Application CurrProject
        {
            get { return msaProject; }
            set { msaProject = value; }
        }

        Resources msaResources;
        public Resources CurrResources
        {
            get { return msaResources; }
            set { msaResources = value; }
        }

        public List<WPFGridTimeshet> DataGridItemsSource
        {
            get { return dataGridItemsSource; }
            set { dataGridItemsSource = value; }
        }
        #endregion properties

        #region constructors

        public ucTimeSheetList()
        {
            InitializeComponent();
        }
        #endregion constructors

        #region event handlers

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Translate();
            populateTimesheets();
        }

        private void btnCommitChanges_Click(object sender, RoutedEventArgs e)
        {
            // Only an explicit Yes commits; No leaves the rows as edited, and nothing is sent.
            if (MessageBox.Show(CultureInfo.AdeptGetCulture("MakeChangesConfirmMsg"), "ProjectShare", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                commitChanges();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();
        }
        #endregion event handlers

        #region private methods

        private void populateTimesheets()
        {
            try
            {
                List<WPFGridTimeshet> localItemSource = TimesheetHelper.getTimesheetRows(CurrProject.ActiveProject);
                // Each row carries its own caption text, so the translations are copied into every
                // row before the list is shown.
                foreach (WPFGridTimeshet row in localItemSource)
                {
                    row.AcceptMessageTranslation = CultureInfo.AdeptGetCulture("Accept").Replace("¤", "");
                    row.RejectMessageTranslation = CultureInfo.AdeptGetCulture("Reject").Replace("¤", "");
                }
                // The new list replaces the old one in a single assignment, made only after every
                // row has its captions.
                DataGridItemsSource = localItemSource;
                bindDataGrid();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucTimeSheetList", "populateTimesheets", exc);
            }
        }

        private void commitChanges()
        {
            try
            {
                // Pushes a cell or row still in edit mode into its row object first; without this,
                // the last edit would be missing from DataGridItemsSource when it is accepted.
                dgTimesheets.CommitEdit();
                // The whole row list is passed, not only the edited rows.
                TimesheetHelper.acceptTimesheets(CurrProject.ActiveProject, DataGridItemsSource);
                MessageBox.Show(CultureInfo.AdeptGetCulture("ChangesCommited").Replace("¤", ""));
                // Fetches a fresh list from the plan, replacing the row objects that were just
                // sent.
                populateTimesheets();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucTimeSheetList", "commitChanges", exc);
            }
        }

        private void bindDataGrid()
        {
            this.DataContext = this;
            // DataContext is a dependency property, and setting it to the object it already holds
            // raises no change. Switching to an empty ArrayList and back forces the grid's
            // bindings to read DataGridItemsSource again.
            dgTimesheets.DataContext = new System.Collections.ArrayList();
            dgTimesheets.DataContext = this;
        }

        private void closeParentWinForm()
        {
            try
            {
                // If the control is in no window, source is null and the catch reports the
                // resulting exception, leaving the form open.
                HwndSource source = (HwndSource)PresentationSource.FromVisual(btnClose);
                System.Windows.Forms.Control ctrl = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                ctrl.FindForm().Close();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucTimeSheetList", "closeParentWinForm", exc);
            }
        }

        private void Translate()
        {
            try
            {
                this.btnCommitChanges.Content = CultureInfo.AdeptGetCulture("CommitChanges").Replace("¤", "");
                this.btnClose.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
                foreach (System.Windows.Controls.DataGridColumn col in dgTimesheets.Columns)
                {
                    col.Header = CultureInfo.AdeptGetCulture(col.Header.ToString()).Replace("¤", "");
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucTimeSheetList", "Translate", exc);
            }
        }
        #endregion private methods
    }
}
