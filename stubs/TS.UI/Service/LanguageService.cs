// Stand-in for the host application's language service (ComponentPart.Services.ILanguageService):
// the strings of the language resource dictionaries the host hands it, looked up in the current one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using ComponentPart.Services;

namespace TS.Service
{
    /// <summary>
    /// Holds one resource dictionary a language, named by its file name ("en" for ".../en.xaml").
    /// A name the current dictionary does not hold, or any name before Init, comes back as it is.
    /// </summary>
    public class LanguageService : ILanguageService
    {
        private readonly Dictionary<string, ResourceDictionary> m_dictionaries = new Dictionary<string, ResourceDictionary>();
        private readonly Dictionary<string, LanguageCulture> m_cultures = new Dictionary<string, LanguageCulture>();
        private readonly List<LanguageCulture> m_cultureList = new List<LanguageCulture>();
        private ResourceDictionary m_current;

        public event EventHandler LanguageChanged;

        public LanguageCulture CurrentCulture { get; private set; }

        public List<LanguageCulture> Cultures
        {
            get { return m_cultureList; }
        }

        /// <summary>
        /// Loads the dictionaries; the first becomes the current language.
        /// </summary>
        public void Init(List<Uri> languages)
        {
            foreach (Uri uri in languages)
            {
                string name = Path.GetFileNameWithoutExtension(uri.OriginalString);
                m_dictionaries[name] = new ResourceDictionary { Source = uri };
                m_cultures[name] = new LanguageCulture();
                m_cultureList.Add(m_cultures[name]);
            }
            if (languages.Count > 0)
            {
                ChangeLanguage(Path.GetFileNameWithoutExtension(languages[0].OriginalString));
            }
        }

        /// <summary>
        /// Switches to a loaded language; an unknown one changes nothing.
        /// </summary>
        public void ChangeLanguage(string language)
        {
            ResourceDictionary dictionary;
            if (!m_dictionaries.TryGetValue(language, out dictionary))
            {
                return;
            }
            m_current = dictionary;
            CurrentCulture = m_cultures[language];
            EventHandler handler = LanguageChanged;
            if (null != handler)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public string GetString(string name)
        {
            string text = null == m_current ? null : m_current[name] as string;
            return text ?? name;
        }
    }
}
