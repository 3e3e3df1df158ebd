namespace esmmobile.configuration
{
    using System;
    using Microsoft.Practices.Mobile.Configuration;
    using System.Configuration;

    /// <summary>
    /// Configuration element holding a single esmMobile setting
    /// as a Name/Value pair.
    /// </summary>
    class EsmMobileElement : ConfigurationElement
    {
        /// <summary>
        /// Set value attribute. 
        /// Reads like: Name = "EsmMobile".
        /// </summary>
        [ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get { return (String)this["Name"]; }
        }

        /// <summary>
        /// Set value attribute. 
        /// Reads like: Value = "X".
        /// </summary>
        [ConfigurationProperty("Value", IsRequired = true)]
        public string Value
        {
            get { return (String)this["Value"]; }
        }
    }
}
