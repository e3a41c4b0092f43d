/*
 * Hosts the WPF absence list control in an ElementHost inside a fixed-size dialog centered on its
 * parent. The caller sets CurrProject and Localization, then shows the form. The Load handler
 * copies both into the hosted control once and sets the localized title, so values set after Load
 * do not reach the control.
 */
using System;
using System.Windows.Forms;

namespace Library.Resource
{
    /// <summary>
    /// Dialog hosting the WPF absence list. Set CurrProject (the open plan) and Localization (the
    /// culture dates are shown and read in) before showing it; they reach the control on Load.
    /// </summary>
    public class ResourceAbcenseList : Form
    {
        #region Constructor
        public ResourceAbcenseList()
        {
            InitializeComponent();
        }
        #endregion

        #region EventHandlers

        private void ResourceAbcenseList_Load(object sender, EventArgs e)
        {
            // The casts assume elementHost.Child is still the ucResourceAbcenseList assigned in
            // InitializeComponent. Any failure here is shown as a system error message, and the
            // form still opens.
            try
            {
                ((WPFUserControls.ucResourceAbcenseList)this.elementHost.Child).CurrProject = this.CurrProject;
                ((WPFUserControls.ucResourceAbcenseList)this.elementHost.Child).Localization = this.Localization;
                // The "¤" characters are removed from the culture text before it becomes the
                // title.
                this.Text = CultureInfo.AdeptGetCulture("MenuImportUserAbcense").Replace("¤", "");
            }
            catch (Exception ex)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ResourceAbcenseList", "ResourceAbcenseList_Load", ex);
            }
        }

        #endregion

        #region Protected methodes
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets Form dispose its
        /// controls, including the ElementHost.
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
            this.ucResourceAbcenseList1 = new Library.WPFUserControls.ucResourceAbcenseList();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(671, 371);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost";
            this.elementHost.Child = this.ucResourceAbcenseList1;
            // 
            // ResourceAbcenseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 371);
            this.Controls.Add(this.elementHost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResourceAbcenseList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resource absence";
            this.Load += new System.EventHandler(this.ResourceAbcenseList_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Members

        private System.Windows.Forms.Integration.ElementHost elementHost;
        private Library.WPFUserControls.ucResourceAbcenseList ucResourceAbcenseList1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Public properties

        private Microsoft.Office.Interop.MSProject.Project m_currProject;
        public Microsoft.Office.Interop.MSProject.Project CurrProject
        {
            get { return m_currProject; }
            set { m_currProject = value; }
        }

        /// <summary>
        /// Starts empty and is passed to the control unchanged if the caller never sets it.
        /// </summary>
        private String m_localization = "";
        public String Localization
        {
            get { return m_localization; }
            set { m_localization = value; }
        }

        #endregion
    }
}
