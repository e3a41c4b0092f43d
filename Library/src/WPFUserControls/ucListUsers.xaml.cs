/*
 * Fills tvUsers with one expanded node per department from
 * ProjectCommunication.getDepartmentsUsers and, on import, hands each ticked user to
 * MSPImportHelper.addUserResource together with CurrResources. The user object rides in each tick
 * box's Tag, so importTickedUsers depends on the two-level shape that populateUsers builds. The
 * Close button, and an import that succeeds, end by closing the Windows Forms form that hosts this
 * WPF control, which is found from btnClose's window handle. Each private method catches its own
 * exceptions and reports them through ExceptionHelper.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Library.Classes.HelperClasses;
using NTier.BusinessLogic;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucListUsers.xaml: the organization's users under their departments,
    /// each with a tick box; the ticked ones are added to the plan's resources.
    /// </summary>
    public partial class ucListUsers : System.Windows.Controls.UserControl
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
        #endregion properties

        #region constructors

        public ucListUsers()
        {
            InitializeComponent();
        }
        #endregion constructors

        #region event handlers

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            populateUsers();
            Translate();
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            importTickedUsers();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();
        }
        #endregion event handlers

        #region private methods

        /// <summary>
        /// One tree node per department, holding a tick box per user of that department.
        /// </summary>
        private void populateUsers()
        {
            try
            {
                wsDepartmentsUsers departmentsUsers = ProjectCommunication.getDepartmentsUsers();
                // Loaded is raised again whenever the control is attached to a visual tree again,
                // and clearing first keeps a repeated load from adding the departments twice.
                tvUsers.Items.Clear();
                foreach (department dep in departmentsUsers.Departments)
                {
                    TreeViewItem depItem = new TreeViewItem { Header = dep.Name, IsExpanded = true };
                    // Every user is compared with every department, so 2 departments and 3 users
                    // make 6 comparisons. A user whose DepartmentId matches no department is left
                    // out, and a department with no users still gets an empty node.
                    foreach (user usr in departmentsUsers.Users)
                    {
                        if (usr.DepartmentId == dep.DepartmentId)
                            depItem.Items.Add(new CheckBox { Content = usr.Username + " (" + usr.FirstName + " " + usr.LastName + ")", Tag = usr });
                    }
                    tvUsers.Items.Add(depItem);
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucListUsers", "populateUsers", exc);
            }
        }

        private void importTickedUsers()
        {
            try
            {
                // The casts rely on the shape populateUsers builds: top-level items are
                // TreeViewItems and their children are CheckBoxes. Any other item type throws
                // InvalidCastException, which the catch reports.
                foreach (TreeViewItem depItem in tvUsers.Items)
                {
                    foreach (CheckBox userBox in depItem.Items)
                    {
                        // IsChecked is a nullable bool, so only a definite tick counts and an
                        // indeterminate box is skipped.
                        if (userBox.IsChecked == true)
                            MSPImportHelper.addUserResource(CurrResources, (user)userBox.Tag);
                    }
                }
                // If adding a user throws, the users added before it stay added, this message and
                // the close are skipped, and the dialog stays open.
                MessageBox.Show(CultureInfo.AdeptGetCulture("ChangesCommited").Replace("¤", ""));
                closeParentWinForm();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucListUsers", "importTickedUsers", exc);
            }
        }

        private void closeParentWinForm()
        {
            try
            {
                // Goes from the WPF button to the Win32 window hosting it, then to the Windows
                // Forms form that owns that handle. If the control is in no window, source is null
                // and the catch reports the resulting exception, leaving the form open.
                HwndSource source = (HwndSource)PresentationSource.FromVisual(btnClose);
                System.Windows.Forms.Control ctrl = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                ctrl.FindForm().Close();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucListUsers", "closeParentWinForm", exc);
            }
        }

        private void Translate()
        {
            try
            {
                this.btnImport.Content = CultureInfo.AdeptGetCulture("btnImport").Replace("¤", "");
                this.btnClose.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucListUsers", "Translate", exc);
            }
        }
        #endregion private methods
    }
}
