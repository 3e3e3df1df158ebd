/*
 * Shows one question from an input method and raises TimedOut if no answer comes in time. The
 * owner sets ThisQuestion and QuestionsTotal, then calls displayInputMethod, which fills the
 * labels, adds the method's controls, picks the layout and starts the timer. A GotAnswer from the
 * shared SurveyEventContainer, or removal from the parent, stops the timer.
 */
namespace esmmobile.ui.inputMethod
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using esmmobile.eventHandler;
    using esmmobile.enumerate;
    using esmmobile.InputMethod.common;

    /// <summary>
    /// Shows one question: its text, its position in the survey and the controls of the input method that answers it.
    /// The question's time-out runs while it is on screen; an answer, or leaving the form, stops it.
    /// </summary>
    public class InputMethodControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label esmMobileLabel;
        private System.Windows.Forms.Label positionLabel;
        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.Panel inputMethodPanel;
        private System.Windows.Forms.Timer timeoutTimer;
        private System.ComponentModel.IContainer components = null;
        private SurveyEventContainer surveyEventHandler;
        private int thisQuestion;
        private int questionsTotal;

        /// <summary>
        /// Raised once, on the UI thread, when the time-out runs out while the question is still on screen.
        /// </summary>
        public event EventHandler TimedOut;

        public InputMethodControl(SurveyEventContainer surveyEventHandler)
        {
            InitializeComponent();
            this.surveyEventHandler = surveyEventHandler;
            // The subscription lasts while the control is on a form; the ParentChanged handler
            // removes it.
            this.surveyEventHandler.GotAnswer += new EventHandler(gotAnswer);
        }

        public int ThisQuestion
        {
            set { thisQuestion = value; }
        }

        public int QuestionsTotal
        {
            set { questionsTotal = value; }
        }

        public void displayInputMethod(IInputMethod inputMethod)
        {
            questionLabel.Text = inputMethod.Question;
            // ThisQuestion and QuestionsTotal must be set before this call; with 3 and 10 the
            // label reads "3/10".
            positionLabel.Text = thisQuestion + "/" + questionsTotal;

            Control[] controls = null;
            // createControls fills the array passed by reference, and all of it is added to the
            // panel.
            inputMethod.createControls(ref controls);
            inputMethodPanel.Controls.AddRange(controls);
            // A control wider than it is tall, such as 320 by 240, gets the horizontal layout; a
            // square one gets the vertical layout.
            if (this.Width > this.Height)
            {
                inputMethod.applyHorizontalOrientation();
            }
            else
            {
                inputMethod.applyVerticalOrientation();
            }

            // Converts the time-out to milliseconds: a 2-minute time-out gives 120000. Any other
            // unit starts no timer.
            switch (Utilities.determineUnit(inputMethod.TimeoutUnit))
            {
                case TimeUnit.MINUTES:
                    startTimeout(inputMethod.TimeoutValue * 60 * 1000);
                    break;
                case TimeUnit.SECONDS:
                    startTimeout(inputMethod.TimeoutValue * 1000);
                    break;
            }
        }

        private void startTimeout(int milliSeconds)
        {
            // A zero or negative time-out leaves the timer off, so the question waits without
            // limit.
            if (milliSeconds > 0)
            {
                timeoutTimer.Interval = milliSeconds;
                timeoutTimer.Enabled = true;
            }
        }

        private void timeoutTimer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first makes the tick fire only once, and a question no longer on
            // a form raises nothing.
            timeoutTimer.Enabled = false;
            if (this.Parent != null && TimedOut != null)
            {
                TimedOut(this, e);
            }
        }

        private void gotAnswer(object sender, EventArgs e)
        {
            timeoutTimer.Enabled = false;
        }

        /// <summary>A question that leaves the form is over: its time-out stops and it hears no later answer.</summary>
        private void InputMethodControl_ParentChanged(object sender, EventArgs e)
        {
            if (this.Parent == null)
            {
                timeoutTimer.Enabled = false;
                // A new delegate for the same method and target compares equal, so this removes
                // the handler added in the constructor.
                surveyEventHandler.GotAnswer -= new EventHandler(gotAnswer);
            }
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
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            esmMobileLabel = new Label();
            esmMobileLabel.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            esmMobileLabel.Location = new Point(20, 10);
            esmMobileLabel.Name = "esmMobileLabel";
            esmMobileLabel.Size = new System.Drawing.Size(200, 36);
            esmMobileLabel.Text = "esmMobile";
            esmMobileLabel.TextAlign = ContentAlignment.TopCenter;

            positionLabel = new Label();
            positionLabel.Location = new Point(3, 46);
            positionLabel.Name = "positionLabel";
            positionLabel.Size = new System.Drawing.Size(234, 18);
            positionLabel.TextAlign = ContentAlignment.TopCenter;

            questionLabel = new Label();
            questionLabel.Location = new Point(3, 66);
            questionLabel.Name = "questionLabel";
            questionLabel.Size = new System.Drawing.Size(234, 36);

            inputMethodPanel = new Panel();
            inputMethodPanel.AutoScroll = true;
            inputMethodPanel.Location = new Point(0, 104);
            inputMethodPanel.Name = "inputMethodPanel";
            inputMethodPanel.Size = new System.Drawing.Size(240, 164);

            timeoutTimer = new Timer(this.components);
            timeoutTimer.Tick += new EventHandler(timeoutTimer_Tick);

            // Add controls
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(inputMethodPanel);
            this.Controls.Add(questionLabel);
            this.Controls.Add(positionLabel);
            this.Controls.Add(esmMobileLabel);
            this.Name = "InputMethodControl";
            this.Size = new System.Drawing.Size(240, 268);
            this.ParentChanged += new EventHandler(InputMethodControl_ParentChanged);

            // Resume layout
            this.ResumeLayout(false);
        }
        #endregion
    }
}
