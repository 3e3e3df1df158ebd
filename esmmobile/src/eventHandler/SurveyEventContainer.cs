/*
 * Relays UI and clock events to the current survey runner. Answer, ignore and timeout handlers
 * first hide and clear the main form, then continue the runner with a matching QuestionResult and
 * a timestamp. Submitting also raises GotAnswer before the form is hidden. Dismissing the info
 * message hides the form and, only the first time, starts the runner on a new thread. The runner
 * must be assigned before any handler fires.
 */
using System;
using esmmobile.survey;
using esmmobile.ui.inputMethod;
using esmmobile.ui.form;

namespace esmmobile.eventHandler
{
    public class SurveyEventContainer
    {

        private Runner surveyRunner;
        /// <summary>
        /// Keeps handleOKInfoMessage from starting the runner more than once; the setter lets
        /// callers reset it.
        /// </summary>
        private bool started = false;
        public event EventHandler GotAnswer;


        public delegate void RestoreMenuDelegate();

       

        public Runner SurveyRunner
        {
            get { return surveyRunner; }
            set { surveyRunner = value; }
        }

        public bool Started
        {
            set { started = value; }
        }
        internal void handleTimedOutQuestion(object sender, EventArgs e)
        {
            minimizeForm();
            surveyRunner.continueSurvey(esmmobile.enumerate.QuestionResult.TIMEDOUT, DateTime.Now);
        }


        internal void handleIgnoreQuestion(object sender, EventArgs e)
        {
            minimizeForm();
            surveyRunner.continueSurvey(esmmobile.enumerate.QuestionResult.IGNORED, DateTime.Now);
        }

        internal void handleSubmitAnswer(object sender, EventArgs e)
        {

            // The time is taken before the event and the form work, so the recorded submission
            // time does not include them.
            DateTime submissionTime = DateTime.Now;
            onGotAnswer();
            minimizeForm();
            surveyRunner.continueSurvey(esmmobile.enumerate.QuestionResult.ANSWERED, submissionTime);
        }

        

        internal void handleContiueCurrentElement(object sender, EventArgs e)
        {
            surveyRunner.runCurrentElement();
        }

        internal void handleTimeReached(object sender, esmmobile.survey.TimeReachedEventArgs e)
        {
            surveyRunner.clock_TimeReached();
        }

        internal void handleOKInfoMessage(object sender, EventArgs e)
        {
            MainForm.Instance.Hide();
            if (!started)
            {
                // Runs on its own thread so the handler returns without waiting for the survey.
                System.Threading.Thread tRunner = new System.Threading.Thread(new System.Threading.ThreadStart(surveyRunner.startSurvey));
                tRunner.Start();
                started = true;
            }
        }

        protected virtual void onGotAnswer()
        {
            GotAnswer(this, new EventArgs());
        }

        //Minimizes the window when a question is answered (or something bad happens)
        private void minimizeForm()
        {
            // Called from the runner's thread as well; Invoke re-enters this method on the UI
            // thread, and the delegate is used only because its signature matches.
            if (MainForm.Instance.InvokeRequired)
            {
                MainForm.Instance.Invoke(new RestoreMenuDelegate(minimizeForm));
            }
            else
            {
                MainForm.Instance.Hide();
                MainForm.Instance.Controls.Clear();
            }
        }
    }
}
