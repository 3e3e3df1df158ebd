namespace esmmobile.configuration
{
    using System.Configuration;

    /// <summary>
    /// The esmMobileSettings section: the program's settings in EsmMobileItems.
    /// </summary>
    class EsmMobileSettingsSection : ConfigurationSection
    {
        [ConfigurationProperty("EsmMobileItems")]
        public EsmMobileElementCollection EsmMobileItems
        {
            get { return (EsmMobileElementCollection)this["EsmMobileItems"]; }
        }
    }
}
