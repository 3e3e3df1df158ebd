/*
 * Event data for Runner.SurveyFinished: the survey's id and the immediate-answers value the runner
 * was constructed with, both fixed at construction.
 */
using System;

namespace esmmobile.survey
{
    public class SFEventArgs : EventArgs
    {
        private int surveyId;
        private bool immediateAnswers;

        public int SurveyId
        {
            get { return surveyId; }
        }

        public bool ImmediateAnswers
        {
            get { return immediateAnswers; }
        }

        public SFEventArgs(int id, bool ia)
        {
            this.surveyId = id;
            this.immediateAnswers = ia;
        }

    }
}
