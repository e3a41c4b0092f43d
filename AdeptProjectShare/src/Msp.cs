/*
 * Adds a ProjectShare popup to the Microsoft Project menu bar and sends each of its buttons to a
 * handler that either shows a library dialog or runs the publish workflow against the server.
 * SetCommandBar must run first: it creates every button, captions them through
 * SelectSystemLangauge and hooks the host's resource and save events. The active project's Flag1
 * to Flag4 fields carry state between handlers: a set Flag2 stops import and publish with a
 * read-only message, Flag1 gates timesheet import, and Flag3 with Flag4 decide whether
 * CheckResourceChange warns before manual resource edits. Publishing first checks for duplicate
 * resource initials, then sends the project and, on a resource error, may loop back through
 * resource export into another publish attempt.
 */
using System;
using System.Collections.Generic;
using Extensibility;
using Microsoft.Office.Interop.MSProject;
using Microsoft.Office.Core;
using System.Diagnostics;
using Library;
using Library.Resource;
using Library.Classes.HelperClasses;
using Library.ProjectSettings;
using Library.Classes.PropertyClasses;
using AdeptProjectShare.Properties;
using Library.Language;
using System.Linq;
using System.Windows.Forms;

namespace AdeptProjectShare
{
    /// <summary>
    /// Keeps the host and every menu control in fields so that handlers can reach them and captions
    /// can be rewritten after a language change.
    /// </summary>
    public class Msp
    {
        /// <summary>
        /// Host Application object rather than a single project; every handler reads ActiveProject
        /// from it, so it must be assigned before SetCommandBar, which also takes its command bars
        /// and attaches its events.
        /// </summary>
        internal Microsoft.Office.Interop.MSProject.Application CurrProject;
        internal Microsoft.Office.Interop.MSProject.Resources CurrResources;

        /// <summary>
        /// Buttons and popups stay referenced in fields for the add-in's lifetime; a
        /// CommandBarButton held only in a local variable can be collected, after which its Click
        /// handler stops firing.
        /// </summary>
        CommandBarButton btnOpenSmart;
        CommandBarButton btnOpenReadOnly;
        CommandBarButton btnReopenTimesheet;

        CommandBarButton btnImportResource;
        CommandBarButton btnImportCalendar;
        CommandBarButton btnImportUserCalendar;
        CommandBarButton btnImportUserAbcense;
        CommandBarButton btnImportTimeSheet;
        CommandBarButton btnExportResource;

        CommandBarButton btnPublishButtons;
        CommandBarButton btnPublishBaseLineButtons;

        CommandBarPopup btnImport;
        CommandBarPopup btnSettings;
        CommandBarButton btnLanguage;
        CommandBarButton btnProjectSettings;
        CommandBarButton btnHelp;
        CommandBarButton btnLogin;
        CommandBarPopup CommandBarPopup;
        CommandBarControl c, s;

        private bool resourceExportSuccess = false;

        /// <summary>
        /// publishProject sets this to true on both failure branches; while it is false after a
        /// failed publish, the user is offered a retry.
        /// </summary>
        public Boolean ResourceExportSuccess { get { return resourceExportSuccess; } set { resourceExportSuccess = value; } }

        /// <summary>
        /// Called when user clicks on the imp resources toolbar icon/menu (at the moment without icon)
        /// Control - The button being clicked
        /// CancelDefault - Boolean to cancel calling of the default action, in our case showing a messagebox.
        /// </summary>
        private void Import_Resources(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // A set Flag2 marks the project as read-only, and the import is then refused with a
            // localized message.
            if (Convert.ToBoolean(CurrProject.ActiveProject.Flag2) == false)
            {
                // Flag4 marks resource changes as coming from this import, so CheckResourceChange
                // lets them through; Flag3 is set as well and, unlike Flag4, stays set afterwards,
                // so later manual edits are checked.
                CurrProject.ActiveProject.Flag4 = true;
                CurrProject.ActiveProject.Flag3 = true;
                // There is no catch here: a failure in setup or in the dialog reaches the caller
                // after the finally block has cleared Flag4.
                try
                {
                    Library.ProjectCommunication.SetupCommunication();
                    // The dialog is given the host and the active project's resources before it is
                    // shown modally.
                    UsrList doForm = new UsrList();
                    doForm.CurrProject = CurrProject;
                    doForm.CurrResources = CurrProject.ActiveProject.Resources;
                    doForm.ShowDialog();
                }
                finally
                {
                    // Flag4 must be cleared after the dialog closes, or manual resource edits
                    // would stay unguarded, also when the setup or the dialog throws.
                    CurrProject.ActiveProject.Flag4 = false;
                }
            }
            else
            {
                string message = "Operation not allowed on read only project.";
                // The English text is replaced by the localized string; "¤" markers are removed
                // for message boxes, while menu captions turn them into "&".
                message = Library.CultureInfo.AdeptGetCulture("OperationNotAllowedOnReadOnlyProject").Replace("¤", "");
                MessageBox.Show(message);
            }
        }

