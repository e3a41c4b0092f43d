/*
 * Shows the plan's resources with their calendar absences and adds an absence to the resource of
 * the selected grid row. The raw From, To and Name texts go, together with the Localization
 * culture name, to MSPImportHelper.addAbsence, and the same culture name is passed to
 * MSPImportHelper.getAbsences when the grid is filled. After each add attempt the grid is reloaded
 * from the plan. CurrProject here is a Project, not the Application. Both buttons close the
 * Windows Forms form that hosts the control.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Library.Classes;
using Library.Classes.HelperClasses;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucResourceAbcenseList.xaml: the plan's resources with the absences
    /// in their calendars; an absence entered (from, to, name) is written into the calendar of the
    /// chosen resource. Dates are shown and read in the Localization culture.
    /// </summary>
    public partial class ucResourceAbcenseList : System.Windows.Controls.UserControl
    {
        #region properties

        Microsoft.Office.Interop.MSProject.Project msaProject;
        public Microsoft.Office.Interop.MSProject.Project CurrProject
        {
            get { return msaProject; }
            set { msaProject = value; }
        }

        private String m_localization = "";
        public String Localization
        {
            get { return m_localization; }
            set { m_localization = value; }
        }
        #endregion properties

        #region constructors

        public ucResourceAbcenseList()
        {
            InitializeComponent();
        }
        #endregion constructors

        #region event handlers

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            populateAbsences();
            Translate();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            addAbsence();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();
        }
        #endregion event handlers

        #region private methods

        private void populateAbsences()
        {
            try
            {
                // Replaces the whole ItemsSource with a fresh result on each call, so rows from an
                // earlier call are never kept.
                dgResources.ItemsSource = MSPImportHelper.getAbsences(CurrProject, Localization);
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceAbcenseList", "populateAbsences", exc);
            }
        }

        private void addAbsence()
        {
            try
            {
                WPFGridAbcense row = dgResources.SelectedItem as WPFGridAbcense;
                // If nothing is selected, or the selection is not a WPFGridAbcense, the method
                // returns without touching the plan or reloading the grid.
                if (row == null)
                    return;
                // Rows are matched to plan resources by UniqueID. Each resource whose UniqueID
                // equals row.Id gets the absence, and a false return from addAbsence shows the
                // overlap message for that resource.
                foreach (Microsoft.Office.Interop.MSProject.Resource res in CurrProject.Resources)
                {
                    if (res.UniqueID == row.Id && !MSPImportHelper.addAbsence(res, txtFrom.Text, txtTo.Text, txtName.Text, Localization))
                        MessageBox.Show(CultureInfo.AdeptGetCulture("AbsenceOverlaps").Replace("¤", ""));
                }
                // Runs whether or not the absence was added, so the grid shows the calendars as
                // they now stand.
                populateAbsences();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceAbcenseList", "addAbsence", exc);
            }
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
                ExceptionHelper.ShowSystemErrorMessage("ucResourceAbcenseList", "closeParentWinForm", exc);
            }
        }

        private void Translate()
        {
            try
            {
                this.lblFrom.Content = CultureInfo.AdeptGetCulture("From").Replace("¤", "");
                this.lblTo.Content = CultureInfo.AdeptGetCulture("To").Replace("¤", "");
                this.lblName.Content = CultureInfo.AdeptGetCulture("Name").Replace("¤", "");
                this.btnAdd.Content = CultureInfo.AdeptGetCulture("btnAdd").Replace("¤", "");
                this.btnClose.Content = CultureInfo.AdeptGetCulture("btnClose").Replace("¤", "");
                foreach (System.Windows.Controls.DataGridColumn col in dgResources.Columns)
                {
                    // Each header's text is taken as the culture key, so this relies on the
                    // headers still holding their keys.
                    col.Header = CultureInfo.AdeptGetCulture(col.Header.ToString());
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceAbcenseList", "Translate", exc);
            }
        }
        #endregion private methods
    }
}
