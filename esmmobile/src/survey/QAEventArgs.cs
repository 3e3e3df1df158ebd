/*
 * Carries the id of a stored result row to subscribers of Runner.QuestionAnswered.
 */
using System;

namespace esmmobile.survey
{
    public class QAEventArgs : EventArgs
    {
        private int resultId;

        public int ResultId
        {
            get { return resultId; }            
        }

        public QAEventArgs(int id)
        {
            this.resultId = id;
        }
    }
}
