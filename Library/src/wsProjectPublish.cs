using System.Collections.Generic;
using NTier.BusinessLogic;

namespace Library
{
    /// <summary>
    /// The server's answer to a publish: whether it succeeded, its error text ("ProjectResourcesError"
    /// when resources are at fault, else an XML error text), the failing resources and the
    /// organization's departments for the resource-export dialog.
    /// </summary>
    public class wsProjectPublish
    {
        public bool SuccessfullPublish { get; set; }
        public string PublishErrorMessage { get; set; } = "";
        public List<wsTaskCreate> TaskCreateErrors { get; set; } = new List<wsTaskCreate>();
        public List<department> Departments { get; set; } = new List<department>();
    }
}
