namespace esmmobile.configuration
{
    using System;
    using System.Configuration;

    /// <summary>
    /// Configuration element holding a single language text
    /// as a Name/Value pair.
    /// </summary>
    class LanguageElement : ConfigurationElement
    {
        /// <summary>
        /// Set value attribute. 
        /// Reads like: Name = "WelcomeText".
        /// </summary>
        [ConfigurationProperty("Name", IsRequired = true)]
        public string Name
        {
            get { return (String)this["Name"]; }
        }

        /// <summary>
        /// Set value attribute. 
        /// Reads like: Value = "Welcome".
        /// </summary>
        [ConfigurationProperty("Value", IsRequired = true)]
        public string Value
        {
            get { return (String)this["Value"]; }
        }
    }
}
