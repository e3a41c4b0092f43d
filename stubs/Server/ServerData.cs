using System.Collections.Generic;
using NTier.BusinessLogic;

namespace Server
{
    /// <summary>The server stand-in's whole state, as read from data.xml.</summary>
    public class ServerData
    {
        public List<organization> Organizations = new List<organization>();
        public List<company> Companies = new List<company>();
        public List<currency> Currencies = new List<currency>();
        public List<department> Departments = new List<department>();
        public List<user> Users = new List<user>();
        public List<Project> Projects = new List<Project>();
        /// <summary>The published plans, one per project of Projects (same Projectid).</summary>
        public List<Library.wsProjectPlan> ProjectPlans = new List<Library.wsProjectPlan>();
        public List<ProjectType> ProjectTypes = new List<ProjectType>();
    }
}
