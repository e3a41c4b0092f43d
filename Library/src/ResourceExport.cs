using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.MSProject;

namespace Library
{
    /// <summary>
    /// Dialog that hosts the WPF resource-export control in an ElementHost and hands it the
    /// Project application, its resources and the publish result whose resource errors it fixes.
    /// The control sets DontPublish when publishing must not be retried.
    /// </summary>
    public class ResourceExport : Form
    {
        #region Constructor
        public ResourceExport()
        {
            InitializeComponent();
        }
        #region EventHandlers

        private void ResourceExport_Load(object sender, EventArgs e)
        {
            initializeWPFUC();
        }

        #endregion

        #endregion
        #region Intiliaze Function
        /// <summary>
        /// The values are copied to the hosted control once, on Load, before the control's own
        /// Loaded handler builds the grid from ProjectPublishResult.
        /// </summary>
        private void initializeWPFUC()
        {
            try
            {
                ((WPFUserControls.ucExportResource)this.elementHost.Child).CurrProject
                    = this.CurrProject;
                ((WPFUserControls.ucExportResource)this.elementHost.Child).CurrResources
                    = this.CurrResources;
                ((WPFUserControls.ucExportResource)this.elementHost.Child).ProjectPublishResult
                    = this.ProjectPublishResult;
            }
            catch (Exception ex)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ResourceExport", "initializeWPFUC", ex);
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
            this.ucExportResource1 = new Library.WPFUserControls.ucExportResource();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(900, 420);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost1";
            this.elementHost.Child = this.ucExportResource1;
            // 
            // ResourceExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.elementHost);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResourceExport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ResourceExport";
            this.Load += new System.EventHandler(this.ResourceExport_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Members

        private System.Windows.Forms.Integration.ElementHost elementHost;
        private Library.WPFUserControls.ucExportResource ucExportResource1;
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Office.Interop.MSProject.Application m_currProject;
        private Resources m_currResources;
        private wsProjectPublish m_projectPublishResult = new wsProjectPublish();
        private bool m_dontPublish = false;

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

        public wsProjectPublish ProjectPublishResult
        {
            get { return m_projectPublishResult; }
            set { m_projectPublishResult = value; }
        }

        /// <summary>Set by the control when the caller must not publish again.</summary>
        public bool DontPublish
        {
            get { return m_dontPublish; }
            set { m_dontPublish = value; }
        }

        #endregion
    }
}
