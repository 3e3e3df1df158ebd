using esmmobile.configuration;
using esmmobile.eventHandler;
using esmmobile.logg;
using esmmobile.ui.eventHandler;
using esmmobile.ui.menu;
using esmmobile.xml;
using esmmobile.xml.generated;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace esmmobile.ui.form {
    /// <summary>
    /// Main form of the esmMobile application
    /// </summary>
    public class MainForm : Form {
        private MainMenu esmMenu;
        private MenuItem exitMenuItem;
        private MenuItem submitMenuItem;

        //singleton instance
        private static MainForm instance;
        private EsmMobileEventContainer handlerContainer;
        private SurveyEventContainer surveyEventHandler;
        private EsmMobile esmMobile;
        
        //menuitems depending on the current screen
        private MenuItem closeMenuItem;
        private MenuItem ignoreQuestion;
        private MenuItem submitAnswer;
        private MenuItem okMenuItem;

        private Logger logger;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.esmMenu = new System.Windows.Forms.MainMenu();
            this.exitMenuItem = new System.Windows.Forms.MenuItem();
            this.submitMenuItem = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // esmMenu
            // 
            this.esmMenu.MenuItems.Add(this.exitMenuItem);
            this.esmMenu.MenuItems.Add(this.submitMenuItem);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // submitMenuItem
            // 
            this.submitMenuItem.Text = "Submit";
            this.submitMenuItem.Click += new System.EventHandler(this.submitMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Menu = this.esmMenu;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "esmMobile";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Singleton instance of the MainForm
        /// </summary>
        public static MainForm Instance {
            // Lazy creation with no locking, so the first access must come from the UI thread; the
            // constructor also shows or resumes the survey as a side effect of that first access.
            get {
                if (instance == null) {
                    instance = new MainForm();
                }
                return instance;
            }
        }

        /// <summary>
        /// Private constructor
        /// </summary>
        private MainForm() {
            // Starts as true so a database with no owner rows leads to the welcome control; any
            // existing owner row means setup was already done.
            bool showWelcome = true;
            this.logger = new Logger(this);
            //check if any owner exists
            SurveyDbDataSetTableAdapters.OwnerTableAdapter ownerAdapter = new SurveyDbDataSetTableAdapters.OwnerTableAdapter();
            // The owner table is queried before InitializeComponent, so a database failure here
            // stops the form from being built at all.
            SurveyDbDataSet.OwnerDataTable ownerInfo = ownerAdapter.GetOwnerInfo();
            if (ownerInfo.Rows.Count > 0) {
                //owner found, dont bother with the welcome message
                showWelcome = false;
            }

            //get the event handling instances
            handlerContainer = EsmMobileEventContainer.Instance;

            //get the esmmobile instance
            esmMobile = EsmMobile.Instance;

            //build the form
            InitializeComponent();

            //build the menubuttons
            initializeMenuButtons();

            //if the first time the application was run
            if (showWelcome) {
                // The welcome control has to be added after InitializeComponent, because it
                // replaces whatever sits in Controls and relies on the Exit and Submit menu the
                // designer code built.
                showWelcomeControl();
                logger.log(esmmobile.enumerate.Level.INFO, "First time application starts up, showing the welcome control.");
            } else {
                // With an owner already stored the form stays hidden and the survey resumes
                // directly; the menus are still built so that later question screens can swap them
                // in.
                this.Hide();
                //start the survey
                esmMobile.resumeSurvey();
            }        
        }

        /// <summary>
        /// These items are built once and reused by setQuestionMenu, so their texts come from the
        /// language settings loaded at construction and do not follow later changes.
        /// </summary>
        private void initializeMenuButtons() {
            ESMConfiguration config = ESMConfiguration.Instance;
            this.closeMenuItem = new MenuItem();
            this.closeMenuItem.Text = config.getLanguageSettingsValue("CloseText");
            // Close and OK both route to the same handler, which only hides the form.
            this.closeMenuItem.Click += new EventHandler(this.handlerContainer.handleExitOrOk);

            this.ignoreQuestion = new MenuItem();
            this.ignoreQuestion.Text = config.getLanguageSettingsValue("IgnoreText");
            this.ignoreQuestion.Click += new EventHandler(this.ignoreQuestion_Click);

            this.submitAnswer = new MenuItem();
            this.submitAnswer.Text = config.getLanguageSettingsValue("SubmitText");
            this.submitAnswer.Click += new EventHandler(submitAnswer_Click);

            this.okMenuItem = new MenuItem();
            this.okMenuItem.Text = config.getLanguageSettingsValue("OkText");
            this.okMenuItem.Click += new EventHandler(this.handlerContainer.handleExitOrOk);            
        }

        /// <summary>
        /// surveyEventHandler is set only by setQuestionMenu, so this item is valid only after a
        /// question menu has been installed.
        /// </summary>
        private void ignoreQuestion_Click(System.Object sender, System.EventArgs e) {
            surveyEventHandler.handleIgnoreQuestion(sender, e);
        }

        private void submitAnswer_Click(System.Object sender, System.EventArgs e) {
            surveyEventHandler.handleSubmitAnswer(sender, e);
        }

        /// <summary>
        /// Shows the control enabling a user to specifiy age, firstname, lastname and gender.
        /// </summary>
        public void showWelcomeControl() {
            //clear any existing controls
            this.Controls.Clear();

            //add the new one
            this.Controls.Add(new WelcomeControl());
        }


        /// <summary>
        /// Sets the question menu used when answering questions
        /// </summary>
        /// <param name="tapOnce">Wheter it should contain a <code>Submit</code> button or not</param>
        /// <param name="eventHandler">event handler to call when any button is pressed.</param>
        public void setQuestionMenu(bool tapOnce, SurveyEventContainer eventHandler) {
            // The handler is stored before the menu is swapped so that the reused ignore and
            // submit items forward to the current survey's container.
            this.surveyEventHandler = eventHandler;
            MainMenu menu = this.Menu;
            menu.MenuItems.Clear();
            menu.MenuItems.Add(ignoreQuestion);
            // In tap-once mode choosing an answer submits it, so only the ignore item is shown.
            if (!tapOnce) {
                menu.MenuItems.Add(submitAnswer);
            }
        }

        internal void setInfoMessageMenu(SurveyEventContainer eventHandler) {
            MainMenu menu = this.Menu;
            menu.MenuItems.Clear();
            // A new OK item is made on each call, because its click target depends on the
            // container passed in, unlike the shared okMenuItem.
            MenuItem okButton = new MenuItem();
            okButton.Text = esmmobile.configuration.ESMConfiguration.Instance.getLanguageSettingsValue("OkText");
            okButton.Click += new EventHandler(eventHandler.handleOKInfoMessage);
            menu.MenuItems.Add(okButton);
        }

        /// <summary>
        /// Event handle for the submit button.
        /// </summary>
        /// <param name="sender">the instance invoking the event.</param>
        /// <param name="e">any event arguments.</param>
        private void submitMenuItem_Click(object sender, System.EventArgs e) {
            // Reached only from the designer menu, which is on screen only while the welcome
            // control is displayed.
            handlerContainer.handleSubmit(sender, e);
        }

        /// <summary>
        /// Event handler for the exit button
        /// </summary>
        /// <param name="sender">the instance invoking the event.</param>
        /// <param name="e">any event arguments.</param>
        private void exitMenuItem_Click(object sender, System.EventArgs e) {
            handlerContainer.handleExitOrOk(sender, e);
        }

        /// <summary>
        /// Sets the menu used whenever an instruction message is being shown.
        /// </summary>
        /// <param name="eventHandler">the eventhandler to call when a button is pressed.</param>
        internal void setInstructionMessageMenu(SurveyEventContainer eventHandler) {
            MainMenu menu = this.Menu;
            menu.MenuItems.Clear();
            // Same pattern as the info menu, but OK continues the current element instead of
            // acknowledging an info message.
            MenuItem okButton = new MenuItem();
            okButton.Text = esmmobile.configuration.ESMConfiguration.Instance.getLanguageSettingsValue("OkText");
            okButton.Click += new EventHandler(eventHandler.handleContiueCurrentElement);
            menu.MenuItems.Add(okButton);
        }
       
    }
}
