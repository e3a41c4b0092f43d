/*
 * A fixed-size WinForms dialog, centred on its parent and kept out of the taskbar, whose only
 * child is the ElementHost filling its 300 by 120 client area; the form adds no logic beyond
 * building and disposing its components.
 */
using System;
using System.Windows.Forms;

namespace Library.Language
{
    /// <summary>
    /// Dialog that hosts the WPF language control in an ElementHost; the control saves the chosen
    /// culture and closes the dialog.
    /// </summary>
    public class LangSelect : Form
    {
        public LangSelect()
        {
            InitializeComponent();
        }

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
            this.ucLanguage1 = new Library.WPFUserControls.ucLanguage();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            this.elementHost.Location = new System.Drawing.Point(0, 0);
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size(300, 120);
            this.elementHost.TabIndex = 0;
            this.elementHost.Text = "elementHost1";
            this.elementHost.Child = this.ucLanguage1;
            // 
            // LangSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.elementHost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LangSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LangSelect";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost elementHost;
        /// <summary>
        /// Placed in elementHost by InitializeComponent; the form never reads it again.
        /// </summary>
        private Library.WPFUserControls.ucLanguage ucLanguage1;
        private System.ComponentModel.IContainer components = null;
    }
}
