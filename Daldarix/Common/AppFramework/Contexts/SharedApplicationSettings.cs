/*
 * Reads the user's UI culture and theme once, in the constructor, from
 * SharedApplicationSettings.xml in a Daldarix folder under the application-data folder. If the
 * file or an element is missing, the culture falls back to the current UI culture and the theme
 * stays null.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Daldarix.Common.AppFramework.Contexts
{
    public class SharedApplicationSettings
    {
        public SharedApplicationSettings()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Daldarix", "SharedApplicationSettings.xml");
            XElement root = File.Exists(path) ? XDocument.Load(path).Root : null;
            string culture = (string)root?.Element("UserUICulture");
            // A culture name the platform doesn't know makes the CultureInfo constructor throw, so
            // construction fails.
            UserUICulture = culture == null ? CultureInfo.CurrentUICulture : new CultureInfo(culture);
            CurrentUITheme = (string)root?.Element("CurrentUITheme");
        }

        public CultureInfo UserUICulture { get; private set; }

        public string CurrentUITheme { get; private set; }
    }
}