        /// <summary>
        /// Get the calendars from the server. 
        /// Only the Base Project can work with calendars.
        /// The calendars are saved in an offline imexport Database in the user my documents folder
        /// Control - The button being clicked
        /// CancelDefault - Boolean to cancel calling of the default action, in our case showing a messagebox.
        /// </summary>
        /// 
        private void Import_Calendars(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // Unlike Import_Resources, this handler does not check the read-only flag, and it
            // reports any failure through ExceptionHelper instead of letting it propagate.
            try
            {
                Library.ProjectCommunication.SetupCommunication();
                Library.CalendarList.CalendarList doForm = new Library.CalendarList.CalendarList();
                doForm.CurrProject = CurrProject;
                doForm.CurrResources = CurrProject.ActiveProject.Resources;
                // ControlMode selects what the shared CalendarList form does; Import_UserCalendars
                // opens the same form with "ImportUserCalendars".
                doForm.ControlMode = "ImportCalendars";
                doForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "Import_Calendars", ex);
            }
        }

        /// <summary>
        /// Get the user calendars, From the resources NOT a direct communication with the server
        /// Only the Base Project can work with calendars.
        /// The calendars are saved in an offline imexport Database in the user my documents folder
        /// Control - The button being clicked
        /// CancelDefault - Boolean to cancel calling of the default action, in our case showing a messagebox.
        /// </summary>
        private void Import_UserAbcense(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            try
            {
                // This form takes the active Project itself rather than the host Application, plus
                // the localization setting, and no server communication is set up first.
                Library.Resource.ResourceAbcenseList doForm = new ResourceAbcenseList();
                doForm.CurrProject = CurrProject.ActiveProject;
                doForm.Localization = Library.Properties.Settings.Default.Localization;
                // With zero resources, a localized message is shown instead of the dialog; the
                // form object has already been built at this point but is not shown.
                if (CurrProject.ActiveProject.Resources.Count == 0)
                {
                    string Message = Library.CultureInfo.AdeptGetCulture("noResourcesCannotImport");
                    MessageBox.Show(Message);
                }
                else
                {
                    doForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "Import_UserAbcense", ex);
            }
        }

        ///// <summary>
        //  Get the project calendars from the server. 
        ///// Create a copy of the resources calendar
        ///// Control - The button being clicked
        ///// CancelDefault - Boolean to cancel calling of the default action, in our case showing a messagebox.
        ///// </summary>
        private void Import_UserCalendars(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            try
            {
                // Communication is set up before the resource count is checked, so it happens even
                // when the dialog is then skipped.
                Library.ProjectCommunication.SetupCommunication();
                Library.CalendarList.CalendarList doForm = new Library.CalendarList.CalendarList();
                doForm.CurrProject = CurrProject;
                doForm.CurrResources = CurrProject.ActiveProject.Resources;
                doForm.ControlMode = "ImportUserCalendars";
                if (CurrProject.ActiveProject.Resources.Count == 0)
                {
                    string Message = Library.CultureInfo.AdeptGetCulture("noResourcesCannotImport");
                    MessageBox.Show(Message);
                }
                else
                {
                    doForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "Import_UserCalendars", ex);
            }
        }

