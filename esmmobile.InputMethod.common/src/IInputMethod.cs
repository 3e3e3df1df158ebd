/*
 * Contract for an input method that presents a Question with Choices, builds its controls for the
 * caller, switches between horizontal and vertical layouts, and raises AnswersCollected once
 * Answers are ready.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace esmmobile.InputMethod.common
{
    public interface IInputMethod
    {
        String Question { get; set; }
        List<String> Answers { get; }

        String[] Choices { get; set; }

        bool Option { get; set; }
        bool TapOnce { get; }

        int TimeoutValue { get; set; }
        String TimeoutUnit { get; set; }

        /// <summary>
        /// Passed by ref, so an implementation may replace the caller's array, not just fill it.
        /// </summary>
        void createControls(ref Control[] controls);

        void applyHorizontalOrientation();
        void applyVerticalOrientation();

        event EventHandler AnswersCollected;
    }
}
