/*
 * Event data holding a list of answer strings, set once in the constructor and exposed read-only.
 */
using System;
using System.Collections.Generic;

namespace esmmobile.InputMethod.common
{
    public class AnswerEventArgs : EventArgs
    {
        private List<String> answers;
        public List<String> Answers
        {
            get { return answers; }
        }

        public AnswerEventArgs(List<String> a)
        {
            // The reference is stored as passed, so later changes to that list show through
            // Answers.
            answers = a;
        }
    }
}