        /// <summary>
        /// Called when user clicks on the import timesheets toolbar icon/menu 
        /// Control - The button being clicked
        /// CancelDefault - Boolean to cancel calling of the default action, in our case showing a messagebox.
        /// </summary>
        private void Import_TimeSheets(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            try
            {
                // The checks run in order: no active project, then project never published (Flag1
                // false), then read-only (Flag2). Only when all three pass is the timesheet dialog
                // shown.
                if (CurrProject.ActiveProject == null)
                {
                    string Message = Library.CultureInfo.AdeptGetCulture("noAciveProject");
                    MessageBox.Show(Message);
                }
                else if ((bool)CurrProject.ActiveProject.Flag1 == false)
                {
                    string Message = Library.CultureInfo.AdeptGetCulture("currentProjectNotYetPublished");
                    MessageBox.Show(Message);
                }
                else
                {
                    if (Convert.ToBoolean(CurrProject.ActiveProject.Flag2) == false)
                    {
                        // Setup so we can communicate with the Adept Server
                        Library.ProjectCommunication.SetupCommunication();

                        // display the form to edit, share and export timesheet details
                        Library.TimeSheetList.TimeSheetList doForm = new Library.TimeSheetList.TimeSheetList();
                        doForm.CurrProject = CurrProject;
                        doForm.CurrResources = CurrProject.ActiveProject.Resources;
                        doForm.ShowDialog();
                    }
                    else
                    {
                        string message = "Operation not allowed on read only project.";
                        message = Library.CultureInfo.AdeptGetCulture("OperationNotAllowedOnReadOnlyProject").Replace("¤", "");
                        MessageBox.Show(message);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "Import_TimeSheets", ex);
            }
        }

        /// <summary>
        /// Called when user clicks on send to server toolbar icon/menu 
        /// This sends the project to the server
        /// Only possible with a Base project, Update can only be done with check in.
        /// Control - The button being clicked
        /// CancelDefault - Boolean to cancel calling of the default action, in our case showing a messagebox.
        /// </summary>
        private void PublishBaseLineButtons_click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // Both publish buttons are thin wrappers; the workflow lives in publishProjectBaseLine
            // and publishProject, so publishProject can call itself for a retry without a button
            // click.
            publishProjectBaseLine();
        }

