/*
 * WPF login panel hosted inside a Windows Forms form. It fills its fields from saved application
 * settings, saves them back when Connect is pressed, and then checks authentication through
 * ProjectCommunication. On success, or on Cancel, it finds the hosting form through the panel's
 * window handle and closes it. Saving and connecting are separate steps, so the connection attempt
 * runs even when saving the settings fails. A mouse press on the web service label starts an
 * asynchronous delegate call that sleeps, builds a sum string and reports through message boxes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

namespace Library.WPFUserControls
{
	/// <summary>
	/// Interaction logic for ucLogin.xaml
	/// </summary>
	public partial class ucLogin : System.Windows.Controls.UserControl
    {
        public ucLogin()
		{
            #region Initialize

			// The controls must exist before the settings are copied into them.
			InitializeComponent();
            try
            {

                this.txtWebService.Text = Library.Properties.Settings.Default.URL;
                // An empty saved URL falls back to the built-in service address.
                if (txtWebService.Text.Length == 0)
                    this.txtWebService.Text = "https://projectshare.example";
                this.txtOrganizationCode.Text = Library.Properties.Settings.Default.OrganizationCode;
                this.txtUname.Text = Library.Properties.Settings.Default.Username;
                this.txtPwd.Password = Library.Properties.Settings.Default.Password;
                // Remember-me shows as checked only when a non-empty password was saved, which
                // matches how btnConnect_Click stores it.
                this.chkRememberMe.IsChecked = this.txtPwd.Password.Length > 0;



            }
            catch (Exception exc)
            {
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLogin", "ucLogin()", exc);
            }
            // Called outside the try, so the labels are localized even when reading the settings
            // fails.
            Translate();
			#endregion Initialize
		}

        #region Properties
        /// <summary>
        /// Starts true; nothing in this file reads it.
        /// </summary>
        private bool controlsEnabled = true;

        public bool ControlsEnabled
        {
            set { controlsEnabled = value; }
            get { return controlsEnabled; }
        }
        #endregion Properties


        

        #region eventHandlers

        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Library.Properties.Settings.Default.URL = this.txtWebService.Text;
                Library.Properties.Settings.Default.OrganizationCode= this.txtOrganizationCode.Text;
                Library.Properties.Settings.Default.Username = this.txtUname.Text;
                bool rememberPassword = this.chkRememberMe.IsChecked == true;
                // Without remember-me the saved password is overwritten with an empty string, so
                // the next start shows an empty password box and an unchecked box.
                Library.Properties.Settings.Default.Password = rememberPassword ? this.txtPwd.Password : "";
                Library.Properties.Settings.Default.Save();
                // The session always gets the typed password, whether or not it was saved.
                ProjectCommunication.SessionPassword = this.txtPwd.Password;
            }
            catch (Exception exc)
            {
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLogin.cs", "btnConnect_Click", exc);
            }
            // Outside the try, so a failed settings save is reported and the connection is still
            // attempted.
            Connect();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();

        }


        #endregion eventHandlers

        #region private Methods


        private void Translate()
        {
            this.lblOrganization.Content = CultureInfo.AdeptGetCulture("Organization");
            this.lblpwd.Content = CultureInfo.AdeptGetCulture("Password");
            this.lblUsername.Content = CultureInfo.AdeptGetCulture("Username");
            this.lblWebservice.Content = CultureInfo.AdeptGetCulture("WebService");
            // The ¤ marker is stripped from the localized button texts before they are shown.
            this.btnConnect.Content = CultureInfo.AdeptGetCulture("btnConnect").Replace("¤", "");
            this.btnCancel.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
            this.chkRememberMe.Content = CultureInfo.AdeptGetCulture("RememberMe");
        }
        
        /// <summary>
        /// Blocks the calling thread for 5 seconds. With 12 and 12 it sets strResult to "12 + 12 =
        /// 24" and returns 24.
        /// </summary>
        private int Calc(int input1, int input2, ref string strResult)
        {
            // sleep 5 seconds 
            System.Threading.Thread.Sleep(5000);

            // demonstrate using the ByRef arg
            strResult = input1 + " + " + input2 + " = " + (input1 + input2);

            // simple calculation
            return (input1 + input2);
        }

        /// <summary>
        /// Runs when the asynchronous Calc finishes, on a thread-pool thread. EndInvoke is reached
        /// through the AsyncResult's AsyncDelegate and completes the call. Any exception thrown by
        /// Calc is rethrown there and lands in the catch below.
        /// </summary>
        private void CalcCallback(IAsyncResult ar)
        {
            try
            {
                string strResult = null;
                ((CalcDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ref strResult, ar);
                System.Windows.MessageBox.Show("Ended");
            }
            catch (Exception exc)
            {
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLogin", "CalcCallback", exc);
            }

        }

        /// <summary>
        /// Matches Calc's signature, so BeginInvoke and EndInvoke can carry the ref string.
        /// </summary>
        private delegate int CalcDelegate(int input1, int input2, ref string strResult);

        private delegate void disableDelegate();
        private CalcDelegate mDeleg;
        private disableDelegate mDisableDeleg;
        private void disable()
        {
            try
            {
                this.btnCancel.IsEnabled = false;
            }
            catch(Exception exc)
            {
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLogin", "disable", exc);
            }
        }

        /// <summary>
        /// BeginInvoke returns at once, so "Finished" appears before the callback's "Ended", which
        /// comes about 5 seconds later. The last argument becomes the result's AsyncState.
        /// </summary>
        private void testAsyncWait()
        {
            try
            {
                mDeleg = new CalcDelegate(Calc);

                // Create the callback delegate
                AsyncCallback cb = new AsyncCallback(CalcCallback);

                // set some vars
                int input1 = Convert.ToInt16("12");
                int input2 = Convert.ToInt16("12");
                string result = null;

                // get a reference to the delegate involved
                CalcDelegate del = new CalcDelegate(Calc);

                // get an IAsyncResult reference returned
                del.BeginInvoke(input1, input2, ref result, cb, 123456789);
                System.Windows.MessageBox.Show("Finished");
            }
            catch (Exception exc)
            { 
                    Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLogin.cs", "testAsyncWait", exc);
            }
        }

        /// <summary>
        /// Walks from the WPF button to its HwndSource, maps that handle to the Windows Forms
        /// control that hosts it, and closes that control's form. Any failure is shown instead of
        /// thrown.
        /// </summary>
        private void closeParentWinForm()
        {
            try
            {
                HwndSource source = (HwndSource)PresentationSource.FromVisual(btnCancel);
                System.Windows.Forms.Control ctrl = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                ctrl.FindForm().Close();
            }
            catch (Exception exc)
            {
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLogin.cs", "closeParentWinForm", exc);
            }

        }

        private void Connect()
        {
            // Kept so that every path, including the catch, can restore the cursor.
            Cursor oldCursor = this.Cursor;
            try
            {
                // The host control is looked up before connecting so the form can be closed after
                // a successful check.
                HwndSource source = (HwndSource)PresentationSource.FromVisual(btnCancel);
                System.Windows.Forms.Control ctrl = System.Windows.Forms.Control.FromChildHandle(source.Handle);
                ProjectCommunication.SetupCommunication();

                this.Cursor = Cursors.Wait;
                // One-second pause with the wait cursor showing, before the authentication check.
                System.Threading.Thread.Sleep(1000);
                if (ProjectCommunication.ChackAuthentication())
                {
                    System.Windows.MessageBox.Show(CultureInfo.AdeptGetCulture("Connectet"), "ProjectShare", MessageBoxButton.OK, MessageBoxImage.Information);
                    this.Cursor = oldCursor;
                    // Only a successful check closes the hosting form; a failed check leaves the
                    // panel open for another try.
                    ctrl.FindForm().Close();
                }
                else
                {
                    System.Windows.MessageBox.Show(CultureInfo.AdeptGetCulture("NotConnected"), "ProjectShare", MessageBoxButton.OK, MessageBoxImage.Stop);
                    this.Cursor = oldCursor;

                }
            }
            catch (Exception exc)
            {
                this.Cursor = oldCursor;
                Library.Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLogin", "Connect", exc);
            }
        }
        #endregion private Methods

        private void lblWebservice_MouseDown(object sender, MouseButtonEventArgs e)
        {
            testAsyncWait();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Wraps disable so the Cancel button can be turned off through a delegate.
            mDisableDeleg = new disableDelegate(disable);
        }


	}
}
