using System;
using System.Windows;
using System.Windows.Controls;
using Library.Classes.HelperClasses;
using Library.Properties;

namespace Library.WPFUserControls
{
    /// <summary>
    /// Interaction logic for ucProjectType.xaml
    /// </summary>
    public partial class ucProjectType : UserControl
    {
        /// <summary>
        /// Builds only the XAML controls. ddlProjectType starts with no items.
        /// </summary>
        public ucProjectType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the organization's project types from the server and selects the saved one.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ProjectCommunication.SetupCommunication();
                ddlProjectType.ItemsSource = ProjectCommunication.getProjectTypes();
                ddlProjectType.DisplayMemberPath = "ProjectTypeName";
                ddlProjectType.SelectedValuePath = "ProjectTypeId";
                ddlProjectType.SelectedValue = Settings.Default.ProjectType;
            }
            catch (Exception exp)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectType", "UserControl_Loaded", exp);
            }
        }

        /// <summary>
        /// Saves the chosen type, which the next publish sends as the project's type, and closes
        /// the hosting form.
        /// </summary>
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ddlProjectType.SelectedValue != null)
                {
                    Settings.Default.ProjectType = (int)ddlProjectType.SelectedValue;
                    Settings.Default.Save();
                }
                System.Windows.Interop.HwndSource hwndSource =
                    (System.Windows.Interop.HwndSource)PresentationSource.FromVisual(this.btnClose);
                System.Windows.Forms.Control.FromChildHandle(hwndSource.Handle).FindForm().Close();
            }
            catch (Exception exp)
            {
                ExceptionHelper.ShowSystemErrorMessage("ucProjectType", "btnClose_Click", exp);
            }
        }
    }
}
