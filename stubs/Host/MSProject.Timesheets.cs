// Part of the stand-in for the host's Microsoft.Office.Interop.MSProject interop namespace: an
// assignment's actual and remaining work (minutes), kept the way the host keeps them: Work is
// actual plus remaining work.
using System;

namespace Microsoft.Office.Interop.MSProject
{
    public partial class Assignment
    {
        private double actualWork;

        /// <summary>Setting it keeps Work (raising it when actual work passes it), so the remaining work shrinks.</summary>
        public object ActualWork
        {
            get { return actualWork; }
            set
            {
                actualWork = Convert.ToDouble(value);
                if (actualWork > Convert.ToDouble(Work)) Work = actualWork;
            }
        }

        /// <summary>Work less actual work; setting it makes Work actual plus the new remaining work.</summary>
        public object RemainingWork
        {
            get { return Convert.ToDouble(Work) - actualWork; }
            set { Work = actualWork + Convert.ToDouble(value); }
        }
    }
}
