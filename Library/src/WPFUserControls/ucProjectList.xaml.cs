/*
 * A WPF project picker, hosted inside a Windows Forms form, lets the user filter the project list
 * by name and choose one to open. When loaded it fetches the projects through ProjectCommunication
 * and keeps two separate sets of copies: a full list and a displayed list. bindDataGrid rebuilds
 * the displayed list from the full one whenever the filter runs. Opening a row records its name,
 * asks a Yes/No question, sets OverwriteProject from the answer and closes the host form.
 * SelectedProjectName and OverwriteProject are the values left behind as the result.
 */
using System.Collections.Generic;
using System.Windows;
using System;
using System.Collections;
using System.Threading;
using System.Windows.Input;
using Library.Classes;
using NTier.BusinessLogic;
using Library.Classes.HelperClasses;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucProjectList.xaml
    /// </summary>
    public partial class ucProjectList
    {
        #region Properties

        /// <summary>
        /// Stays false until the user answers the question in openProject: Yes sets it true and No
        /// sets it false.
        /// </summary>
        private bool m_overwriteProject = false;

        public bool OverwriteProject
        {
            get { return m_overwriteProject; }
            set { m_overwriteProject = value; }
        }

        /// <summary>
        /// Rows shown in the grid, which binds to them through DataContext = this. bindDataGrid
        /// clears and refills this list on every filter.
        /// </summary>
        private List<Project> m_DataGridItemsSource = new List<Project>();

        public List<Project> DataGridItemsSource
        {
            get { return m_DataGridItemsSource; }
            set { m_DataGridItemsSource = value; }
        }

        /// <summary>
        /// Unfiltered copies, filled once in UserControl_Loaded. bindDataGrid only reads this list,
        /// so every filter starts again from the full set.
        /// </summary>
        private List<Project> m_DataGridItemsOriginalSource = new List<Project>();

        public List<Project> DataGridItemsOriginalSource
        {
            get { return m_DataGridItemsOriginalSource; }
            set { m_DataGridItemsOriginalSource = value; }
        }
      
        /// <summary>
        /// Empty until a row is opened. It is assigned before the question is asked, so it holds
        /// the chosen name whichever answer is given.
        /// </summary>
        private string m_SelectedProjectName = "";

        public string SelectedProjectName
        {
            get { return m_SelectedProjectName; }
            set { m_SelectedProjectName = value; }
        }

        private List<Project> m_Projects = new List<Project>();

        public List<Project> Projects
        {
            get { return m_Projects; }
            set { m_Projects = value; }
        }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Does nothing when no row is selected. Either answer closes the host form, so the two
        /// branches differ only in the OverwriteProject flag.
        /// </summary>
        private void openProject()
        {
            try
            {
                if (dgWorkSheet.SelectedItems.Count > 0)
                {

                    // Only the single current item is read, even if several rows are selected.
                    SelectedProjectName = ((Project)dgWorkSheet.SelectedItem).Name;

                    MessageBoxResult answer = MessageBox.Show(CultureInfo.AdeptGetCulture("ProjectLoad"),
                                          "",
                     MessageBoxButton.YesNo,
                     MessageBoxImage.Question);

                    if (answer == MessageBoxResult.Yes)
                    {
                        OverwriteProject = true;
                        closeParentWinForm();
                    }
                    else if (answer == MessageBoxResult.No)
                    {
                        OverwriteProject = false;
                        closeParentWinForm();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList.cs", "openProject()", ex);
            }
        }



        /// <summary>
        /// Translate all visible and non visisble language keys
        /// </summary>
        private void Translate()
        {
            try
            {
                // The "¤" character is removed from each translated string before it is shown.
                btnCancel.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
                btnOpen.Content = CultureInfo.AdeptGetCulture("MenuOpen").Replace("¤", "");
                lblProjectName.Content = CultureInfo.AdeptGetCulture("Name").Replace("¤", "");
                expanderFilter.Header = CultureInfo.AdeptGetCulture("FilterResults").Replace("¤", "");
                btnFilter.Content = CultureInfo.AdeptGetCulture("Filter").Replace("¤", "");
                   
                // Column headers start out as translation keys and are replaced by their
                // translated text. A second run would therefore look up already translated text as
                // keys, and Loaded calls this only once.
                foreach(System.Windows.Controls.DataGridColumn col in dgWorkSheet.Columns)
                {   
                    col.Header = CultureInfo.AdeptGetCulture(col.Header.ToString());
                   
                }
               
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList.cs", "Translate", ex);
            }
        }



        /// <summary>
        /// Close the form
        /// </summary>
        private void closeParentWinForm()
        {
            try
            {
                // The HwndSource handle belongs to the window holding the WPF content.
                // FromChildHandle maps it to the Windows Forms control that contains it, and
                // FindForm climbs up to the form that gets closed.
                System.Windows.Interop.HwndSource source = (System.Windows.Interop.HwndSource)System.Windows.PresentationSource.FromVisual(btnCancel);

                //Find Form Hosted for this WPF Control
                System.Windows.Forms.Control parentWin = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                parentWin.FindForm().Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList", "closeParentWinForm", ex);
            }
        }
        #endregion Methods


        

        /// <summary>
        /// Rebuilds DataGridItemsSource as fresh copies of the original list, then drops every
        /// project whose name lacks the filter text.
        /// </summary>
        private void bindDataGrid(string projectNameFilter)
        {
            try
            {
                //1. First reset datagrid source
                DataGridItemsSource.Clear();

                //2. Put all projects in the source and filter out projects not matching the name
                DataGridItemsOriginalSource.ForEach(item =>
                                       {
                                           //Create a different project object using the existing one, this stops reference to both collections.  i.e changing the filtered one won't change the original
                                           DataGridItemsSource.Add(new Project(item));
                                       }
                    );
                
                // The match is a case-insensitive substring test, and only the filter is trimmed.
                // For example, " ab " becomes "AB", which keeps "Cable" ("CABLE") and drops
                // "Door". An empty filter keeps every project, because Contains("") is true.
                DataGridItemsSource.RemoveAll(p => p.Name.ToUpper().Contains(projectNameFilter.ToUpper().Trim()) == false);

                //3. bind
                DataContext = this;

                //NOTE: The data grid needs its DataContext reset to refresh
                this.dgWorkSheet.DataContext = new ArrayList();
                // The list object never changes, so the grid is pointed at a throwaway ArrayList
                // and then back. This forces the binding to read the refilled contents.
                this.dgWorkSheet.DataContext = this;

            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList.cs", "bindDataGrid", ex);
            }
        }


        public ucProjectList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the wait cursor and pauses the UI thread for one second before connecting. It then
        /// loads the projects and builds two independent copy lists, so filtering never touches the
        /// originals. Finally it binds the unfiltered grid and translates the labels.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Cursor CurrentCursor = this.Cursor;
            this.Cursor = Cursors.Wait;
            try
            {
                System.Threading.Thread.Sleep(1000);
                ProjectCommunication.SetupCommunication();
                List<Project> projects = ProjectCommunication.getProjectList();
                projects.ForEach(item =>
                {
                    //Create a different project object using the existing one, this stops reference to both collections.  i.e changing the filtered one won't change the original
                    DataGridItemsSource.Add(new Project(item));
                }
                       );



                projects.ForEach(item =>
                {
                    //Create a different project object using the existing one, this stops reference to both collections.  i.e changing the filtered one won't change the original
                    DataGridItemsOriginalSource.Add(new Project(item));
                }
                       );


                bindDataGrid("");
                Translate();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList", "UserControl_Loaded", ex);
            }

            // This sits outside the try block, so the cursor is restored even after an error has
            // been reported.
            this.Cursor = CurrentCursor;
            
        }

        /// <summary>
        /// Shrinks the grid to 300 so it fits beside the open filter panel; the collapsed handler
        /// sets it back to 348. The null check covers the event arriving before the grid field is
        /// set.
        /// </summary>
        private void expanderFilter_Expanded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (dgWorkSheet != null)
                    dgWorkSheet.Height = 300;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList", "expanderFilter_Expanded", ex);
            }
        }

        private void btnFilter_Click(object sender, RoutedEventArgs e)
        {
            // The text is passed as typed, and bindDataGrid trims it and ignores case.
            bindDataGrid(txtProjectName.Text);
        }

        /// <summary>
        /// A double-click anywhere on the grid acts on the current selection, just like the Open
        /// button.
        /// </summary>
        private void dgWorkSheet_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                openProject();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList", "dgWorkSheet_MouseDoubleClick", ex);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes the form without touching SelectedProjectName or OverwriteProject, so both
            // keep their earlier values (empty and false on first use).
            closeParentWinForm();
        }

        private void btnOpen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                openProject();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList", "btnOpen_Click", ex);
            }

        }

        private void expanderFilter_Collapsed(object sender, RoutedEventArgs e)
        {
            try
            {
                if (dgWorkSheet != null)
                    dgWorkSheet.Height = 348;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectList", "expanderFilter_Collapsed", ex);
            }
        }

  

    }
}
