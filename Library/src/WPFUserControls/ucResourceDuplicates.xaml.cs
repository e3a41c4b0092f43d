/*
 * WPF panel that finds Project resources sharing the same initials and lets the user delete or
 * rename them before the changes are written back to the resource collection. The duplicate scan
 * compares every resource with every other one by UniqueID and case-insensitive Initials. It
 * builds one grid row for each resource involved, stores the list in DataGridItemsSource and
 * rebinds the grid. Commit deletes the flagged rows, writes names from the grid rows, rescans, and
 * closes the hosting Windows Forms form when no duplicates are left. CurrResources must be set
 * before the panel loads, because Loaded runs the scan at once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Library.Classes;
using Library.Classes.HelperClasses;
using Microsoft.Office.Interop.MSProject;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucResourceDuplicates.xaml
    /// </summary>
    public partial class ucResourceDuplicates : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Rows for the grid; each scan replaces the whole list rather than editing it in place.
        /// </summary>
        private List<WPFGridDuplicateResource> dataGridItemsSource = new List<WPFGridDuplicateResource>();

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

        /// <summary>
        /// The setter raises no change event, so bindDataGrid resets the grid's DataContext after
        /// each assignment to make the bindings read the new list.
        /// </summary>
        public List<WPFGridDuplicateResource> DataGridItemsSource
        {
            get { return dataGridItemsSource; }
            set { dataGridItemsSource = value; }
        }
        #endregion properties

        #region constructors

        public ucResourceDuplicates()
        {
            InitializeComponent();
        }
        #endregion constructors

         #region event handlers

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();
        }
        private void btnAllDuplicates_Click(object sender, RoutedEventArgs e)
        {
            populateDuplicateResources();
        }
        private void btnNoDuplicates_Click(object sender, RoutedEventArgs e)
        {
            clearDuplicateSelection();
        }
        private void btnCommitChanges_Click(object sender, RoutedEventArgs e)
        {

            // Nothing is written to the resources unless the user answers Yes.
            if (MessageBox.Show(CultureInfo.AdeptGetCulture("MakeChangesConfirmMsg"), "ProjectShare", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                commitChanges();
        }

        private void dgDuplicateResources_SelectedCellsChanged(object sender, System.Windows.Controls.SelectedCellsChangedEventArgs e)
        {
            // Clears any selection as soon as it is made, so the grid never keeps selected cells.
            dgDuplicateResources.UnselectAll();

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Each load rescans and flags duplicates afresh before the texts are localized.
            populateDuplicateResources();
            Translate();
        }
        #endregion event handlers

        #region private methods
        /// <summary>
        /// For every grid row, finds the resource with the same UniqueID and sets Initials to the
        /// row's Username and Name to "Username (FirstName LastName)". For example, Username abc
        /// with First and Last gives "abc (First Last)". Rows that match no resource change
        /// nothing.
        /// </summary>
        private void updateChangedResources()
        {
            try
            {
                // The first exception stops the remaining updates; resources handled before it
                // keep their new values.
                foreach (WPFGridDuplicateResource grdResource in dgDuplicateResources.Items)
                {
                    foreach (Resource res in this.CurrResources)
                    {
                        if (res.UniqueID == grdResource.Id)
                        {
                            res.Initials = grdResource.Username;
                            res.Name = grdResource.Username + " (" + grdResource.FirstName + " " + grdResource.LastName + ")";
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates", "updateChangedResources", exc);
            }
        }
        /// <summary>
        /// Deletions run before renames, and the rescan comes last so the grid shows the resources
        /// after both steps.
        /// </summary>
        private void commitChanges()
        {
            try
            {
                // Each helper catches its own errors, so a failed deletion still lets the rename
                // and rescan run.
                deleteSelectedDuplicates();
                updateChangedResources();
                populateDuplicateResources();
                String strMsg = "Changes successfully commited.";
                strMsg = CultureInfo.AdeptGetCulture("ChangesCommited").Replace("¤", "");
                MessageBox.Show(strMsg);
                // An empty rescan means no shared initials remain, so the dialog closes itself.
                if (dgDuplicateResources.Items.Count == 0)
                    closeParentWinForm();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates.cs", "commitChanges", exc);
            }
        }
        /// <summary>
        /// Only rows whose Delete flag is set remove their matching resource. A failure partway
        /// leaves the earlier deletions in place.
        /// </summary>
        private void deleteSelectedDuplicates()
        {
            try
            {
                foreach (WPFGridDuplicateResource grdResource in dgDuplicateResources.Items)
                {
                    if (grdResource.Delete)
                    {
                        foreach (Resource res in CurrResources)
                        {
                            if (res.UniqueID == grdResource.Id)
                            {
                                res.Delete();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates.cs", "deleteSelectedDuplicates", exc);
            }
        }

        /// <summary>
        /// Same pairwise scan as populateDuplicateResources, but every row starts with Delete false
        /// so the user picks deletions by hand. Because the list is rebuilt from the resources, any
        /// unsaved name edits in the grid are replaced as well.
        /// </summary>
        private void clearDuplicateSelection()
        {
            try
            {
                List<WPFGridDuplicateResource> localItemSource = new List<WPFGridDuplicateResource>();
                foreach (Resource originalResource in CurrResources)
                {
                    foreach (Resource r in CurrResources)
                    {
                        if (originalResource.UniqueID != r.UniqueID)
                        {
                            // Initials are compared in lowercase, so "AB" and "ab" count as
                            // duplicates.
                            if (originalResource.Initials.ToLower() == r.Initials.ToLower())
                            {
                                WPFGridDuplicateResource origRes = new WPFGridDuplicateResource();
                                origRes.Id = originalResource.UniqueID;
                                origRes.FirstName = MSPResourceHelper.getResourceFirstName(originalResource.Name);
                                origRes.LastName = MSPResourceHelper.getResourceLastName(originalResource.Name);
                                origRes.Delete = false;
                                origRes.Username = originalResource.Initials;
                                // The Exists check by Id keeps each resource to one row, even
                                // though every pair is met twice, once from each side.
                                if (!localItemSource.Exists(delegate(WPFGridDuplicateResource resource)
                                    { return resource.Id == origRes.Id; }))
                                    localItemSource.Add(origRes);

                                WPFGridDuplicateResource duplRes = new WPFGridDuplicateResource();
                                duplRes.Id = r.UniqueID;
                                duplRes.FirstName = MSPResourceHelper.getResourceFirstName(r.Name);
                                duplRes.LastName = MSPResourceHelper.getResourceLastName(r.Name);
                                duplRes.Delete = false;
                                duplRes.Username = r.Initials;
                                if (!localItemSource.Exists(delegate(WPFGridDuplicateResource resource)
                                     { return resource.Id == duplRes.Id; }))
                                    localItemSource.Add(duplRes);
                            }
                        }
                    }
                }
                DataGridItemsSource = localItemSource;
                bindDataGrid();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates.cs", "clearDuplicateSelection", exc);
            }
        }
        /// <summary>
        /// Same handle walk as the login panel uses: from btnClose to the hosting Windows Forms
        /// form, which is then closed.
        /// </summary>
        private void closeParentWinForm()
        {
            try
            {
                HwndSource source = (HwndSource)PresentationSource.FromVisual(btnClose);
                System.Windows.Forms.Control ctrl = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                ctrl.FindForm().Close();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates.cs", "closeParentWinForm", exc);


            }

        }
        /// <summary>
        /// Each pair is met in both orders, but a resource is added only the first time it appears.
        /// The resource that comes earlier in collection order gets Delete false and the later one
        /// gets Delete true. If A, B and C share initials in that order, A stays unflagged while B
        /// and C are flagged, so one resource of each group is kept by default.
        /// </summary>
        private void populateDuplicateResources()
        {
            try
            {
                List<WPFGridDuplicateResource> localItemSource = new List<WPFGridDuplicateResource>();
                foreach (Resource originalResource in CurrResources)
                {
                    foreach (Resource r in CurrResources)
                    {
                        if (originalResource.UniqueID != r.UniqueID)
                        {
                            // A resource with null Initials makes ToLower throw; the catch reports
                            // it and the grid keeps its previous rows.
                            if (originalResource.Initials.ToLower() == r.Initials.ToLower())
                            {
                                WPFGridDuplicateResource origRes = new WPFGridDuplicateResource();
                                origRes.Id = originalResource.UniqueID;
                                origRes.FirstName = MSPResourceHelper.getResourceFirstName(originalResource.Name);
                                origRes.LastName = MSPResourceHelper.getResourceLastName(originalResource.Name);
                                origRes.Delete = false;
                                origRes.Username = originalResource.Initials;
                                if (!localItemSource.Exists(delegate(WPFGridDuplicateResource resource)
                                    { return resource.Id == origRes.Id; }))
                                    localItemSource.Add(origRes);

                                WPFGridDuplicateResource duplRes = new WPFGridDuplicateResource();
                                duplRes.Id = r.UniqueID;
                                duplRes.FirstName = MSPResourceHelper.getResourceFirstName(r.Name);
                                duplRes.LastName = MSPResourceHelper.getResourceLastName(r.Name);
                                duplRes.Delete = true;
                                duplRes.Username = r.Initials;
                                if (!localItemSource.Exists(delegate(WPFGridDuplicateResource resource)
                                     { return resource.Id == duplRes.Id; }))
                                    localItemSource.Add(duplRes);
                            }
                        }
                    }
                }
                DataGridItemsSource = localItemSource;
                bindDataGrid();
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates.cs", "populateDuplicateResources", exc);
            }
        }


        /// <summary>
        /// Sets the grid's context to a throwaway list and then back to this control, because
        /// assigning the same object again would not make WPF read the bindings again.
        /// </summary>
        private void bindDataGrid()
        {
            try
            {
                this.DataContext = this;
                dgDuplicateResources.DataContext = new System.Collections.ArrayList();
                dgDuplicateResources.DataContext = this;
            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates.cs", "bindDataGrid", exc);


            }
        }
        private void Translate()
        {
            try
            {

                // The ¤ marker is removed from these texts; the column headers below are used
                // without removing it.
                this.btnAllDuplicates.Content = CultureInfo.AdeptGetCulture("SelectAllDuplicates").Replace("¤", "");
                this.btnNoDuplicates.Content = CultureInfo.AdeptGetCulture("SelectNoDuplicates").Replace("¤", "");
                this.btnCommitChanges.Content = CultureInfo.AdeptGetCulture("CommitChanges").Replace("¤", "");
                this.btnClose.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
                this.lblDuplicateResources.Content = CultureInfo.AdeptGetCulture("DuplicateResources").Replace("¤", "");
                foreach (System.Windows.Controls.DataGridColumn col in dgDuplicateResources.Columns)
                {
                    // Each header's current text is the lookup key, so this depends on the headers
                    // still holding their key text.
                    col.Header = CultureInfo.AdeptGetCulture(col.Header.ToString());
                }


            }
            catch (Exception exc)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucResourceDuplicates.cs", "Translate", exc);
            }
        }

        #endregion private methods

        
    }
}
