namespace esmmobile.ui
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Contains an custom WinForms user control with a description displaying status during WS communication 
    /// as well as exceptions/status messages of messages that can be shown directly to the user.
    /// </summary>
    public class InfoMessageControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label esmMobileLabel;
        private System.Windows.Forms.Label surveyTitleLabel;
        private System.Windows.Forms.TextBox infoTextBox;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Special title and message information string that gets set to the label and text fields.
        /// </summary>
        /// <param name="title">The title, specifying the information</param>
        /// <param name="message">The actual message</param>
        public InfoMessageControl(string title, string message)
        {
            // Must run first, because the labels and text box are created there.
            InitializeComponent();
            // A null title concatenates as empty, giving "-  -".
            surveyTitleLabel.Text = "- " + title + " -";
            infoTextBox.Text = message;
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // esmMobileLabel
            // 
            esmMobileLabel = new Label();
            esmMobileLabel.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            esmMobileLabel.Location = new Point(40, 10);
            esmMobileLabel.Name = "esmMobileLabel";
            esmMobileLabel.Size = new System.Drawing.Size(160, 36);
            esmMobileLabel.Text = "esmMobile";
            esmMobileLabel.TextAlign = ContentAlignment.TopCenter;

            surveyTitleLabel = new Label();
            surveyTitleLabel.Location = new Point(3, 46);
            surveyTitleLabel.Name = "surveyTitleLabel";
            surveyTitleLabel.Size = new System.Drawing.Size(234, 18);
            surveyTitleLabel.TextAlign = ContentAlignment.TopCenter;

            infoTextBox = new TextBox();
            infoTextBox.BackColor = SystemColors.Control;
            infoTextBox.BorderStyle = BorderStyle.None;
            infoTextBox.Location = new Point(19, 94);
            infoTextBox.Multiline = true;
            infoTextBox.Name = "infoTextBox";
            infoTextBox.Size = new Size(206, 171);
            infoTextBox.TabIndex = 4;
            
            // Add controls
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(infoTextBox);
            this.Controls.Add(surveyTitleLabel);
            this.Controls.Add(esmMobileLabel);
            this.Name = "InfoMessageControl";
            this.Size = new System.Drawing.Size(240, 268);

            // Resume layout
            this.ResumeLayout(false);
        }
        #endregion
    }
}
