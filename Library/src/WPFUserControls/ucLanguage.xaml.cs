/*
 * WPF control that lets the user pick the interface language. On construction it reads the
 * available languages from an XML file into a combo box, preselects the one saved in settings, and
 * translates its own labels. OK saves the chosen culture to application settings, shows a
 * confirmation and closes the WinForms form hosting the control. Cancel only closes that form.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Library.Properties;
using System.Xml.Linq;
using System.Linq;


namespace Library.WPFUserControls
{
    public partial class ucLanguage : UserControl
    {
        #region Constructor
        public ucLanguage()
        {
            // Must run first, because loadLanguages and Translate use the combo box, label and
            // buttons it creates.
            InitializeComponent();
            loadLanguages();
            Translate();
        }
        #endregion

        #region Public Members
        private List<LanguageModule> m_Languages = new List<LanguageModule>();
        internal List<LanguageModule> Languages
        {
            get { return m_Languages; }
            set { m_Languages = value; }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loads a language
        /// </summary>
        private void loadLanguages()
        {
            // Expects a LangModules root with Languages children, each holding Cultur and Language
            // elements. A missing element throws at .Value and the error is shown; entries added
            // before it stay in the list, but the combo box is left unbound because ItemsSource is
            // assigned after the loop.
            try
            {
                string currPath = Common.GetPath();
                currPath = System.IO.Path.Combine(currPath, "Language", "LanguageModule.xml");
                XDocument doc = XDocument.Load(currPath);

                var langMod = from p in doc.Elements("LangModules").Elements("Languages")
                              select p;

                LanguageModule langModule;
                foreach (XElement item in langMod)
                {
                    langModule = new LanguageModule();
                    langModule.Cultur = item.Element("Cultur").Value;
                    langModule.Language = item.Element("Language").Value;
                    Languages.Add(langModule);
                }
                // SelectedValuePath and DisplayMemberPath make the box show Language and return
                // Cultur as its value.
                cbLanguage.ItemsSource = Languages;
                cbLanguage.SelectedValuePath = "Cultur";
                cbLanguage.DisplayMemberPath = "Language";
                // Matches entries against the saved setting; with duplicate cultures the last
                // match stays selected, and with no match the box has no selection.
                foreach (LanguageModule langModue in cbLanguage.Items)
                {
                    if (langModue.Cultur == Settings.Default.Localization)
                        cbLanguage.SelectedItem = langModue;
                }
            }
            catch (System.Exception exp)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLanguage", "loadLanguages",
                exp);
            }
        }

        /// <summary>
        /// Translate string in the interface
        /// </summary>
        private void Translate()
        {
            try
            {
                this.lblSelectLanguage.Content = CultureInfo.AdeptGetCulture("SelectLangauge");
                // Strips the ¤ marker characters from the button captions.
                this.btnOK.Content = CultureInfo.AdeptGetCulture("btnOK").Replace("¤", "");
                this.btnCancel.Content = CultureInfo.AdeptGetCulture("btnCancel").Replace("¤", "");
            }
            catch (System.Exception exp)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLanguage.cs", "Translate",
                exp);
            }
        }

        /// <summary>
        /// Select a language from the combo box and save
        /// it to the settings file
        /// </summary>
        private void SelectLanguage()
        {
            try
            {
                // With nothing selected, cbitem is null and the next line throws, so the error is
                // shown before anything is saved.
                LanguageModule cbitem = (LanguageModule)(this.cbLanguage.SelectedItem);
                Library.Properties.Settings.Default.Localization = cbitem.Cultur;
                // Save persists the choice; the confirmation and closing follow only if it
                // succeeds.
                Library.Properties.Settings.Default.Save();
                MessageBox.Show(CultureInfo.AdeptGetCulture("LangChoosed"));
                closeParentWinForm();
            }
            catch (System.Exception exp)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLanguage.cs", "SelectLanguage",
                exp);
            }
        }

        /// <summary>
        /// Closes the windows form that containers this user control
        /// </summary>
        private void closeParentWinForm()
        {
            try
            {
                // Walks from WPF to WinForms: the HwndSource containing the button gives a window
                // handle, FromChildHandle finds the WinForms control owning it, and FindForm gives
                // the form to close. Outside a WinForms host one of these lookups yields null, and
                // the resulting exception is shown.
                System.Windows.Interop.HwndSource hwndSource =
                    (System.Windows.Interop.HwndSource)
                    System.Windows.Interop.HwndSource.FromVisual(this.btnCancel);
                System.Windows.Forms.Control hostControl =
                System.Windows.Forms.Control.FromChildHandle(hwndSource.Handle);
                hostControl.FindForm().Close();
            }
            catch (System.Exception exp)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("ucLanguage.cs", "closeParentWinForm",
                                    exp);
            }
        }
        #endregion
        #region EventHandlers
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            closeParentWinForm();
        }
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            SelectLanguage();
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            
        }
        #endregion
    }
}
