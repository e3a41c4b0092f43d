using System;
using Library.Classes.HelperClasses;

namespace Library.Resource
{
    /// <summary>
    /// Export resources: the resource-export dialog, listing the plan's resources that have no
    /// active user on the server as the server would store them. The ticked rows are sent with
    /// ProjectCommunication.exportResources; the rows the server rejects stay with their errors,
    /// and the accepted ones are written back into their resources.
    /// </summary>
    public class ExportRsources : ResourceExport
    {
        /// <summary>
        /// CurrProject must be set before the form is shown. The rows are made here, before Load
        /// hands them to the control, whose Loaded handler builds the grid from them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                ProjectCommunication.SetupCommunication();
                this.Text = CultureInfo.AdeptGetCulture("Exportresource").Replace("¤", "");
                this.CurrResources = CurrProject.ActiveProject.Resources;
                this.ProjectPublishResult = ExportRsourcesRows.ResourcesForExport(CurrResources, ProjectCommunication.getDepartmentsUsers());
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowSystemErrorMessage("ExportRsources", "OnLoad", ex);
            }
            base.OnLoad(e);
        }
    }
}
