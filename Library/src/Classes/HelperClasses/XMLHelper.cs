using System;
using System.Linq;
using System.Xml.Linq;

namespace Library.Classes.HelperClasses
{
    public class XMLHelper
    {
        /// <summary>
        /// Turns a server's XML error text into readable lines: the text of every element that holds
        /// text of its own, one per line, without the markup.
        /// For example "&lt;PublishErrors&gt;&lt;Error Key="ProjectNameEmpty"&gt;The project has no name.&lt;/Error&gt;&lt;/PublishErrors&gt;"
        /// gives "The project has no name.".
        /// </summary>
        public static string XMLErrorMessageToVerboseMessage(string xmlErrorMessage)
        {
            XDocument document = XDocument.Parse(xmlErrorMessage);
            return string.Join(Environment.NewLine, document.Descendants()
                .Select(element => string.Concat(element.Nodes().OfType<XText>().Select(text => text.Value)).Trim())
                .Where(line => line.Length > 0));
        }
    }
}
