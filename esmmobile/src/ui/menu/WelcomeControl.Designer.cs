namespace esmmobile.ui.menu
{
    partial class WelcomeControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeControl));
            this.ageNumeric = new System.Windows.Forms.NumericUpDown();
            this.femaleCheckBox = new System.Windows.Forms.CheckBox();
            this.maleCheckBox = new System.Windows.Forms.CheckBox();
            this.ageLabel = new System.Windows.Forms.Label();
            this.genderLabel = new System.Windows.Forms.Label();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.lastNameTextBox = new System.Windows.Forms.TextBox();
            this.firstNameTextBox = new System.Windows.Forms.TextBox();
            this.infoTextBox = new System.Windows.Forms.TextBox();
            this.welcomeLabel = new System.Windows.Forms.Label();
            this.esmMobileLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ageNumeric
            // 
            resources.ApplyResources(this.ageNumeric, "ageNumeric");
            this.ageNumeric.BackColor = System.Drawing.SystemColors.Window;
            this.ageNumeric.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ageNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ageNumeric.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ageNumeric.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ageNumeric.Name = "ageNumeric";
            this.ageNumeric.ReadOnly = false;
            this.ageNumeric.TabStop = true;
            this.ageNumeric.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.RegisterResolutionAware(typeof(WelcomeControl), this.ageNumeric, "ageNumeric");
            // 
            // femaleCheckBox
            // 
            this.femaleCheckBox.ThreeState = false;
            resources.ApplyResources(this.femaleCheckBox, "femaleCheckBox");
            this.femaleCheckBox.AutoCheck = true;
            this.femaleCheckBox.Checked = false;
            this.femaleCheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.femaleCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.femaleCheckBox.Name = "femaleCheckBox";
            this.femaleCheckBox.TabStop = true;
            this.RegisterResolutionAware(typeof(WelcomeControl), this.femaleCheckBox, "femaleCheckBox");
            // 
            // maleCheckBox
            // 
            this.maleCheckBox.ThreeState = false;
            resources.ApplyResources(this.maleCheckBox, "maleCheckBox");
            this.maleCheckBox.AutoCheck = true;
            this.maleCheckBox.Checked = false;
            this.maleCheckBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.maleCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.maleCheckBox.Name = "maleCheckBox";
            this.maleCheckBox.TabStop = true;
            this.RegisterResolutionAware(typeof(WelcomeControl), this.maleCheckBox, "maleCheckBox");
            // 
            // ageLabel
            // 
            resources.ApplyResources(this.ageLabel, "ageLabel");
            this.ageLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ageLabel.Name = "ageLabel";
            this.RegisterResolutionAware(typeof(WelcomeControl), this.ageLabel, "ageLabel");
            // 
            // genderLabel
            // 
            resources.ApplyResources(this.genderLabel, "genderLabel");
            this.genderLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.genderLabel.Name = "genderLabel";
            this.RegisterResolutionAware(typeof(WelcomeControl), this.genderLabel, "genderLabel");
            // 
            // lastNameLabel
            // 
            resources.ApplyResources(this.lastNameLabel, "lastNameLabel");
            this.lastNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lastNameLabel.Name = "lastNameLabel";
            this.RegisterResolutionAware(typeof(WelcomeControl), this.lastNameLabel, "lastNameLabel");
            // 
            // firstNameLabel
            // 
            resources.ApplyResources(this.firstNameLabel, "firstNameLabel");
            this.firstNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.firstNameLabel.Name = "firstNameLabel";
            this.RegisterResolutionAware(typeof(WelcomeControl), this.firstNameLabel, "firstNameLabel");
            // 
            // lastNameTextBox
            // 
            this.lastNameTextBox.AcceptsReturn = false;
            this.lastNameTextBox.AcceptsTab = false;
            resources.ApplyResources(this.lastNameTextBox, "lastNameTextBox");
            this.lastNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.lastNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lastNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lastNameTextBox.HideSelection = true;
            this.lastNameTextBox.Name = "lastNameTextBox";
            this.lastNameTextBox.ReadOnly = false;
            this.lastNameTextBox.TabStop = true;
            this.RegisterResolutionAware(typeof(WelcomeControl), this.lastNameTextBox, "lastNameTextBox");
            // 
            // firstNameTextBox
            // 
            this.firstNameTextBox.AcceptsReturn = false;
            this.firstNameTextBox.AcceptsTab = false;
            resources.ApplyResources(this.firstNameTextBox, "firstNameTextBox");
            this.firstNameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.firstNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.firstNameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.firstNameTextBox.HideSelection = true;
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.firstNameTextBox.ReadOnly = false;
            this.firstNameTextBox.TabStop = true;
            this.RegisterResolutionAware(typeof(WelcomeControl), this.firstNameTextBox, "firstNameTextBox");
            // 
            // infoTextBox
            // 
            this.infoTextBox.AcceptsReturn = false;
            this.infoTextBox.AcceptsTab = false;
            resources.ApplyResources(this.infoTextBox, "infoTextBox");
            this.infoTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.infoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infoTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.infoTextBox.HideSelection = true;
            this.infoTextBox.Name = "infoTextBox";
            this.infoTextBox.ReadOnly = true;
            this.infoTextBox.TabStop = true;
            this.RegisterResolutionAware(typeof(WelcomeControl), this.infoTextBox, "infoTextBox");
            // 
            // welcomeLabel
            // 
            resources.ApplyResources(this.welcomeLabel, "welcomeLabel");
            this.welcomeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.welcomeLabel.Name = "welcomeLabel";
            this.RegisterResolutionAware(typeof(WelcomeControl), this.welcomeLabel, "welcomeLabel");
            // 
            // esmMobileLabel
            // 
            resources.ApplyResources(this.esmMobileLabel, "esmMobileLabel");
            this.esmMobileLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.esmMobileLabel.Name = "esmMobileLabel";
            this.RegisterResolutionAware(typeof(WelcomeControl), this.esmMobileLabel, "esmMobileLabel");
            // 
            // WelcomeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Controls.Add(this.ageNumeric);
            this.Controls.Add(this.femaleCheckBox);
            this.Controls.Add(this.maleCheckBox);
            this.Controls.Add(this.ageLabel);
            this.Controls.Add(this.genderLabel);
            this.Controls.Add(this.lastNameLabel);
            this.Controls.Add(this.firstNameLabel);
            this.Controls.Add(this.lastNameTextBox);
            this.Controls.Add(this.firstNameTextBox);
            this.Controls.Add(this.infoTextBox);
            this.Controls.Add(this.welcomeLabel);
            this.Controls.Add(this.esmMobileLabel);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "WelcomeControl";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown ageNumeric;
        private System.Windows.Forms.CheckBox femaleCheckBox;
        private System.Windows.Forms.CheckBox maleCheckBox;
        private System.Windows.Forms.Label ageLabel;
        private System.Windows.Forms.Label genderLabel;
        private System.Windows.Forms.Label lastNameLabel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.TextBox lastNameTextBox;
        private System.Windows.Forms.TextBox firstNameTextBox;
        private System.Windows.Forms.TextBox infoTextBox;
        private System.Windows.Forms.Label welcomeLabel;
        private System.Windows.Forms.Label esmMobileLabel;
    }
}
