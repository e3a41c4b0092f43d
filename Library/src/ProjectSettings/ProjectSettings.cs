/*
 * A fixed 322 by 80 dialog whose only child is the ElementHost holding the project type control;
 * on Load the form only swaps its designer title for the translated one.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Library.ProjectSettings
{
    /// <summary>
    /// Dialog that hosts the WPF project type control in an ElementHost. The control loads the
    /// organization's project types and saves the chosen one itself.
    /// </summary>
    public class ProjectSettings : Form
    {
        #region Constructor
        public ProjectSettings()
        {
            InitializeComponent();
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs once the form loads, after
        /// InitializeComponent has built the controls.
        /// </summary>
        private void ProjectSettings_Load(object sender, EventArgs e)
        {
            Translate();
        }
        #endregion

        #region Translate
        /// <summary>
        /// Looks up the title under the key ProjectSettings; if the lookup throws, the error is
        /// shown and the designer text "Project settings" stays as the title.
        /// </summary>
        private void Translate()
        {
            try
            {
                this.Text = CultureInfo.AdeptGetCulture("ProjectSettings");
            }
            catch (Exception exp)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ProjectSettings", "Translate", exp);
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
            this.ucProjectType1 = new Library.WPFUserControls.ucProjectType();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(322, 80);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost1";
            this.elementHost.Child = this.ucProjectType1;
            // 
            // ProjectSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 80);
            this.Controls.Add(this.elementHost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project settings";
            this.Load += new System.EventHandler(this.ProjectSettings_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Members

        private System.Windows.Forms.Integration.ElementHost elementHost;
        /// <summary>
        /// Set as the host's Child in InitializeComponent; the form never touches it afterwards.
        /// </summary>
        private Library.WPFUserControls.ucProjectType ucProjectType1;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
