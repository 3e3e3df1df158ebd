using System.Windows.Forms;
using System.Drawing;
using esmmobile.ui.eventHandler;

namespace esmmobile.ui.menu
{
    partial class EsmMenuControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EsmMenuControl));
            this.sendMSGButton = new System.Windows.Forms.Button();
            this.requestParticipationButton = new System.Windows.Forms.Button();
            this.cancelParticipationButton = new System.Windows.Forms.Button();
            this.menuLabel = new System.Windows.Forms.Label();
            this.esmMobileLabel = new System.Windows.Forms.Label();
            this.viewSurveyButton = new System.Windows.Forms.Button();

            #region Suspend Layout Code - Never modify this
            this.SuspendLayout();
            #endregion
            // sendMSGButton

            #region Resources for sendMSGButton - Never modify this
            resources.ApplyResources(this.sendMSGButton, "sendMSGButton");
            #endregion
            this.sendMSGButton.BackColor = System.Drawing.SystemColors.Control;
            this.sendMSGButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.sendMSGButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sendMSGButton.Name = "sendMSGButton";
            this.sendMSGButton.TabStop = true;
            this.sendMSGButton.Click += new System.EventHandler(this.sendSMSButton_Click);
            #region Resolution Code - Never modify this
            this.RegisterResolutionAware(typeof(EsmMenuControl), this.sendMSGButton, "sendMSGButton");
            #endregion
            // requestParticipationButton

            #region Resources for requestParticipationButton - Never modify this
            resources.ApplyResources(this.requestParticipationButton, "requestParticipationButton");
            #endregion
            this.requestParticipationButton.BackColor = System.Drawing.SystemColors.Control;
            this.requestParticipationButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.requestParticipationButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.requestParticipationButton.Name = "requestParticipationButton";
            this.requestParticipationButton.TabStop = true;
            this.requestParticipationButton.Click += new System.EventHandler(this.requestParticipationButton_Click);
            #region Resolution Code - Never modify this
            this.RegisterResolutionAware(typeof(EsmMenuControl), this.requestParticipationButton, "requestParticipationButton");
            #endregion
            // cancelParticipationButton

            #region Resources for cancelParticipationButton - Never modify this
            resources.ApplyResources(this.cancelParticipationButton, "cancelParticipationButton");
            #endregion
            this.cancelParticipationButton.BackColor = System.Drawing.SystemColors.Control;
            this.cancelParticipationButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cancelParticipationButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cancelParticipationButton.Name = "cancelParticipationButton";
            this.cancelParticipationButton.TabStop = true;
            this.cancelParticipationButton.Click += new System.EventHandler(this.cancelParticipationButton_Click);
            #region Resolution Code - Never modify this
            this.RegisterResolutionAware(typeof(EsmMenuControl), this.cancelParticipationButton, "cancelParticipationButton");
            #endregion
            // menuLabel

            #region Resources for menuLabel - Never modify this
            resources.ApplyResources(this.menuLabel, "menuLabel");
            #endregion
            this.menuLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.menuLabel.Name = "menuLabel";
            #region Resolution Code - Never modify this
            this.RegisterResolutionAware(typeof(EsmMenuControl), this.menuLabel, "menuLabel");
            #endregion
            // esmMobileLabel

            #region Resources for esmMobileLabel - Never modify this
            resources.ApplyResources(this.esmMobileLabel, "esmMobileLabel");
            #endregion
            this.esmMobileLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.esmMobileLabel.Name = "esmMobileLabel";
            #region Resolution Code - Never modify this
            this.RegisterResolutionAware(typeof(EsmMenuControl), this.esmMobileLabel, "esmMobileLabel");
            #endregion
            // viewSurveyButton

            #region Resources for viewSurveyButton - Never modify this
            resources.ApplyResources(this.viewSurveyButton, "viewSurveyButton");
            #endregion
            this.viewSurveyButton.BackColor = System.Drawing.SystemColors.Control;
            this.viewSurveyButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.viewSurveyButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewSurveyButton.Name = "viewSurveyButton";
            this.viewSurveyButton.TabStop = true;
            this.viewSurveyButton.Click += new System.EventHandler(this.viewSurveyButton_Click);
            #region Resolution Code - Never modify this
            this.RegisterResolutionAware(typeof(EsmMenuControl), this.viewSurveyButton, "viewSurveyButton");
            #endregion
            // EsmMenuControl

            #region AutoScaleMode Code - Never modify this
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            #endregion

            #region Resources for EsmMenuControl - Never modify this
            resources.ApplyResources(this, "$this");
            #endregion
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Controls.Add(this.sendMSGButton);
            this.Controls.Add(this.requestParticipationButton);
            this.Controls.Add(this.cancelParticipationButton);
            this.Controls.Add(this.menuLabel);
            this.Controls.Add(this.esmMobileLabel);
            this.Controls.Add(this.viewSurveyButton);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "EsmMenuControl";
            #region Suspend Layout Code - Never modify this
            this.ResumeLayout(false);
            #endregion

        }

        #endregion

        private System.Windows.Forms.Button sendMSGButton;
        private System.Windows.Forms.Button requestParticipationButton;
        private System.Windows.Forms.Button cancelParticipationButton;
        private System.Windows.Forms.Label menuLabel;
        private System.Windows.Forms.Label esmMobileLabel;
        private Button viewSurveyButton;


    }
}
