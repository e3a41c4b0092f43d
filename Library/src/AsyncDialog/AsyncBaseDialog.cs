using System;
using System.Threading;
using System.Windows.Forms;

namespace AsyncDialog
{
    /// <summary>
    /// A wait dialog shown modally while a piece of work runs on a worker thread; it closes
    /// itself when the work ends.
    /// </summary>
    public class AsyncBaseDialog : Form
    {
        public delegate void AsyncProcessDelegate();

        private AsyncProcessDelegate process;

        public AsyncBaseDialog()
        {
            Text = Library.CultureInfo.AdeptGetCulture("PleaseWait");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(300, 80);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Fill });
            VisibleChanged += delegate { if (Visible) new Thread(Run) { IsBackground = true }.Start(); };
        }

        public void RunAsyncOperation(AsyncProcessDelegate processDelegate)
        {
            process = processDelegate;
            ShowDialog();
        }

        private void Run()
        {
            try
            {
                process();
            }
            finally
            {
                BeginInvoke(new MethodInvoker(Close));
            }
        }
    }
}
