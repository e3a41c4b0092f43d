/*
 * Shows a fixed-size dialog, centred on its parent, that hosts the WPF ucProjectList control
 * inside a Windows Forms ElementHost. When the form loads, it replaces its designer title with a
 * culture-dependent string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;

using Adept.Common;
using NTier.BusinessLogic;
using NTier.DataAccess;
using System.Windows.Forms.Integration;
using Library.WPFUserControls;

namespace Library
{
    public class ProjectList : System.Windows.Forms.Form
    {
        private BindingSource projectBindingSource;
        private DataGridViewTextBoxColumn departmentIdDataGridViewTextBoxColumn;
        private ElementHost elementHost1;
        private ucProjectList ucProjectList1;
        private IContainer components = null;

        private List<Project> projList { get; set; }
        public string ProjectName { get; set; }
        public bool WriteType { get; set; }

        public ProjectList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container owns projectBindingSource, so disposing it here also releases
        /// the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.projectBindingSource = new BindingSource(this.components);
            this.elementHost1 = new ElementHost();
            this.ucProjectList1 = new ucProjectList();
            ((ISupportInitialize)(this.projectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(Project);
            // 
            // elementHost1
            // 
            this.elementHost1.Location = new Point(0, -12);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new Size(649, 470);
            this.elementHost1.TabIndex = 3;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.ucProjectList1;
            // 
            // ProjectList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(647, 448);
            this.Controls.Add(this.elementHost1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectList";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ProjectList";
            this.Load += new EventHandler(this.ProjectList_Load);
            ((ISupportInitialize)(this.projectBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
            
        /// <summary>
        /// This runs after InitializeComponent, so the translated title overwrites the designer
        /// text "ProjectList".
        /// </summary>
        private void ProjectList_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            // The title comes from the "OpenProject" key.
            Text = CultureInfo.AdeptGetCulture("OpenProject");
        }
    }
}
