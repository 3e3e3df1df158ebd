namespace esmmobile.configuration
{
    using System.Configuration;

    /// <summary>
    /// Collection of language text elements, keyed by their Name.
    /// </summary>
    class LanguageElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new LanguageElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((LanguageElement)element).Name;
        }
    }
}
