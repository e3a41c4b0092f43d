using System;

namespace Library
{
    /// <summary>
    /// One task of a published plan, named after the server's Task columns. MSPTaskEUID is the
    /// plan's UniqueID of the task; Work and BaselineWork are in minutes, as the host counts them.
    /// </summary>
    public class wsTask
    {
        public int MSPTaskEUID { get; set; }
        public int MSPTaskID { get; set; }
        public string TaskName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime FinnishDate { get; set; }
        public decimal Work { get; set; }
        public DateTime? BaselineStart { get; set; }
        public DateTime? BaselineFinish { get; set; }
        public decimal? BaselineWork { get; set; }
    }
}
