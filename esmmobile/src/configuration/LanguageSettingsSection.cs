namespace esmmobile.configuration
{
    using System.Configuration;

    /// <summary>
    /// The languageSettings section: the texts shown to the user in LanguageItems.
    /// </summary>
    class LanguageSettingsSection : ConfigurationSection
    {
        [ConfigurationProperty("LanguageItems")]
        public LanguageElementCollection LanguageItems
        {
            get { return (LanguageElementCollection)this["LanguageItems"]; }
        }
    }
}
