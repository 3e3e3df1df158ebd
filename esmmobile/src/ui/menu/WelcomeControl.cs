/*
 * Shows a welcome form whose captions come from the language settings, and exposes what the user
 * entered as read-only properties. The constructor calls InitializeComponent before setting any
 * Text, because the controls are created there. Gender returns the same language strings that
 * label the check boxes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.Mobile.UI;
using esmmobile.configuration;

namespace esmmobile.ui.menu
{
    public partial class WelcomeControl : OrientationAwareControl
    {
        private ESMConfiguration config;

        public WelcomeControl()
        {
            InitializeComponent();

            this.config = ESMConfiguration.Instance;

            // set language dependant text

            this.welcomeLabel.Text = "- " + this.config.getLanguageSettingsValue("WelcomeText") + " -";
            this.infoTextBox.Text = this.config.getLanguageSettingsValue("InfoText");
            this.firstNameLabel.Text = this.config.getLanguageSettingsValue("FirstNameText");
            this.lastNameLabel.Text = this.config.getLanguageSettingsValue("LastNameText");
            this.genderLabel.Text = this.config.getLanguageSettingsValue("GenderText");
            this.ageLabel.Text = this.config.getLanguageSettingsValue("AgeText");
            this.maleCheckBox.Text = this.config.getLanguageSettingsValue("MaleLetter");
            this.femaleCheckBox.Text = this.config.getLanguageSettingsValue("FemaleLetter");
        }

        public String FirstName
        {
            get { return this.firstNameTextBox.Text; }
        }

        public String LastName
        {
            get { return this.lastNameTextBox.Text; }
        }

        public String Gender
        {
            get
            {
                // Male is tested first, so if both boxes are ticked the male letter wins. If
                // neither is ticked, an empty string is returned.
                if (this.maleCheckBox.Checked)
                {
                    return this.config.getLanguageSettingsValue("MaleLetter");
                }
                if (this.femaleCheckBox.Checked)
                {
                    return this.config.getLanguageSettingsValue("FemaleLetter");
                }
                return "";
            }
        }

        public int Age
        {
            // The designer limits this control to 0 through 100, starting at 20, so the cast gives
            // an int in that range.
            get { return (int)this.ageNumeric.Value; }
        }
    }
}
