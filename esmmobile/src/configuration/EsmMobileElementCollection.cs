/*
 * Gives the configuration system EsmMobileElement entries and keys each one by its Name.
 */
namespace esmmobile.configuration
{
    using Microsoft.Practices.Mobile.Configuration;
    using System.Configuration;

    /// <summary>
    /// Collection of esmMobile setting elements, keyed by their Name.
    /// </summary>
    class EsmMobileElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new EsmMobileElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            EsmMobileElement channelInfo = (EsmMobileElement)element;
            // Name is a required attribute, so every parsed element has a key.
            return channelInfo.Name;
        }
    }
}
