/*
 * Adds a WorkingHoursChanged flag to Timesheet that starts false; Reset, LoadReader and the copy
 * constructor never change it.
 */
#region Using directives

using System.Data.SqlClient;
using NTier.DataAccess;

#endregion

namespace NTier.BusinessLogic
{
    public partial class Timesheet
    {
        #region Variables

        private bool _workingHoursChanged = false;
        #endregion

        #region Properties

        public bool WorkingHoursChanged
        {
            get { return _workingHoursChanged; }
            set
            {
                _workingHoursChanged = value; 
            }
        }
        #endregion
    }
}
