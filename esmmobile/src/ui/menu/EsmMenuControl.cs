/*
 * Menu screen whose four buttons each pass their click to one shared event container, which does
 * the actual work. The constructor builds the controls and then fills their texts from the
 * language settings.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.Mobile.UI;
using esmmobile.ui.eventHandler;
using esmmobile.configuration;

namespace esmmobile.ui.menu
{
    public partial class EsmMenuControl : OrientationAwareControl
    {
        /// <summary>
        /// Taken from the container's shared instance, so every menu control sends its clicks to
        /// the same handlers.
        /// </summary>
        private EsmMobileEventContainer handlerContainer;

        #region Constructor

		public EsmMenuControl(): base()
		{
            // Runs before the texts below, because it creates the buttons and labels and applies
            // their resource texts, which the settings values then replace.
            InitializeComponent();

            this.handlerContainer = EsmMobileEventContainer.Instance;

            //Set Texts
            ESMConfiguration configuration = ESMConfiguration.Instance;       
            this.viewSurveyButton.Text = configuration.getLanguageSettingsValue("ViewSurveyText");
            this.sendMSGButton.Text = configuration.getLanguageSettingsValue("SendMSGText");
            this.requestParticipationButton.Text = configuration.getLanguageSettingsValue("ReqParticipationText");
            this.cancelParticipationButton.Text = configuration.getLanguageSettingsValue("CancelParticipationText");
            // The looked-up text is wrapped in dashes, so a value "Menu" shows as "- Menu -".
            this.menuLabel.Text = "- " + configuration.getLanguageSettingsValue("menuText") + " -";

		}

		#endregion

		#region Event Handlers
		/// <summary>
		/// Each handler passes sender and event args on unchanged, so the container sees the
		/// clicked button as sender.
		/// </summary>
		private void viewSurveyButton_Click(object sender, EventArgs e)
		{
            handlerContainer.handleViewSurvey(sender, e);
        }

        private void cancelParticipationButton_Click(object sender, EventArgs e)
        {
            handlerContainer.handleCancelParticipation(sender, e);
        }

        private void requestParticipationButton_Click(object sender, EventArgs e)
        {
            handlerContainer.handleRequestParticipation(sender, e);

        }

		/// <summary>
		/// Wired to sendMSGButton's Click in the designer file despite its name.
		/// </summary>
		private void sendSMSButton_Click(object sender, EventArgs e)
		{
            handlerContainer.handleSendMSG(sender, e);
        }
		#endregion

	}
}
