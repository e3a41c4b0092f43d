using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Library
{

    public class CultureInfo
    {
        /// <summary>
        /// Returns Key unchanged when the file, the key or its translation is missing. Errors are
        /// shown through ShowSystemErrorMessage and never thrown to the caller.
        /// </summary>
        public static string AdeptGetCulture(string Key)
        {

            //create initial value to be translated by
            string tKey = Key;

            try
            {
                string assemblyPath = "";

                //use base library
                assemblyPath = Common.GetPath();

                //hard code path to ensure that client dlls can access the xml file
                assemblyPath = System.IO.Path.Combine(assemblyPath, "Language", "language.xml");

                //Read XML file
                //------------------------------------------------------------
                XDocument document = XDocument.Load(assemblyPath);

                // The root element must be Culture. The file is loaded again on every call.
                List<XElement> cultureElements = document.Elements("Culture").Elements("Key").ToList();

                XElement langElement = cultureElements.FirstOrDefault(ln => ln.Attribute("Command").Value == Key);
                if (langElement != null)
                {
                    // Single throws if no Translate matches the Localization setting, or if
                    // several do. The catch then returns Key untranslated.
                    langElement = langElement.Elements("Translate").Single(tr => tr.Attribute("local").Value == Properties.Settings.Default.Localization);
                    tKey = langElement.Value;
                }
            }
            catch (Exception ex)
            {
                Classes.HelperClasses.ExceptionHelper.ShowSystemErrorMessage("CultureInfo", "AdeptGetCulture", ex); //no language reference
            }

            //return translated value
            return tKey;
        }
    }
}
