using NTier.BusinessLogic;

namespace Library
{
    /// <summary>
    /// One timesheet entry of a published plan with the assignment, the task and the user it
    /// belongs to.
    /// </summary>
    public class wsTimesheet
    {
        public Timesheet Timesheet { get; set; } = new Timesheet();
        public Assignment Assignment { get; set; } = new Assignment();
        public wsTask Task { get; set; } = new wsTask();
        public user User { get; set; } = new user();
    }
}
