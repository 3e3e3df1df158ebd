/*
 * Loads the esmMobileSettings and languageSettings configuration sections into two name-to-value
 * dictionaries and answers string lookups from them. The single instance is built on the first
 * read of Instance, when the private constructor copies every element of both sections. Later
 * lookups only query those dictionaries, so settings changed after that first read are not seen.
 */
using System.Collections.Generic;
using Microsoft.Practices.Mobile.Configuration;
using System.Configuration;

namespace esmmobile.configuration
{
    public class ESMConfiguration
    {
        private static ESMConfiguration instance;
        private Dictionary<string, string> esmMobileSettings;
        private Dictionary<string, string> languageSettings;

        public static ESMConfiguration Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ESMConfiguration();
                }
                return instance;
            }
        }

        private ESMConfiguration()
        {
            EsmMobileSettingsSection settings = ConfigurationManager.GetSection("esmMobileSettings") as EsmMobileSettingsSection;
            this.esmMobileSettings = new Dictionary<string, string>();

            foreach (EsmMobileElement mobileElement in settings.EsmMobileItems)
            {
                // Dictionary.Add throws on a repeated key, so each element Name must be unique
                // within its section.
                this.esmMobileSettings.Add(mobileElement.Name, mobileElement.Value);
            }

            LanguageSettingsSection langSettings = ConfigurationManager.GetSection("languageSettings") as LanguageSettingsSection;
            this.languageSettings = new Dictionary<string,string>();

            foreach (LanguageElement langElement in langSettings.LanguageItems)
            {
                this.languageSettings.Add(langElement.Name, langElement.Value);
            }

        }

        public string getEsmMobileSettingValue(string name)
        {
            string value = null;
            // When the name is absent, TryGetValue leaves value null, so unknown names return null
            // rather than throwing.
            this.esmMobileSettings.TryGetValue(name, out value);
            return value; 
        }

        public string getLanguageSettingsValue(string name)
        {
            string value = null;
            this.languageSettings.TryGetValue(name, out value);
            return value;
        }
    }
}
