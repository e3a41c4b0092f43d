/*
 * A WinForms login form that hosts a WPF login control and sets its localized title on load. It
 * also runs three sleeping delegates through an async dialog.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Adept.Common;

using AsyncDialog;

namespace Library
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs three sleeping delegates through one AsyncBaseDialog: shortWait (3 s) twice, then
        /// longWait (9 s).
        /// </summary>
        public void testAsyncWait() {

            try
            {
                AsyncDialog.AsyncBaseDialog.AsyncProcessDelegate shortWait = delegate()
                {
                    Thread.Sleep(3000);
                };

                AsyncDialog.AsyncBaseDialog.AsyncProcessDelegate longWait = delegate()
                {
                    Thread.Sleep(9000);
                };

                AsyncBaseDialog dialog = new AsyncBaseDialog();
                // The same dialog instance is used for all three calls, in this order.
                dialog.RunAsyncOperation(shortWait);
                dialog.RunAsyncOperation(shortWait);
                dialog.RunAsyncOperation(longWait);
            }
            catch (Exception ex)
            {
                // Errors here are reported under the class name MSP, not Login.
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("MSP", "testAsyncWait", ex);
            }
        
        }

        private void Login_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor's InitializeComponent, so the localized title
            // replaces the designer's Login text.
            Translate();
        }

        private void Translate()
        {
            this.Text = CultureInfo.AdeptGetCulture("Login");
        }
    }
}
