using System.Collections.Generic;
using NTier.BusinessLogic;

namespace Library
{
    /// <summary>
    /// One failure of a publish: the plan's resource (MSPUID is its UniqueID), its user and the
    /// error keys.
    /// </summary>
    public class wsTaskCreate
    {
        public bool CreateSuccessfull { get; set; }
        public string GUID { get; set; }
        public List<string> ErrorMessage { get; set; } = new List<string>();
        public int MSPUID { get; set; }
        public user User { get; set; } = new user();
    }
}
