using System.Windows;
using System.Windows.Controls;
using Library.Classes.HelperClasses;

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
    }
}
