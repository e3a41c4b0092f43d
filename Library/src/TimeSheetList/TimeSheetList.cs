/*
 * A resizable dialog whose ElementHost fills the whole client area and holds the WPF timesheet
 * list. The Load handler hands the form's CurrProject and CurrResources to the hosted control and
 * then translates the title, so the properties work only as a channel from the caller to the
 * control at load time; changing them on the form after Load does not reach the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Office.Interop.MSProject;

namespace Library.TimeSheetList
{
    /// <summary>
    /// Dialog that hosts the WPF timesheet list in an ElementHost and hands it the Project
    /// application and resource collection.
    /// </summary>
    public class TimeSheetList : Form
    {
        #region Constructor
        public TimeSheetList()
        {
            InitializeComponent();
        }
        #endregion

        #region Translate
        private void Translate()
        {
            try
            {
                // The title reuses the menu text under MenuImportTimeSheet, with every ¤ removed
                // from it.
                this.Text = CultureInfo.AdeptGetCulture("MenuImportTimeSheet").Replace("¤", "");
            }
            catch (Exception exp)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("TimeSheetList", "Translate", exp);
            }
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// CurrProject and CurrResources reach the hosted control once, here; set them before
        /// showing the form.
        /// </summary>
        private void TimeSheetList_Load(object sender, EventArgs e)
        {
            // One try covers both steps: if a cast or assignment throws, Translate is skipped, the
            // title stays "TimeSheetList" and the error is shown instead.
            try
            {
                ((WPFUserControls.ucTimeSheetList)this.elementHost.Child).CurrProject = this.CurrProject;
                ((WPFUserControls.ucTimeSheetList)this.elementHost.Child).CurrResources = this.CurrResources;
                Translate();
            }
            catch (Exception ex)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("TimeSheetList", "TimeSheetList_Load", ex);
            }
        }
        #endregion

        #region Protected methodes
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.ucTimeSheetList1 = new Library.WPFUserControls.ucTimeSheetList();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(900, 420);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost";
            this.elementHost.Child = this.ucTimeSheetList1;
            // 
            // TimeSheetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.elementHost);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimeSheetList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TimeSheetList";
            this.Load += new System.EventHandler(this.TimeSheetList_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Members

        private System.Windows.Forms.Integration.ElementHost elementHost;
        private Library.WPFUserControls.ucTimeSheetList ucTimeSheetList1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only the form holds these two references until Load; the hosted control then receives
        /// the same references.
        /// </summary>
        private Microsoft.Office.Interop.MSProject.Application m_currProject;
        private Resources m_currResources;

        #endregion

        #region Public properties

        public Microsoft.Office.Interop.MSProject.Application CurrProject
        {
            get { return m_currProject; }
            set { m_currProject = value; }
        }

        public Resources CurrResources
        {
            get { return m_currResources; }
            set { m_currResources = value; }
        }

        #endregion
    }
}
