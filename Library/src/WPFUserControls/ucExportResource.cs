/*
 * Lets the user correct the resources whose task publish failed with resource errors, and send
 * them again. When the control loads, the TaskCreateErrors of ProjectPublishResult become grid
 * rows, so that property must be set before Loaded. CurrProject must be set before a fix click
 * reaches the Project update. Each click on the fix button snapshots the ticked rows and sends
 * them through ProjectCommunication.exportResources. It then writes the rows the server no longer
 * reports into the active Project's resources, and either rebinds the grid to the rows still
 * failing or closes the hosting form. Error keys from each result are kept in
 * ResourcesRememberedErrorKeys and copied back onto the matching rows before the next export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Documents;
using Microsoft.Office.Interop.MSProject;
using AdeptLibrary.Common;
using Library.Classes;
using Library.Classes.HelperClasses;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucExportResource.xaml
    /// </summary>
    public partial class ucExportResource : System.Windows.Controls.UserControl
    {
        #region Members

        /// <summary>
        /// Project application whose ActiveProject.Resources are searched by UniqueID in
        /// updateMSPResource; it must be assigned before a fix click, or that update throws into
        /// its catch.
        /// </summary>
        private Microsoft.Office.Interop.MSProject.Application m_CurrProject;
        private Microsoft.Office.Interop.MSProject.Resources m_CurrResources;
        /// <summary>
        /// Pairs of MSPUID and ResourceErrorKey copied from the last export result. They are
        /// applied to the ticked rows just before the next export and then cleared, so each set is
        /// used for one round only.
        /// </summary>
        private List<WPFGridResourceExport> m_ResourcesRememberedErrorKeys = new List<WPFGridResourceExport>();
        /// <summary>
        /// References to the rows that were ticked at the latest fix click. After the export, the
        /// rows missing from the result are taken as accepted and pushed into Project.
        /// </summary>
        private List<WPFGridResourceExport> m_ResourcesCorrectionSnapshot = new List<WPFGridResourceExport>();
        private Boolean m_DuplicateProjectResourcesExist = false;
        /// <summary>
        /// Outcome of the earlier publish. On load, its TaskCreateErrors supply the grid rows and
        /// its Departments supply the default department for rows that arrive with DepartmentId 0.
        /// </summary>
        private wsProjectPublish m_ProjectPublishResult = new wsProjectPublish();
        /// <summary>
        /// Rows the grid shows. It is built on load, replaced by each non-empty export result, and
        /// bindDataGrid re-binds after every replacement.
        /// </summary>
        private List<WPFGridResourceExport> m_DataGridItemsSource = new List<WPFGridResourceExport>();

        #endregion

        #region Properties

        public Microsoft.Office.Interop.MSProject.Application CurrProject
        {
            get
            {
                return m_CurrProject;
            }
            set
            {
                m_CurrProject = value;
            }
        }

        public Microsoft.Office.Interop.MSProject.Resources CurrResources
        {
            get
            {
                return m_CurrResources;
            }
            set
            {
                m_CurrResources = value;
            }
        }

        public List<WPFGridResourceExport> ResourcesRememberedErrorKeys
        {
            get
            {
                return m_ResourcesRememberedErrorKeys;
            }
            set
            {
                m_ResourcesRememberedErrorKeys = value;
            }
        }

        public List<WPFGridResourceExport> ResourcesCorrectionSnapshot
        {
            get
            {
                return m_ResourcesCorrectionSnapshot;
            }
            set
            {
                m_ResourcesCorrectionSnapshot = value;
            }
        }

        public Boolean DuplicateProjectResourcesExist
        {
            get
            {
                return m_DuplicateProjectResourcesExist;
            }
            set
            {
                m_DuplicateProjectResourcesExist = value;
            }
        }

        /// <summary>
        /// Read once, in the Loaded handler, so it has to be assigned before the control is shown.
        /// </summary>
        public wsProjectPublish ProjectPublishResult
        {
            get
            {
                return m_ProjectPublishResult;
            }
            set
            {
                m_ProjectPublishResult = value;
            }
        }

        public List<WPFGridResourceExport> DataGridItemsSource
        {
            get
            {
                return m_DataGridItemsSource;
            }
            set
            {
                m_DataGridItemsSource = value;
            }
        }

        #endregion

        #region Constructors

        public ucExportResource()
		{
			InitializeComponent();
		}
		
		#endregion

        #region Methods

        /// <summary>
        /// Builds the rows before Translate runs. Translate still runs even when the member-limit
        /// prompt has already closed the hosting form.
        /// </summary>
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            bindGridToResourcesForExport();
            Translate();
        }

        /// <summary>
        /// All of the work is in fixSelectedErrors.
        /// </summary>
        private void btnExportUsers_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            fixSelectedErrors();
        }

        /// <summary>
        /// Looks the given text up as a culture key and strips "¤" from the result. If the lookup
        /// gives an empty string, or throws, the input comes back unchanged. For example, a key
        /// with no translation returns the key itself. The username and cost messages in
        /// EditButton_Click use this, and so do the raw keys that bindGridToResourcesForExport
        /// appends when it merges rows.
        /// </summary>
        private String translateResourceErrorMessage(String errorMsg)
        {
            String resourceValidationErrorMsg = errorMsg;
            try
            {
                String translated = CultureInfo.AdeptGetCulture(errorMsg).Replace("¤", "");
                if (translated != "")
                    resourceValidationErrorMsg = translated;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource.cs", "translateResourceErrorMessage", ex);
            }

            return resourceValidationErrorMsg;
        }

        /// <summary>
        /// Matches each row to the remembered entries by MSPUID and overwrites the row's
        /// ResourceErrorKey. When several entries share one MSPUID, the last one wins. With no
        /// remembered entries nothing changes.
        /// </summary>
        private void setRememberedPublishedErrorKeys(List<WPFGridResourceExport> resourcesForExport)
        {
            try
            {
                if (ResourcesRememberedErrorKeys.Count > 0)
                {
                    foreach (var resourceForExport in resourcesForExport)
                    {
                        foreach (WPFGridResourceExport rememberedResource in ResourcesRememberedErrorKeys)
                        {
                            if (resourceForExport.MSPUID == rememberedResource.MSPUID)
                                resourceForExport.ResourceErrorKey = rememberedResource.ResourceErrorKey;
                        }
                    }
                    // Clearing here means a remembered key is applied at most once;
                    // rememberPublishedErrorKeys refills the list after the export.
                    ResourcesRememberedErrorKeys.Clear();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource.cs", "setRememberedPublishedErrorKeys", ex);
            }
        }

        /// <summary>
        /// Copies only MSPUID and ResourceErrorKey into new objects, so the remembered entries are
        /// separate objects from the result rows that later become the grid's items. It appends and
        /// never clears; the clearing is done by setRememberedPublishedErrorKeys.
        /// </summary>
        private void rememberPublishedErrorKeys(List<WPFGridResourceExport> exportResult)
        {
            try
            {
                foreach (var resourceForExport in exportResult)
                {
                    WPFGridResourceExport resource = new WPFGridResourceExport();
                    resource.MSPUID = resourceForExport.MSPUID;
                    resource.ResourceErrorKey = resourceForExport.ResourceErrorKey;
                    ResourcesRememberedErrorKeys.Add(resource);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "rememberPublishedErrorKeys", ex);
            }
        }





        /// <summary>
        /// Returns false when any of Email, EmployeeNumber, FirstName, LastName or Username is null
        /// or an empty string, and true otherwise. An exception in the checks also yields true.
        /// </summary>
        private Boolean resourceDetailsValid(WPFGridResourceExport resource)
        {
            Boolean noEmptyValues = true;
            try
            {
                if (resource.Email == null || resource.EmployeeNumber == null || resource.FirstName == null || resource.LastName == null || resource.Email == null || resource.Username == null)
                    noEmptyValues = false;
                else if (resource.Email == "" || resource.EmployeeNumber == "" || resource.FirstName == "" || resource.LastName == "" || resource.Email == "" || resource.Username == "")
                    noEmptyValues = false;
            }
            catch (Exception)
            {
                noEmptyValues = true;
            }
            return noEmptyValues;
        }

        /// <summary>
        /// Makes the error-detail button visible when any per-field validity flag is false, when a
        /// required field is empty, or when a row carries more than one error message. A row whose
        /// only problem is a single message, such as one ResourceDuplicate entry with every field
        /// valid, does not set it. The method only ever sets Visible, so it never hides a button.
        /// </summary>
        private void setErrorDetailButtonVisibility()
        {
            try
            {
                foreach (WPFGridResourceExport resource in DataGridItemsSource)
                {
                    if (!resource.EmailValid || !resource.UsernameValid || !resource.FirstNameValid || !resource.LastNameValid || !resource.Cost1Valid
                        || !resource.Cost2Valid || !resource.Cost3Valid || !resource.EmployeeNumberValid || !resourceDetailsValid(resource) || resource.ResourceErrorMessage.Count > 1)
                        resource.ErrorDetailButtonVisibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource.cs", "setErrorDetailButtonVisibility", ex);
            }
        }

        private void setErrorDetailButtonCaptions()
        {
            try
            {
                // One lookup serves every row's caption.
                String errorDetailsText = CultureInfo.AdeptGetCulture("ErrorDetails").Replace("¤", "");
                foreach (WPFGridResourceExport resource in DataGridItemsSource)
                {
                    resource.ErrorDetailsBtnLocalizedTest = errorDetailsText;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource.cs", "setErrorDetailButtonCaptions", ex);
            }
        }

        /// <summary>
        /// The clicked button's Uid is compared with each row's MSPUID as text, and every matching
        /// row contributes messages. Row-level messages come first. Then comes one "Label :
        /// message" line for each invalid field, in the order first name, last name, employee
        /// number, email, username, then the three costs. An empty field message is filled in and
        /// written back onto the row before it is shown.
        /// </summary>
        private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                String selectedResourceMSPUID = ((System.Windows.Controls.Button)sender).Uid;
                List<String> errorMessage = new List<string>();
                foreach (WPFGridResourceExport resource in dgResources.Items)
                {
                    if (resource.MSPUID.ToString() == selectedResourceMSPUID)
                    {
                        //Get Localized Error Strings
                        String highlightedMsg = CultureInfo.AdeptGetCulture("ErrorsHighlightedInRed").Replace("¤", "");
                        String toFixMsg = CultureInfo.AdeptGetCulture("CheckErrorsMarkedRed").Replace("¤", "");
                        String missingMsg = CultureInfo.AdeptGetCulture("Missing").Replace("¤", "");
                        String firstNameText = CultureInfo.AdeptGetCulture("FirstName").Replace("¤", "");
                        String lastNameText = CultureInfo.AdeptGetCulture("LastName").Replace("¤", "");
                        String emailText = CultureInfo.AdeptGetCulture("Email").Replace("¤", "");
                        String employeeNumberText = CultureInfo.AdeptGetCulture("EmployeeNumber").Replace("¤", "");
                        String usernameText = CultureInfo.AdeptGetCulture("Username").Replace("¤", "");
                        String cost1Text = CultureInfo.AdeptGetCulture("Cost1").Replace("¤", "");
                        String cost2Text = CultureInfo.AdeptGetCulture("Cost2").Replace("¤", "");
                        String cost3Text = CultureInfo.AdeptGetCulture("Cost3").Replace("¤", "");
                        String mustBeGreaterOrEqualToZeroText = CultureInfo.AdeptGetCulture("mustBeGreaterOrEqualToZero").Replace("¤", "");


                        //Get All error messages and keep unique
                        //Resource links
                        foreach (String errorMsg in resource.ResourceErrorMessage)
                        {
                            // The raw key is left out here because each cost check below states
                            // that condition for its own field.
                            if (errorMsg != "mustBeGreaterOrEqualToZero")
                                errorMessage.Add(translateResourceErrorMessage(errorMsg));
                        }

                        //First Name
                        if (!resource.FirstNameValid)
                        {
                            // An invalid field with no message gets the localized "Missing" text,
                            // and that text is stored on the row as well as shown.
                            if (resource.FirstNameErrorMsg == "")
                                resource.FirstNameErrorMsg = missingMsg;

                            String firstNameErrorMsg = firstNameText + " : ";

                            errorMessage.Add(firstNameErrorMsg + resource.FirstNameErrorMsg);
                        }

                        //Last Name
                        if (!resource.LastNameValid)
                        {
                            if (resource.LastNameErrorMsg == "")
                                resource.LastNameErrorMsg = missingMsg;

                            String lastNameErrorMsg = lastNameText + " : ";

                            errorMessage.Add(lastNameErrorMsg + resource.LastNameErrorMsg);
                        }

                        //Employee Number
                        if (!resource.EmployeeNumberValid)
                        {
                            if (resource.EmployeeNumberErrorMsg == "")
                                resource.EmployeeNumberErrorMsg = missingMsg;

                            String employeeNumberErrorMsg = employeeNumberText + " : ";

                            errorMessage.Add(employeeNumberErrorMsg + resource.EmployeeNumberErrorMsg);
                        }

                        //Email Address
                        if (!resource.EmailValid)
                        {
                            if (resource.EmailErrorMsg == "")
                                resource.EmailErrorMsg = missingMsg;

                            String emailErrorMsg = emailText + " : ";

                            errorMessage.Add(emailErrorMsg + resource.EmailErrorMsg);
                        }

                        //Username
                        if (!resource.UsernameValid)
                        {
                            if (resource.UsernameErrorMsg == "")
                                resource.UsernameErrorMsg = missingMsg;

                            String usernameErrorMsg = usernameText + " : ";

                            // The username and cost messages go through
                            // translateResourceErrorMessage, so a stored key is shown translated
                            // and stored text that has no translation is shown as it is.
                            errorMessage.Add(usernameErrorMsg + translateResourceErrorMessage(resource.UsernameErrorMsg));
                        }

                        //Cost1
                        if (!resource.Cost1Valid)
                        {
                            if (resource.Cost1ErrorMsg == "")
                            {
                                // For example, Cost1 = -5 with no message gets the "must be
                                // greater or equal to zero" text, while Cost1 = 0 marked invalid
                                // with no message gets "Missing".
                                if (resource.Cost1 < 0)
                                    resource.Cost1ErrorMsg = mustBeGreaterOrEqualToZeroText;
                                else
                                    resource.Cost1ErrorMsg = missingMsg;
                            }
                            String cost1ErrorMsg = cost1Text + " : ";

                            errorMessage.Add(cost1ErrorMsg + translateResourceErrorMessage(resource.Cost1ErrorMsg));
                        }

                        //Cost2
                        if (!resource.Cost2Valid)
                        {
                            if (resource.Cost2ErrorMsg == "")
                            {
                                if (resource.Cost2 < 0)
                                    resource.Cost2ErrorMsg = mustBeGreaterOrEqualToZeroText;
                                else
                                    resource.Cost2ErrorMsg = missingMsg;
                            }

                            String cost2ErrorMsg = cost2Text + " : ";

                            errorMessage.Add(cost2ErrorMsg + translateResourceErrorMessage(resource.Cost2ErrorMsg));
                        }

                        //Cost3
                        if (!resource.Cost3Valid)
                        {
                            if (resource.Cost3ErrorMsg == "")
                            {
                                if (resource.Cost3 < 0)
                                    resource.Cost3ErrorMsg = mustBeGreaterOrEqualToZeroText;
                                else
                                    resource.Cost3ErrorMsg = missingMsg;
                            }

                            String cost3ErrorMsg = cost3Text + " : ";

                            errorMessage.Add(cost3ErrorMsg + translateResourceErrorMessage(resource.Cost3ErrorMsg));
                        }
                    }
                }
                String errorCaption = CultureInfo.AdeptGetCulture("ErrorDetails").Replace("¤", "");
                String errorListText = "";
                List<string> tempErrorMessages = new List<string>();
                // Nothing is shown when no row matched the Uid or the matched row has no errors.
                if (errorMessage.Count != 0)
                {
                    foreach (String errorLine in errorMessage)
                    {
                        // Keeps the first occurrence of each line in its original order. For
                        // example, the lines A, B, A give the text "A" newline "B" newline. Lines
                        // repeat when merged rows carried the same message twice.
                        if (!tempErrorMessages.Contains(errorLine))
                        {
                            errorListText += errorLine + System.Environment.NewLine;
                        }
                        tempErrorMessages.Add(errorLine);
                    }
                    
                    System.Windows.MessageBox.Show(errorListText, errorCaption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource.cs", "EditButton_Click", ex);
            }
        }

        /// <summary>
        /// For the snapshot rows whose key is ResourceDuplicate, refetches the server user by
        /// Username and overwrites the department, the employee number and the three costs with the
        /// server's values. HourlyRate1 to HourlyRate3 are converted with Convert.ToDecimal. This
        /// runs after the export, on the same row objects that the grid held when the fix button
        /// was clicked.
        /// </summary>
        private void populateDuplicateDetails()
        {
            try
            {
                foreach (WPFGridResourceExport resource in ResourcesCorrectionSnapshot)
                {
                    if (resource.ResourceErrorKey == "ResourceDuplicate")
                    {
                        //If assignment project resource has been assigned to project and resource has been deleted from enterprise with correct Initials
                        //Then get the latter resource settings
                        String resourceName = resource.Username;
                        NTier.BusinessLogic.user user = ProjectCommunication.getUser(resourceName);
                        // UserId 0 means the server has no such user, so the row keeps its values.
                        if (user.UserId != 0)
                        {
                            resource.DepartmentId = user.DepartmentId;
                            resource.EmployeeNumber = user.EmployeeNumber;
                            resource.Cost1 = Convert.ToDecimal(user.HourlyRate1);
                            resource.Cost2 = Convert.ToDecimal(user.HourlyRate2);
                            resource.Cost3 = Convert.ToDecimal(user.HourlyRate3);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "populateDuplicateDetails", ex);
            }
        }

        //Found from a previous export where the errors were fixed
        private void markDuplicatesForRemoval(List<WPFGridResourceExport> resourcesForExport)
        {
            // Marks later rows for deletion from Project when an earlier row has the same
            // Username, ignoring case, under a different MSPUID. The outer row must not already be
            // marked, so the first row of each group survives. For example, with rows uid 1 "jd",
            // uid 2 "JD" and uid 3 "jd", row 1 marks rows 2 and 3; rows 2 and 3 are then skipped
            // as outers, and only row 1 stays. A null Username throws and ends the pass through
            // the catch.
            try
            {
                foreach (WPFGridResourceExport resourceOuter in resourcesForExport)
                {
                    String resourceOuterName = resourceOuter.Username;

                    foreach (WPFGridResourceExport resourceInner in resourcesForExport)
                    {
                        String resourceInnerName = resourceInner.Username;

                        if (resourceOuterName.ToLower() == resourceInnerName.ToLower() && resourceOuter.MSPUID != resourceInner.MSPUID
                            && resourceOuter.RemoveFromMSP == false)
                        {
                            resourceInner.RemoveFromMSP = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "markDuplicatesForRemoval", ex);
            }
        }

        /// <summary>
        /// Checks only the ticked rows and returns false as soon as any ticked row has a false
        /// validity flag. If it throws, it returns whatever was found up to that point.
        /// </summary>
        private Boolean resourcesValidForExport()
        {
            Boolean validResources = true;
            try
            {
                foreach (WPFGridResourceExport resource in dgResources.Items)
                {
                    if (resource.FixError)
                    {
                        if (!resource.EmailValid || !resource.UsernameValid || !resource.FirstNameValid || !resource.LastNameValid
                            || !resource.EmployeeNumberValid || !resource.Cost1Valid || !resource.Cost2Valid || !resource.Cost3Valid)
                            validResources = false;
                    }


                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "resourcesValidForExport", ex);
            }
            return validResources;
        }

        /// <summary>
        /// Finds the Project resource whose UniqueID equals the row's MSPUID. A row marked
        /// RemoveFromMSP deletes that resource. Any other row is linked to the server user when one
        /// can be found; if not, the grid values are written straight into the resource.
        /// </summary>
        private void updateMSPResource(WPFGridResourceExport resource)
        {
            try
            {
                foreach (Microsoft.Office.Interop.MSProject.Resource res in CurrProject.ActiveProject.Resources)
                {
                    if (res.UniqueID == resource.MSPUID)
                    {
                        if (resource.RemoveFromMSP)
                        {
                            //Delete resource from Project
                            res.Delete();
                        }
                        else
                        {
                            // UserId 0 means no user was found, so the lookup is tried once more
                            // under the name prefixed with "inactivated.".
                            NTier.BusinessLogic.user user = ProjectCommunication.getUser(resource.Username);
                            //Check if resource from assignment is deleted
                            if (user.UserId == 0)
                                user = ProjectCommunication.getUser("inactivated." + resource.Username);
                            
                            // A user object with a FirstName counts as found and is applied by
                            // MSPResourceHelper. Otherwise the name becomes "username (first
                            // last)". For example, Username "jd", FirstName "A" and LastName "B"
                            // give the name "jd (A B)", and Initials is set to "jd".
                            if (user != null && user.FirstName != null)
                            {
                                MSPResourceHelper.setResourceUser(res, resource.Username, user);
                            }
                            else
                            {
                                res.Name = resource.Username + " (" + resource.FirstName + " " + resource.LastName + ")";
                                res.EMailAddress = resource.Email;
                                res.Cost1 = resource.Cost1;
                                res.Cost2 = resource.Cost2;
                                res.Cost3 = resource.Cost3;
                                res.Initials = resource.Username;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "updateMSPResource", ex);
            }
        }

        /// <summary>
        /// Walks from the fix button's HwndSource to the Windows Forms control that holds it, then
        /// to that control's form. It sets DontPublish on the form, which must be a ResourceExport.
        /// With any other form the cast gives null and the exception is reported through the catch.
        /// </summary>
        private void setNotPublish()
        {
            try
            {
                var source = PresentationSource.FromVisual(this.btnFixSelectedErrors) as System.Windows.Interop.HwndSource;
                var control = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                (control.FindForm() as ResourceExport).DontPublish = true;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "setNotPublish", ex);
            }
        }

        /// <summary>
        /// Uses the same HwndSource lookup as setNotPublish to find the hosting form and close it.
        /// </summary>
        private void closeParentWinForm()
        {
            try
            {
                var source = PresentationSource.FromVisual(this.btnFixSelectedErrors) as System.Windows.Interop.HwndSource;
                var control = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                control.FindForm().Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "closeParentWinForm", ex);
            }
        }

        /// <summary>
        /// The order of the calls matters. The snapshot has to be taken before the export so that
        /// updateMSPResources can tell which ticked rows the server stopped reporting. The
        /// remembered keys are copied onto the rows before exportResources receives them.
        /// setFirstErrorMessage localizes the result before the grid shows it.
        /// </summary>
        private void fixSelectedErrors()
        {
            try
            {
                //Create an "snapshot" of resources that need ti be fixed
                //Compare the Exported resources from ExportAdeptResource() with the ResourcesCorrectionSnapshot to update MSP Project details
                makeResourceCorrectionSnapshot();

                List<WPFGridResourceExport> resourcesForExport = new List<WPFGridResourceExport>();
                foreach (WPFGridResourceExport resource in dgResources.Items)
                {
                    if (resource.FixError)
                    {
                        resourcesForExport.Add(resource);
                    }
                }

                //remember ResourceErrorKeys, so user is not shown the same duplicate exception again
                setRememberedPublishedErrorKeys(resourcesForExport);
                // The returned list holds only the resources that still fail. An empty list means
                // every ticked row was accepted.
                List<WPFGridResourceExport> exportResult = ProjectCommunication.exportResources(resourcesForExport);

                //Set first Error Message due to various ErrorKeys relations to errors
                setFirstErrorMessage(exportResult);

                //Update MSP Resources not in exportResult compared with ResourcesCorrectionSnapshot
                updateMSPResources(exportResult);


                //Check fixed errors and re-bind DataGrid when errors are removed
                //If all errors are fixed, then the export window should be closed
                string strCompletedSuccessMessage;
                // The rechecks run on the rows still in the grid, dgResources.Items, before the
                // source is swapped for exportResult and rebound.
                if (exportResult.Count != 0)
                {
                    populateDuplicateDetails();
                    recheckDuplicates(dgResources.Items);
                    recheckUsernameMinimumCharacters(dgResources.Items);
                    DataGridItemsSource = exportResult;
                    bindDataGrid();
                }
                else
                {
                    strCompletedSuccessMessage = "Selected errors corrected.";
                    strCompletedSuccessMessage = CultureInfo.AdeptGetCulture("selectedErrorsCorrected").Replace("¤", "");
                    // The message box blocks, so the form closes only after the user dismisses it.
                    System.Windows.MessageBox.Show(strCompletedSuccessMessage);
                    closeParentWinForm();
                }


                //Save keys of fixed errors and highlight these
                rememberPublishedErrorKeys(exportResult);
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "fixSelectedErrors", ex);
            }
        }

        //Create temp Error message key to be used for displaying the correct error message
        private void setFirstErrorMessage(List<WPFGridResourceExport> exportResult)
        {
            // For the five known keys, replaces element 0 of ResourceErrorMessage with the
            // localized text for that key; rows with any other key are left alone. A row with one
            // of these keys and an empty message list throws, and the catch ends the loop for the
            // remaining rows.
            try
            {
                foreach (WPFGridResourceExport resource in exportResult)
                {
                    switch (resource.ResourceErrorKey)
                    {
                        case "AssignmentUserNotFound":
                            resource.ResourceErrorMessage[0] = CultureInfo.AdeptGetCulture("AssignmentUserNotFound").Replace("¤", "");
                            break;
                        case "AssignmentUserInactive":
                            resource.ResourceErrorMessage[0] = CultureInfo.AdeptGetCulture("AssignmentUserInactive").Replace("¤", "");
                            break;
                        case "AssignmentUserNotProjectTeamMember":
                            resource.ResourceErrorMessage[0] = CultureInfo.AdeptGetCulture("AssignmentUserNotProjectTeamMember").Replace("¤", "");
                            break;
                        case "ResourceDuplicate":
                            resource.ResourceErrorMessage[0] = CultureInfo.AdeptGetCulture("ResourceDuplicate").Replace("¤", "");
                            break;
                        case "ManuallyAddedResourceError":
                            resource.ResourceErrorMessage[0] = CultureInfo.AdeptGetCulture("ManuallyAddedResourceError").Replace("¤", "");
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "setFirstErrorMessage", ex);
            }
        }

        /// <summary>
        /// Clears a username error only when its message is exactly the localized
        /// minimum2Characters text and the username now has at least 2 characters. For example, "j"
        /// edited to "jd" becomes valid again, while a whitespace or "Missing" error stays.
        /// </summary>
        private void recheckUsernameMinimumCharacters(ItemCollection gridItems)
        {
            try
            {
                String minimum2Characters = CultureInfo.AdeptGetCulture("minimum2Characters").Replace("¤", "");
                foreach (WPFGridResourceExport resource in gridItems)
                {
                    if (!resource.UsernameValid)
                    {
                        if (resource.UsernameErrorMsg == minimum2Characters && resource.Username.Length >= 2)
                        {
                            resource.UsernameValid = true;
                            resource.UsernameErrorMsg = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "recheckUsernameMinimumCharacters", ex);
            }
        }

        /// <summary>
        /// Compares every pair of rows. Rows with the same MSPUID never count as duplicates of each
        /// other.
        /// </summary>
        private void recheckDuplicates(ItemCollection gridItems)
        {
            try
            {
                foreach (WPFGridResourceExport resource in gridItems)
                {
                    Boolean duplicateFound = false;
                    foreach (WPFGridResourceExport Innerresource in gridItems)
                    {
                        if (resource.MSPUID != Innerresource.MSPUID && resource.Username.ToLower() == Innerresource.Username.ToLower())
                        {
                            duplicateFound = true;
                        }
                    }
                    // With no duplicate left, every ResourceDuplicate entry is removed and the key
                    // becomes the first remaining message. For example, ["ResourceDuplicate",
                    // "AssignmentUserInactive"] gives the key "AssignmentUserInactive". If the
                    // list ends up empty, reading element 0 throws and the catch ends the pass.
                    if (!duplicateFound)
                    {
                        resource.ResourceErrorMessage.RemoveAll(e => e == "ResourceDuplicate");
                        resource.ResourceErrorKey = resource.ResourceErrorMessage[0];
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "recheckDuplicates", ex);
            }
        }

        /// <summary>
        /// A snapshot row whose MSPUID is missing from the export result is treated as accepted by
        /// the server and written into Project through updateMSPResource. Rows still in the result
        /// are left untouched in Project.
        /// </summary>
        private void updateMSPResources(List<WPFGridResourceExport> exportResult)
        {
            try
            {
                foreach (WPFGridResourceExport resourceSnapshot in ResourcesCorrectionSnapshot)
                {
                    if (!exportResult.Exists(r => r.MSPUID == resourceSnapshot.MSPUID))
                    {
                        updateMSPResource(resourceSnapshot);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "updateMSPResources", ex);
            }
        }

        private void makeResourceCorrectionSnapshot()
        {
            try
            {
                // Only this click's ticked rows, so that a row sent earlier and not now is not
                // taken as accepted.
                ResourcesCorrectionSnapshot.Clear();
                foreach (WPFGridResourceExport resource in dgResources.Items)
                {
                    if (resource.FixError)
                    {
                        ResourcesCorrectionSnapshot.Add(resource);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "makeResourceCorrectionSnapshot", ex);
            }
        }

        /// <summary>
        /// Builds one row for each publish error that names one of the five resource keys. The
        /// user's fields are copied into the row, and every message is localized into
        /// ResourceErrorMessage.
        /// </summary>
        private void bindGridToResourcesForExport()
        {
            try
            {
                Boolean teamMemberLimitReached = false;
                List<WPFGridResourceExport> resourcesForExport = new List<WPFGridResourceExport>();
                foreach (wsTaskCreate taskCreateError in ProjectPublishResult.TaskCreateErrors)
                {
                    WPFGridResourceExport resourceForExport = new WPFGridResourceExport();
                    // The member-limit flag is set on its own, whether or not the same error also
                    // names a resource key.
                    if (taskCreateError.ErrorMessage.Contains("MaximumNumberOfUsersReached"))
                    {
                        teamMemberLimitReached = true;
                    }

                    if (taskCreateError.ErrorMessage.Contains("AssignmentUserNotFound") || taskCreateError.ErrorMessage.Contains("AssignmentUserInactive")
                        || taskCreateError.ErrorMessage.Contains("AssignmentUserNotProjectTeamMember") || taskCreateError.ErrorMessage.Contains("ResourceDuplicate")
                        || taskCreateError.ErrorMessage.Contains("ManuallyAddedResourceError"))
                    {
                        // The key is element 0 of ErrorMessage, whichever message that is, while
                        // all of the messages are kept in the localized list.
                        resourceForExport.ResourceErrorKey = taskCreateError.ErrorMessage[0];
                        resourceForExport.UserId = taskCreateError.User.UserId;
                        foreach (String errorMessage in taskCreateError.ErrorMessage)
                        {
                            resourceForExport.ResourceErrorMessage.Add(CultureInfo.AdeptGetCulture(errorMessage).Replace("¤", ""));
                        }
                        resourceForExport.Username = taskCreateError.User.Username;
                        resourceForExport.FirstName = taskCreateError.User.FirstName;
                        resourceForExport.LastName = taskCreateError.User.LastName;
                        resourceForExport.ActiveResouce = taskCreateError.User.Active;
                        resourceForExport.Cost1 = Convert.ToDecimal(taskCreateError.User.HourlyRate1);
                        resourceForExport.Cost2 = Convert.ToDecimal(taskCreateError.User.HourlyRate2);
                        resourceForExport.Cost3 = Convert.ToDecimal(taskCreateError.User.HourlyRate3);
                        resourceForExport.Email = taskCreateError.User.Email;
                        resourceForExport.EmployeeNumber = taskCreateError.User.EmployeeNumber;
                        // A duplicate marks the username invalid and takes the department, number
                        // and costs from the server user when one exists.
                        if (taskCreateError.ErrorMessage.Contains("ResourceDuplicate"))
                        {
                            resourceForExport.UsernameValid = false;
                            resourceForExport.UsernameErrorMsg = CultureInfo.AdeptGetCulture("ResourceDuplicate").Replace("¤", "");
                            updateDuplicateResourceDetails(resourceForExport, taskCreateError.User.Username);
                        }
                        resourceForExport.MSPUID = taskCreateError.MSPUID;
                        resourceForExport.DepartmentId = taskCreateError.User.DepartmentId;
                        // A department of 0 falls back to the first department of the publish
                        // result. An empty Departments list makes FirstOrDefault return null, and
                        // the catch then stops the whole build, so no grid is bound.
                        if (resourceForExport.DepartmentId == 0)
                        {
                            resourceForExport.DepartmentId = ProjectPublishResult.Departments.FirstOrDefault().DepartmentId;
                        }
                        resourceForExport.IsGeneric = Convert.ToBoolean(taskCreateError.User.Generic);
                        resourceForExport.ExportResouce = true; //Used for Export and Save on Save
                        resourceForExport.Gender = true;
                        resourceForExport.Departments = ProjectPublishResult.Departments;

                        // Runs after the duplicate handling, and leaves the username message alone
                        // when the length is 2 or more.
                        ValidateUsername(resourceForExport, taskCreateError.User.Username);


                        //Ensure that Duplicate Resources Will Not be Added to Grid
                        if (!resourcesForExport.Exists(re => resourceForExport.Username != null && re.Username.ToLower() == resourceForExport.Username.ToLower() && re.MSPUID == resourceForExport.MSPUID))
                        {
                            resourcesForExport.Add(resourceForExport);
                        }
                        //If this occurs we"ll need to combine the ErrorMessage to reach all of the possible issues
                        else if (resourcesForExport.Exists(re => re.MSPUID == resourceForExport.MSPUID))
                        {
                            // Reached only when such a row exists. The raw, untranslated keys are
                            // appended to that row's messages, and EditButton_Click translates
                            // them when it shows them. For example, two errors for uid 7 "jd" give
                            // one row that holds the messages of both.
                            resourcesForExport.First(re => re.MSPUID == resourceForExport.MSPUID).ResourceErrorMessage.AddRange(taskCreateError.ErrorMessage);
                        }
                    }
                }
                //Mark duplicates to be removed from Project if same errors in exports are fixed
                markDuplicatesForRemoval(resourcesForExport);
                //Add error to those resource initials that contain whitespace
                checkWhitespacesInResourceInitials(resourcesForExport);

                DataGridItemsSource = resourcesForExport;

                // When the user limit is hit, the grid is never bound. Yes opens the vendor page
                // and closes the form. No sets DontPublish and then closes.
                if (teamMemberLimitReached)
                {
                    String question = CultureInfo.AdeptGetCulture("MaximumUsersReachedExtendLicence").Replace("¤", "");
                    String title = CultureInfo.AdeptGetCulture("Question").Replace("¤", "");

                    if (System.Windows.MessageBox.Show(question, title, System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                    {
                        String url = "www.vendor-portal.example";
                        InternetBrowserHelper.openURL(url);
                        closeParentWinForm();
                    }
                    else
                    {
                        setNotPublish();
                        closeParentWinForm();
                    }
                }
                else
                    bindDataGrid();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "bindGridToResourcesForExport", ex);
            }
        }

        /// <summary>
        /// Any space in a non-empty Username, such as "j d", marks it invalid with the whitespace
        /// message. Because this runs after ValidateUsername and the duplicate check, it replaces
        /// their message.
        /// </summary>
        private void checkWhitespacesInResourceInitials(List<WPFGridResourceExport> resourcesForExport)
        {
            try
            {
                foreach (WPFGridResourceExport resource in resourcesForExport)
                {
                    if (resource.Username != "" && resource.Username.Contains(" "))
                    {
                        resource.UsernameValid = false;
                        resource.UsernameErrorMsg = CultureInfo.AdeptGetCulture("usernameCannotContainWhiteSpaces").Replace("¤", "");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "checkWhitespacesInResourceInitials", ex);
            }
        }

        /// <summary>
        /// An empty username gets "Missing", and a 1-character username gets the minimum2Characters
        /// message. Any longer username leaves the row's earlier state, such as a duplicate
        /// message, in place. A null username throws and is reported through the catch.
        /// </summary>
        private void ValidateUsername(WPFGridResourceExport resourceForExport, String username)
        {
            try
            {
                //Note that Resource Duplicate cannot occur here when the DataGrid is prepopulated
                if (username == "")
                {
                    String messageMissing = CultureInfo.AdeptGetCulture("Missing").Replace("¤", "");
                    resourceForExport.UsernameValid = false;
                    resourceForExport.UsernameErrorMsg = messageMissing;
                }
                else if (username.Length < 2)
                {
                    String username2Characters = CultureInfo.AdeptGetCulture("minimum2Characters").Replace("¤", "");
                    resourceForExport.UsernameValid = false;
                    resourceForExport.UsernameErrorMsg = username2Characters;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "ValidateUsername", ex);
            }
        }

        /// <summary>
        /// Does the same server refresh as populateDuplicateDetails, but for a single row while the
        /// grid is being built.
        /// </summary>
        private void updateDuplicateResourceDetails(WPFGridResourceExport resourceForExport, String username)
        {
            try
            {
                NTier.BusinessLogic.user user = ProjectCommunication.getUser(username);
                if (user.UserId != 0)
                { //if the resource has a proper UserId, then let the resourceForExport use its settings
                    resourceForExport.DepartmentId = user.DepartmentId;
                    resourceForExport.EmployeeNumber = user.EmployeeNumber;
                    resourceForExport.Cost1 = Convert.ToDecimal(user.HourlyRate1);
                    resourceForExport.Cost2 = Convert.ToDecimal(user.HourlyRate2);
                    resourceForExport.Cost3 = Convert.ToDecimal(user.HourlyRate3);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "updateDuplicateResourceDetails", ex);
            }
        }

        /// <summary>
        /// Sets button visibility and captions, and records each row's current Username as
        /// DefaultUsername.
        /// </summary>
        private void bindDataGrid()
        {
            try
            {
                setErrorDetailButtonVisibility();
                setErrorDetailButtonCaptions();
                foreach (WPFGridResourceExport resource in DataGridItemsSource)
                {
                    resource.DefaultUsername = resource.Username;
                }
                // DataGridItemsSource is a plain list property that raises no change notification.
                // Setting the grid's DataContext to an empty ArrayList and then back to this
                // forces its bindings to re-read the new list.
                this.DataContext = this;
                this.dgResources.DataContext = new ArrayList();
                this.dgResources.DataContext = this;
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "bindDataGrid", ex);
            }
        }

        /// <summary>
        /// The currency code is fetched once, using the organization code and username from the
        /// saved settings. Each column's current header is used as a lookup key. Headers starting
        /// with "Cost" get the code appended, so "Cost1" with code "EUR" becomes its localized text
        /// followed by "(EUR)". Unlike the other lookups, the header text is not stripped of "¤".
        /// </summary>
        private void Translate()
        {
            try
            {
                btnFixSelectedErrors.Content = CultureInfo.AdeptGetCulture("FixSelectedErrors").Replace("¤", "");
                lblInfo.Content = CultureInfo.AdeptGetCulture("ErrorsHighlightedInRed").Replace("¤", "");

                String currencyCode = "";
                String organizationCode = Library.Properties.Settings.Default.OrganizationCode;
                String username = Library.Properties.Settings.Default.Username;

                currencyCode = ProjectCommunication.getCurrencyCode(organizationCode, username);

                foreach (System.Windows.Controls.DataGridColumn col in dgResources.Columns)
                {
                    if (col.Header.ToString().StartsWith("Cost"))
                    {
                        String colHeader = CultureInfo.AdeptGetCulture(col.Header.ToString());
                        colHeader = colHeader + "(" + currencyCode + ")";
                        col.Header = colHeader;
                    }
                    else
                        col.Header = CultureInfo.AdeptGetCulture(col.Header.ToString());
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucExportResource", "Translate", ex);
            }
        }

        private void lblInfo_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
        private void dgResources_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Every selection change is undone, so no cell stays selected in the grid.
        /// </summary>
        private void dgResources_SelectedCellsChanged(object sender, System.Windows.Controls.SelectedCellsChangedEventArgs e)
        {
            dgResources.UnselectAll();
        }

        #endregion



    }
}
