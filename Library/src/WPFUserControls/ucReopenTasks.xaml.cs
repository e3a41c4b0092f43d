/*
 * Keeps the ticked rows of the resource grid in selectedResources through the tick boxes' Checked
 * and Unchecked handlers rather than reading them back from the grid. On Reopen it passes that
 * list with the active project to TimesheetHelper.reopenTimesheets. DataGridItemsSource is a plain
 * property with no change notice, so bindings do not pick up a list assigned after Loaded has set
 * the DataContext. Both buttons close the Windows Forms form that hosts the control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;
using Library.Classes.HelperClasses;
using Microsoft.Office.Interop.MSProject;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucReopenTasks.xaml: the plan's resources; reopening unlocks the
    /// ticked resources' timesheet entries of the plan on the server.
    /// </summary>
    public partial class ucReopenTasks : System.Windows.Controls.UserControl
    {
        private List<Resource> dataGridItemsSource = new List<Resource>();
        private List<Resource> selectedResources = new List<Resource>();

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

        private string m_controlMode = "";
        public string ControlMode
        {
            get { return m_controlMode; }
            set { m_controlMode = value; }
        }

        /// <summary>The resources listed; the hosting form fills it before the control loads.</summary>
        public List<Resource> DataGridItemsSource
        {
            get { return dataGridItemsSource; }
            set { dataGridItemsSource = value; }
        }
        #endregion properties

        #region constructors

        public ucReopenTasks()
        {
            InitializeComponent();
        }
        #endregion constructors

        #region event handlers

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Translate();
            // Set after Translate, so bindings in the control's markup resolve against this
            // object's own properties from here on.
            this.DataContext = this;
        }

        private void chkResource_Checked(object sender, RoutedEventArgs e)
        {
            // Each tick box's DataContext is the Resource of its grid row, so that resource is
            // added here. Ticking, unticking and ticking again leaves it in the list once.
            selectedResources.Add((Resource)((FrameworkElement)sender).DataContext);
        }

        private void chkResource_Unchecked(object sender, RoutedEventArgs e)
        {
            // Remove drops the first matching entry and does nothing if the resource is not in the
            // list.
            selectedResources.Remove((Resource)((FrameworkElement)sender).DataContext);
        }

        private void btnReopen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With nothing ticked, an empty list is still passed on. The message and the close
                // follow only if the call returns; on an exception the dialog stays open and the
                // ticks are kept.
                TimesheetHelper.reopenTimesheets(CurrProject.ActiveProject, selectedResources);
                MessageBox.Show(CultureInfo.AdeptGetCulture("ChangesCommited").Replace("¤", ""));
                closeParentWinForm();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucReopenTasks", "btnReopen_Click", exc);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();
        }
        #endregion event handlers

        #region private methods

        private void closeParentWinForm()
        {
            try
            {
                // If the control is in no window, source is null and the catch reports the
                // resulting exception instead of closing the form.
                HwndSource source = (HwndSource)PresentationSource.FromVisual(btnClose);
                System.Windows.Forms.Control ctrl = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                ctrl.FindForm().Close();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucReopenTasks", "closeParentWinForm", exc);
            }
        }

        private void Translate()
        {
            try
            {
                this.btnReopen.Content = CultureInfo.AdeptGetCulture("Reopen").Replace("¤", "");
                this.btnClose.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
                foreach (System.Windows.Controls.DataGridColumn col in dgResources.Columns)
                {
                    // The header's text at this moment is used as the culture key and replaced by
                    // its translation, so the headers must still hold their keys when this runs.
                    col.Header = CultureInfo.AdeptGetCulture(col.Header.ToString()).Replace("¤", "");
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucReopenTasks", "Translate", exc);
            }
        }
        #endregion private methods
    }
}