        private void btbPublish_click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            publishProject();
        }

        private void btnReopenTasks_click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            reopenTimesheet();
        }

        private void reopenTimesheet()
        {
            try
            {
                // Sets up communication, then opens the TasksReopen dialog for the active
                // project's resources; failures are reported through ExceptionHelper under the
                // name "reopenTasks".
                Library.ProjectCommunication.SetupCommunication();
                Library.TasksReopen.TasksReopen doForm = new Library.TasksReopen.TasksReopen();
                doForm.CurrProject = CurrProject;
                doForm.CurrResources = CurrProject.ActiveProject.Resources;
                doForm.ControlMode = "ImportCalendars";
                doForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "reopenTasks", ex);
            }
        }

        private void publishProjectBaseLine()
        {
            try
            {
                // Only the active-project check comes before the baseline is sent; the read-only,
                // saved-state and duplicate checks that publishProject applies are not made here.
                if (CurrProject.ActiveProject == null)
                {
                    string Message = Library.CultureInfo.AdeptGetCulture("noAciveProject");
                    MessageBox.Show(Message);
                }
                else
                {
                    Library.ProjectCommunication.SetupCommunication();
                    // PublishProjectBaseLine receives the host Application rather than the active
                    // project.
                    ProjectCommunication.PublishProjectBaseLine(CurrProject);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "publishProjectBaseLine", ex);
            }
        }

        /// <summary>
        /// Runs the full publish workflow and may call itself again, either directly after the
        /// retry prompt or through exportResources, so each retry adds one nested call until the
        /// user stops or the publish succeeds.
        /// </summary>
        private void publishProject()
        {
            try
            {
                if (CurrProject.ActiveProject == null)
                {
                    string Message = Library.CultureInfo.AdeptGetCulture("noAciveProject");
                    MessageBox.Show(Message);
                }
                else if ((Convert.ToBoolean(CurrProject.ActiveProject.Saved) == true) && (Convert.ToBoolean(CurrProject.ActiveProject.Flag3) == false))
                {
                    string message = "Project not yet saved. Please save it before continuing.";
                    message = Library.CultureInfo.AdeptGetCulture("projectNotYetSavedMsg").Replace("¤", "");
                    MessageBox.Show(message);
                }
                else
                {
                    if (Convert.ToBoolean(CurrProject.ActiveProject.Flag2) == false)
                    {
                        string msg = Library.CultureInfo.AdeptGetCulture("ProjectSaveInfo");
                        // A No answer ends the workflow with no message; a Yes still stops if
                        // projectContainsPublishErrors reports duplicates that remain after its
                        // cleanup dialog.
                        DialogResult res = MessageBox.Show(msg, "ProjectShare", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (res == DialogResult.Yes && !projectContainsPublishErrors())
                        {
                            Library.ProjectCommunication.SetupCommunication();
                            // The returned wsProjectPublish carries SuccessfullPublish,
                            // PublishErrorMessage and TaskCreateErrors, which the branches below
                            // read.
                            wsProjectPublish publish = ProjectCommunication.PublishProject(CurrProject);

                            if (publish.SuccessfullPublish == false)
                            {
                                // The server reports failure in two ways: the exact text
                                // "ProjectResourcesError" starts resource export, and any other
                                // text is shown to the user.
                                if (publish.PublishErrorMessage != "ProjectResourcesError")
                                {
                                    //publish unsuccessfull. publish error message is a complex structure which cannot easily be displayed in a textbox. Doing minor fornating adjustments before sending to user
                                    ResourceExportSuccess = true;

                                    string PublishMessage = "";
                                    // Only server text that looks like XML is converted: it must
                                    // be non-empty, contain both "<" and ">", and not contain
                                    // "Reply". For example "<Error>Task</Error>" goes through
                                    // XMLErrorMessageToVerboseMessage, while "Reply <x>" is shown
                                    // as it is.
                                    if (publish.PublishErrorMessage.IndexOf("Reply") < 0 && publish.PublishErrorMessage != "" && publish.PublishErrorMessage.Contains("<") && publish.PublishErrorMessage.Contains(">"))
                                        PublishMessage = XMLHelper.XMLErrorMessageToVerboseMessage(publish.PublishErrorMessage);
                                    else
                                        PublishMessage = publish.PublishErrorMessage;

                                    // An empty message produces no message box at all.
                                    if (PublishMessage.Length > 0)
                                        MessageBox.Show(PublishMessage);
                                }
                                else
                                {
                                    // Duplicate task errors are pruned from the list in place
                                    // before the same publish result is handed to the resource
                                    // export dialog.
                                    removeDuplicateErrors(publish.TaskCreateErrors);
                                    exportResources(publish);
                                    ResourceExportSuccess = true;
                                }

                                if (ResourceExportSuccess == false)
                                {
                                    string ErrorMessage = "Do you want now to try to publish the project again ?";
                                    ErrorMessage = Library.CultureInfo.AdeptGetCulture("republishProjectMsg").Replace("¤", "");
                                    if (MessageBox.Show(ErrorMessage, "ProjectShare", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        publishProject();
                                    }
                                    else
                                    {
                                        string message = "Project was not published.";
                                        message = Library.CultureInfo.AdeptGetCulture("unsuccessfullPublishMsg").Replace("¤", "");
                                        MessageBox.Show(message);
                                    }
                                }
                            }
                            else
                            {
                                // On success the project is saved through the host before the
                                // confirmation message is shown.
                                CurrProject.FileSave();
                                string message = "Project published and saved.";
                                message = Library.CultureInfo.AdeptGetCulture("ProjectSaved").Replace("¤", "");
                                MessageBox.Show(message);
                            }
                        }
                    }
                    else
                    {
                        string message = "Operation not allowed on read only project.";
                        message = Library.CultureInfo.AdeptGetCulture("OperationNotAllowedOnReadOnlyProject").Replace("¤", "");
                        MessageBox.Show(message);
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "PublishProject", ex);
            }
        }

        /// <summary>
        //  This removes selected errors which are similar (based on certain criterion) from the list of error messages. This is done to make the error list more readable.
        /// </summary>
        /// <param name="taskCreateErrors"></param>
        private void removeDuplicateErrors(List<wsTaskCreate> taskCreateErrors)
        {
            // The list is changed in place. Marking entries first and removing them in one
            // RemoveAll afterwards keeps the list unchanged while the lazy Where query over it is
            // still being enumerated, which List<T> would reject with an exception.
            try
            {
                // Using LINQ to filter which task could not be created and have multiple errors
                var failedTasks = taskCreateErrors.Where(t => t.CreateSuccessfull == false);
                // check for duplicated error
                foreach (wsTaskCreate task1 in failedTasks)
                {
                    foreach (wsTaskCreate task2 in failedTasks)
                    {
                        // Two failed entries count as duplicates when their GUIDs differ but
                        // ErrorMessage, MSPUID and user id all compare equal; the inner entry is
                        // then tagged by adding "RemoveMe" to its own ErrorMessage.
                        if (task1.GUID != task2.GUID)
                            if (task1.ErrorMessage == task2.ErrorMessage)
                                if (task1.MSPUID == task2.MSPUID)
                                    if (task1.User.UserId == task2.User.UserId)
                                        task2.ErrorMessage.Add("RemoveMe");
                    }
                }

                // remove all items which have been marked RemoveMe
                taskCreateErrors.RemoveAll(t => t.ErrorMessage.Contains("RemoveMe"));
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "removeDuplicateErrors", ex);
            }

        }

        private void exportResources(wsProjectPublish publishResult)
        {
            // Reached only after a "ProjectResourcesError" reply; the user chooses between opening
            // the export dialog and abandoning the publish with a message.
            try
            {
                string message = "Some of the resources in this project contain errors.Please correct them before publishing.";
                message = Library.CultureInfo.AdeptGetCulture("resourcesErrorMsg").Replace("¤", "");
                if (MessageBox.Show(message, "ProjectShare", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Library.ProjectCommunication.SetupCommunication();
                    ResourceExport doForm = new ResourceExport();
                    doForm.CurrProject = CurrProject;
                    doForm.CurrResources = CurrProject.ActiveProject.Resources;
                    // The dialog is given the whole publish result, whose TaskCreateErrors were
                    // already pruned by removeDuplicateErrors.
                    doForm.ProjectPublishResult = publishResult;
                    doForm.ShowDialog();

                    // Unless the dialog sets DontPublish, publishing starts again from the
                    // beginning, including its confirmation prompt and duplicate check.
                    if (doForm.DontPublish == false)
                        publishProject();
                }
                else
                {
                    string Message = "Required resources were not exported to the server.";
                    Message = Library.CultureInfo.AdeptGetCulture("msgResourcesNotExported").Replace("¤", "");
                    MessageBox.Show(Message);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "exportResources", ex);
            }
        }

        private void btnLanguage_click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            LangSelect doForm = new LangSelect();
            doForm.ShowDialog();

            // After the language dialog closes, all captions are rewritten, so the menu shows the
            // new language without restarting the host.
            SelectSystemLangauge();
        }

        private void Login_click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            Login doForm = new Login();
            doForm.ShowDialog();
        }

        void CurrProject_ProjectAfterSave()
        {
            // Every save through the host sets Flag3, which publishProject requires and which
            // makes CheckResourceChange warn about later resource edits.
            CurrProject.ActiveProject.Flag3 = true;
        }

        void btnOpenSmart_click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // ShowDialog blocks until the list closes; the selection is read from the form
            // afterwards.
            ProjectList doForm = new ProjectList();
            doForm.ShowDialog();

            // The selection is read from the WPF ucProjectList hosted as the child of the form's
            // first control, an ElementHost; if the form's layout differs, these casts throw.
            string projectName = ((Library.WPFUserControls.ucProjectList)((System.Windows.Forms.Integration.ElementHost)doForm.Controls[0]).Child).SelectedProjectName;

            bool overwriteProject = ((Library.WPFUserControls.ucProjectList)((System.Windows.Forms.Integration.ElementHost)doForm.Controls[0]).Child).OverwriteProject;

            // An empty name means no project was chosen, so nothing is opened. The third argument,
            // false here and true in btnOpenReadOnly_click, is the only difference between the two
            // handlers.
            if (!projectName.Equals(string.Empty))
            {
                // MSProjectLocal is given the host before OpenProject is called, since it opens
                // the project through that shared field.
                Library.MSProjectLocal.CurrProject = CurrProject;
                Library.MSProjectLocal.OpenProject(projectName, overwriteProject, false);
            }
        }

        void btnOpenReadOnly_click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            ProjectList doForm = new ProjectList();
            doForm.ShowDialog();
            
            string projectName = ((Library.WPFUserControls.ucProjectList)((System.Windows.Forms.Integration.ElementHost)doForm.Controls[0]).Child).SelectedProjectName;

            bool overwriteProject = ((Library.WPFUserControls.ucProjectList)((System.Windows.Forms.Integration.ElementHost)doForm.Controls[0]).Child).OverwriteProject;

            if (!projectName.Equals(string.Empty))
            {
                Library.MSProjectLocal.CurrProject = CurrProject;
                Library.MSProjectLocal.OpenProject(projectName, overwriteProject, true);
            }
        }

        private void SetEventHandlers()
        {
            // Both resource events are sent to CheckResourceChange, which can cancel the edit;
            // these handlers are attached once, from SetCommandBar.
            CurrProject.ProjectBeforeResourceChange += CurrProject_ProjectBeforeResourceChange;
            CurrProject.ProjectBeforeResourceNew += CurrProject_ProjectBeforeResourceNew;
            CurrProject.ProjectAfterSave += CurrProject_ProjectAfterSave;
        }

        private void SelectSystemLangauge()
        {
            // Every button field must already exist, so this can only run after SetCommandBar has
            // created them; it is called there and again after each language change.
            btnLanguage.DescriptionText = Library.CultureInfo.AdeptGetCulture("SelectLangauge");
            btnLanguage.Caption = Library.CultureInfo.AdeptGetCulture("SelectLangauge");
            btnLanguage.Tag = Library.CultureInfo.AdeptGetCulture("SelectLangauge");
            btnProjectSettings.DescriptionText = Library.CultureInfo.AdeptGetCulture("ProjectSettings");
            btnProjectSettings.Caption = Library.CultureInfo.AdeptGetCulture("ProjectSettings");
            btnProjectSettings.Tag = Library.CultureInfo.AdeptGetCulture("ProjectSettings");
            // The help texts are fixed English strings and are not looked up by culture.
            btnHelp.DescriptionText = "Help (Only English available)";
            btnHelp.Caption = "Help";
            btnHelp.Tag = "Help";

            // In command bar captions "&" marks the next letter as the keyboard accelerator, so
            // the localized "¤" markers become "&" here.
            btnImport.Caption = Library.CultureInfo.AdeptGetCulture("MenuImport").Replace("¤", "&");
            btnReopenTimesheet.Caption = Library.CultureInfo.AdeptGetCulture("MenuReopenTimesheet").Replace("¤", "&");
            btnImportResource.Caption = Library.CultureInfo.AdeptGetCulture("MenuImportResource").Replace("¤", "&");
            btnImportCalendar.Caption = Library.CultureInfo.AdeptGetCulture("MenuImportCalendar").Replace("¤", "&");
            btnExportResource.Caption = Library.CultureInfo.AdeptGetCulture("Exportresource").Replace("¤", "&");
            btnImportUserCalendar.Caption = Library.CultureInfo.AdeptGetCulture("MenuImportUserCalendar").Replace("¤", "&");
            btnImportUserAbcense.Caption = Library.CultureInfo.AdeptGetCulture("MenuImportUserAbcense").Replace("¤", "&");
            btnImportTimeSheet.Caption = Library.CultureInfo.AdeptGetCulture("MenuImportTimeSheet").Replace("¤", "&");

            btnImportResource.DescriptionText = Library.CultureInfo.AdeptGetCulture("MenuImportResource").Replace("¤", "&");
            btnImportResource.Tag = Library.CultureInfo.AdeptGetCulture("MenuImportResource").Replace("¤", "&");
            btnReopenTimesheet.DescriptionText = Library.CultureInfo.AdeptGetCulture("MenuReopenTimesheet").Replace("¤", "&");
            btnReopenTimesheet.Tag = Library.CultureInfo.AdeptGetCulture("MenuReopenTimesheet").Replace("¤", "&");
            btnPublishButtons.Caption = Library.CultureInfo.AdeptGetCulture("MenuPublish").Replace("¤", "&");
            btnPublishBaseLineButtons.Caption = Library.CultureInfo.AdeptGetCulture("MenuPublishBaseLine").Replace("¤", "&");
            btnPublishButtons.DescriptionText = Library.CultureInfo.AdeptGetCulture("MenuPublish").Replace("¤", "&");
            btnPublishButtons.Tag = Library.CultureInfo.AdeptGetCulture("MenuPublish").Replace("¤", "&");
            btnSettings.Caption = Library.CultureInfo.AdeptGetCulture("MenuSettings").Replace("¤", "&");
            btnSettings.DescriptionText = Library.CultureInfo.AdeptGetCulture("MenuSettings").Replace("¤", "&");
            btnSettings.Tag = Library.CultureInfo.AdeptGetCulture("MenuSettings").Replace("¤", "&");

            btnLogin.Caption = Library.CultureInfo.AdeptGetCulture("MenuLogin").Replace("¤", "&");
            btnLogin.DescriptionText = Library.CultureInfo.AdeptGetCulture("MenuLogin").Replace("¤", "&");
            btnLogin.Tag = Library.CultureInfo.AdeptGetCulture("MenuLogin").Replace("¤", "&");

            btnOpenSmart.Caption = Library.CultureInfo.AdeptGetCulture("MenuOpen").Replace("¤", "&");
            btnOpenSmart.DescriptionText = Library.CultureInfo.AdeptGetCulture("MenuOpen").Replace("¤", "&");
            btnOpenSmart.Tag = Library.CultureInfo.AdeptGetCulture("MenuOpen").Replace("¤", "&");
            btnOpenReadOnly.Caption = Library.CultureInfo.AdeptGetCulture("MenuOpenReadOnly").Replace("¤", "&");
            btnOpenReadOnly.DescriptionText = Library.CultureInfo.AdeptGetCulture("MenuOpenReadOnly").Replace("¤", "&");
            btnOpenReadOnly.Tag = Library.CultureInfo.AdeptGetCulture("MenuOpenReadOnly").Replace("¤", "&");
            // The read-only open button is hidden again each time the captions are refreshed.
            btnOpenReadOnly.Visible = false;
        }

        private void btnHelp_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            // Process.Start hands the address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("http://www.helpcenter.example/HelpCenter.aspx");
        }

        private void btnProjectSettings_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            try
            {
                // The settings dialog needs no server setup; any failure is reported and
                // swallowed.
                Library.ProjectSettings.ProjectSettings doForm = new Library.ProjectSettings.ProjectSettings();
                doForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "btnProjectSettings_Click", ex);
            }
        }

        #region Events

        /// <summary>
        /// Determines, if resourcechange is allowed. Resourcechange is only possible for the administrator.
        /// </summary>
        private Boolean CheckResourceChange()
        {
            // Returns true, which cancels the edit, only when Flag3 is set, Flag4 is clear,
            // GetActivationResource returns true and the user presses Cancel; pressing OK lets the
            // change through. An exception also yields false, so the edit proceeds. For example,
            // after a save (Flag3 true) and outside Import_Resources (Flag4 false), renaming a
            // resource shows the warning.
            bool result = false;
            try
            {
                if ((bool)CurrProject.ActiveProject.Flag3 && !(bool)CurrProject.ActiveProject.Flag4 && LibraryProperties.GetActivationResource())
                {
                    if (MessageBox.Show(Library.CultureInfo.AdeptGetCulture("ResourcechangeNotallowed"), "Projectshare", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        result = true;
                }
            }
            catch (Exception ex)
            {
                // handle error in a centralized manner
                ExceptionHelper.ShowSystemErrorMessage("MSP", "CheckResourceChange", ex);
            }
            return result;
        }

        private void CurrProject_ProjectBeforeResourceChange(Resource res, PjField Field, object NewVal, ref bool Cancel)
        {
            // Cancel is assigned rather than combined with its incoming value, so the result of
            // CheckResourceChange alone decides whether the edit goes ahead.
            Cancel = CheckResourceChange();
        }

        private void CurrProject_ProjectBeforeResourceNew(Project pj, ref bool Cancel)
        {
            Cancel = CheckResourceChange();
        }

        #endregion

        #region Custom Functions
        /// <summary>
        /// Adds the add-in's popup to the host's menu bar, with one button per command, captions
        /// them in the chosen language and registers the host events.
        /// </summary>
        internal void SetCommandBar()
        {
            try
            {
                // Adds the top-level popup; the final true makes the control temporary, so Office
                // removes it when the host closes instead of keeping it in the menu bar.
                CommandBarPopup = (CommandBarPopup)CurrProject.CommandBars["Menu Bar"].Controls.Add(MsoControlType.msoControlPopup, Type.Missing, Type.Missing, Type.Missing, true);
                CommandBarPopup.Caption = "&ProjectShare";

                // Each addButton call creates the control and hooks its Click handler in one step;
                // captions stay empty until SelectSystemLangauge runs below.
                btnOpenSmart = addButton(CommandBarPopup, btnOpenSmart_click);
                btnOpenReadOnly = addButton(CommandBarPopup, btnOpenReadOnly_click);

                // Nested popups group the import and settings commands; their buttons are added to
                // these popups, not to the top-level one.
                btnImport = (CommandBarPopup)CommandBarPopup.Controls.Add(MsoControlType.msoControlPopup, Type.Missing, Type.Missing, Type.Missing, true);
                btnImportResource = addButton(btnImport, Import_Resources);
                btnImportCalendar = addButton(btnImport, Import_Calendars);
                btnImportUserCalendar = addButton(btnImport, Import_UserCalendars);
                btnImportUserAbcense = addButton(btnImport, Import_UserAbcense);
                btnImportTimeSheet = addButton(btnImport, Import_TimeSheets);
                btnExportResource = addButton(btnImport, btnExportResource_Click);

                btnReopenTimesheet = addButton(CommandBarPopup, btnReopenTasks_click);
                btnPublishButtons = addButton(CommandBarPopup, btbPublish_click);
                btnPublishBaseLineButtons = addButton(CommandBarPopup, PublishBaseLineButtons_click);

                btnSettings = (CommandBarPopup)CommandBarPopup.Controls.Add(MsoControlType.msoControlPopup, Type.Missing, Type.Missing, Type.Missing, true);
                btnLanguage = addButton(btnSettings, btnLanguage_click);
                btnProjectSettings = addButton(btnSettings, btnProjectSettings_Click);
                btnLogin = addButton(btnSettings, Login_click);

                btnHelp = addButton(CommandBarPopup, btnHelp_Click);

                // Captions are set only after all controls exist, and events are attached last, so
                // an earlier failure skips both and is reported through ExceptionHelper.
                SelectSystemLangauge();
                SetEventHandlers();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "SetCommandBar", ex);
            }
        }

        private CommandBarButton addButton(CommandBarPopup popup, _CommandBarButtonEvents_ClickEventHandler click)
        {
            // Adds a temporary button to the given popup and returns it so that the caller can
            // keep it in a field.
            CommandBarButton button = (CommandBarButton)popup.Controls.Add(MsoControlType.msoControlButton, Type.Missing, Type.Missing, Type.Missing, true);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// Reset CommandBar - Walks through the entries of the menu bar
        /// </summary>
        internal void ResetCommandBar()
        {
            try
            {
                CommandBarControl ctrFound = null;
                int I;
                // Office command bar collections are indexed from 1, so the loop runs from 1 to
                // Count inclusive.
                for (I = 1; I <= CurrProject.CommandBars["Menu Bar"].Controls.Count; I++)
                {
                    ctrFound = CurrProject.CommandBars["Menu Bar"].Controls[I];
                }
            }
            catch (Exception ex)
            {
                // handle error in a centralized manner
                ExceptionHelper.ShowSystemErrorMessage("MSP", "ResetCommandBar", ex);
            }
        }
        #endregion

        #region 1.0.2643 functions

        /// <summary>
        /// Checks for all errors inside the project and either corrects it or provide the user with an
        /// opportunity to correct it before project is published to the Adept server
        /// </summary>
        /// <returns></returns>
        protected bool projectContainsPublishErrors()
        {
            // Only duplicate resource initials are checked. Returns false when none exist or when
            // all were removed in the dialog, and true only when duplicates remain after it; an
            // exception is reported and the state reached so far is returned.
            bool projectContainsError = false;

            try
            {
                if (duplicateResourcesExist())
                {
                    projectContainsError = true;

                    string message = "This project contains duplicate resources. Please remove them before publishing project";
                    message = Library.CultureInfo.AdeptGetCulture("RemoveDuplicateResources").Replace("¤", "");
                    MessageBox.Show(message);

                    // this opens a form wherer duplicate resources can be viewed and removed
                    deleteDuplicateResources();

                    // check if all duplicate resources were removed
                    if (!duplicateResourcesExist())
                        projectContainsError = false;
                }

                //return error status
                return projectContainsError;

            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "projectContainsPublishErrors", ex);
            }

            return projectContainsError;
        }

        private void btnExportResource_Click(CommandBarButton Ctrl, ref bool CancelDefault)
        {
            try
            {
                // Exporting resources from the menu only needs the host; no communication setup
                // comes before this dialog.
                Library.Resource.ExportRsources doForm = new Library.Resource.ExportRsources();
                doForm.CurrProject = CurrProject;
                doForm.ShowDialog();

            }
            catch (Exception ex)
            {
                // handle error in a centralized manner
                ExceptionHelper.ShowSystemErrorMessage("MSP", "SetAllCommands", ex);
            }
        }

        private void deleteDuplicateResources()
        {
            try
            {
                // Failures here are reported and swallowed, so projectContainsPublishErrors still
                // checks for duplicates again afterwards.
                Library.ProjectCommunication.SetupCommunication();
                ResourceDuplicates doForm = new ResourceDuplicates();
                doForm.CurrProject = CurrProject;
                doForm.CurrResources = CurrProject.ActiveProject.Resources;
                doForm.ShowDialog();
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("MSP", "deleteDuplicateResources", ex);
            }
        }

        private Boolean duplicateResourcesExist()
        {
            // Compares every resource with every other one, so n resources cost n×n checks, and
            // the loops do not stop at the first match.
            Boolean result = false;
            try
            {
                // Blank rows in the Resources collection can come back as null; they are skipped.
                foreach (Resource res in CurrProject.ActiveProject.Resources)
                {
                    foreach (Resource res1 in CurrProject.ActiveProject.Resources)
                    {
                        // Initials are compared case-insensitively by lower-casing both sides, and
                        // differing IDs keep a resource from matching itself; for example,
                        // resources with IDs 1 and 2 and initials "JD" and "jd" count as
                        // duplicates.
                        if (res != null && res1 != null && res.ID != res1.ID) if (res.Initials.ToLower() == res1.Initials.ToLower()) result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // If a failure happens partway through, the result found before it is still
                // returned.
                ExceptionHelper.ShowSystemErrorMessage("MSP", "duplicateResourcesExist", ex);
            }
            return result;
        }

        #endregion
    }
}
