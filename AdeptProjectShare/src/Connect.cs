/*
 * Connects an add-in to Microsoft Project through the IDTExtensibility2 lifecycle. OnConnection
 * keeps the host application, and OnStartupComplete, whether the host calls it or OnConnection
 * does for late loads, sets up file logging, wraps the application in an Msp and installs its
 * command bar. OnDisconnection removes the command bar through that same Msp, so it depends on
 * startup having run first.
 */
using System;
using System.Runtime.InteropServices;
using Extensibility;
using System.Windows;
using Microsoft.Office.Interop.MSProject;
using System.Windows.Forms;
using System.Reflection;
using Adept.Common.Debugging;

namespace AdeptProjectShare
{
    /// <summary>
    /// The Guid and ProgId are the COM identity under which the host registers and creates this
    /// class.
    /// </summary>
    [Guid("899164FB-0D83-41E2-8C9F-B96001746713"), ProgId("AdeptProjectShare.Connect")]
    public class Connect : IDTExtensibility2
    {  
        //MSProject Object model
        internal Msp objmsp;

        /// <summary>
        /// Set in OnConnection and cast to the Project Application in OnStartupComplete, so it must
        /// hold that interop object.
        /// </summary>
        private object applicationObject;
        private object resourcesObject;
        private object addInInstance;
        public Connect()
        {
        }

        //first event raised after MSProject loads add-in
        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            applicationObject = application;
            addInInstance = addInInst;
            // Loaded after the host has started, the add-in gets no OnStartupComplete, so it
            // builds its menu here.
            if (connectMode == ext_ConnectMode.ext_cm_AfterStartup)
                OnStartupComplete(ref custom);
        }

        //event raised before MSProject unloads add-in
        public void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom)
        {
            objmsp.ResetCommandBar();
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }

        public void ProjectBeforeResourceNew()
        {
            System.Windows.Forms.MessageBox.Show("Before resource new");
        }

        public void ProjectBeforeResourceChange()
        {
            System.Windows.Forms.MessageBox.Show("Before resource change");
        }

        public void OnStartupComplete(ref Array custom)
        {
            initLogFile();
            objmsp = new Msp();
            // Needs applicationObject, which OnConnection has already set, before Msp can build
            // its command bar.
            objmsp.CurrProject = (Microsoft.Office.Interop.MSProject.Application)applicationObject;
            objmsp.SetCommandBar();
        }

        private void initLogFile()
        {
            // Any error is swallowed, so a logging failure does not stop the command bar setup.
            try
            {
                string path = Assembly.GetExecutingAssembly().Location;
                // Strips the file name to leave its folder, e.g. C:\Addins\AdeptProjectShare.dll
                // becomes C:\Addins\.
                path = path.Replace("AdeptProjectShare.dll", "");
                LogHelper.InitFile(path + "\\ApplicationLogs", 3, "AdeptProjectServer");
            }
            catch (System.Exception)
            {

            }
        }

        public void OnBeginShutdown(ref Array custom)
        {
        }
    }
}
