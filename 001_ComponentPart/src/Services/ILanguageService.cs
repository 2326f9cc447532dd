/*
 * Declares language switching. Init takes a list of Uris, ChangeLanguage selects a language by
 * string, GetString looks up text by name, and LanguageChanged is raised as a plain EventHandler.
 */
using System;
using System.Collections.Generic;

namespace ComponentPart.Services
{
    public interface ILanguageService
    {
        LanguageCulture CurrentCulture { get; }
        List<LanguageCulture> Cultures { get; }
        void Init(List<Uri> languages);
        void ChangeLanguage(string language);
        string GetString(string name);
        event EventHandler LanguageChanged;
    }
}
