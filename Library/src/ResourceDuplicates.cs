/*
 * WinForms dialog that hosts a WPF resource-duplicates control inside an ElementHost and hands it
 * the Project application and resources objects. The caller sets CurrProject and CurrResources
 * before the form loads. The Load handler copies both into the hosted control once, so later
 * changes to these properties do not reach it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.MSProject;

namespace Library
{
    public class ResourceDuplicates : Form
    {
        #region Constructor
        public ResourceDuplicates()
        {
            InitializeComponent();
        }
        #region EventHandlers

        private void ResourceDuplicates_Load(object sender, EventArgs e)
        {
            initializeWPFUC();
        }

        #endregion

        #endregion
        #region Intiliaze Function
        /// <summary>
        /// The cast relies on InitializeComponent having set elementHost.Child to
        /// ucResourceDuplicates1; any other child type throws InvalidCastException.
        /// </summary>
        private void initializeWPFUC()
        {
            try
            {
                ((WPFUserControls.ucResourceDuplicates)this.elementHost.Child).CurrProject
                    = this.CurrProject;
                ((WPFUserControls.ucResourceDuplicates)this.elementHost.Child).CurrResources
                    = this.CurrResources;
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so the form still opens with the control lacking
                // project data.
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ResourceDuplicates", "initializeWPFUC", ex);
            }
        }
        #endregion

        #region Protected methodes
        /// <summary>
        /// Releases designer components first, then the base form disposes its child controls.
        /// </summary>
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
            this.ucResourceDuplicates1 = new Library.WPFUserControls.ucResourceDuplicates();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(671, 371);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost1";
            this.elementHost.Child = this.ucResourceDuplicates1;
            // 
            // ResourceDuplicates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 371);
            this.Controls.Add(this.elementHost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResourceDuplicates";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ResourceDuplicates";
            this.Load += new System.EventHandler(this.ResourceDuplicates_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Members

        private System.Windows.Forms.Integration.ElementHost elementHost;
        private Library.WPFUserControls.ucResourceDuplicates ucResourceDuplicates1;
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Office.Interop.MSProject.Application m_currProject;

        #endregion

        #region Public properties

        public Microsoft.Office.Interop.MSProject.Application CurrProject
        {
            get { return m_currProject; }
            set { m_currProject = value; }
        }
        /// <summary>
        /// Resources collection from the Project interop, passed through to the hosted control
        /// unchanged.
        /// </summary>
        private Resources m_currResources;

        public Resources CurrResources
        {
            get { return m_currResources; }
            set { m_currResources = value; }
        }

        #endregion
    }
}
