using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using esmmobile.InputMethod.common;
using esmmobile.inputmethod.common;

namespace esmmobile.inputmethod.slider
{
    /// <summary>
    /// Class with the implementation of the Slider input method
    /// </summary>
    [InputMethodAttribute("SLIDER")]
    class Slider : IInputMethod
    {
        /// <summary>
        /// Event triggered when the method collects the answers
        /// </summary>
        public event EventHandler AnswersCollected;

        // the choices for the questions
        private string[] choices;
        public string Question { get { return question; } set { question = value; } }
        public List<string> Answers { get { return answers; } }
        /// <summary>
        /// Setting Choices also replaces the answer list with a new empty one, so it must be set
        /// before createControls, and any answer recorded earlier is dropped.
        /// </summary>
        public string[] Choices { get { return choices; } set {choices = value; answers = new List<string>(1);} }
        private string question;
        private List<string> answers;
        private bool option;
        private TrackBar trackBar;
        private int timeoutValue;
        private string timeoutUnit;

        /// <summary>
        /// This is always false for this input method.
        /// </summary>
        public bool TapOnce { get { return false; } }

        public bool Option { get { return option; } set { option = value; } }

        public int TimeoutValue { get { return timeoutValue; } set { timeoutValue = value; } }

        public string TimeoutUnit { get { return timeoutUnit; } set { timeoutUnit = value; } }

        private const int SLIDER_LOCATION_X = 12;
        private const int SLIDER_LOCATION_Y = 18;

        private const int SLIDER_SIZE_WIDTH = 217;
        private const int SLIDER_SIZE_HEIGHT = 35;
        
        private const int LEFT_BUTTON_LOCATION_X = 12;
        private const int LEFT_BUTTON_LOCATION_Y = 66;
        private const int RIGHT_BUTTON_LOCATION_X = 129;
        private const int RIGHT_BUTTON_LOCATION_Y = 66;
        private const int BUTTON_WIDTH = 100;
        private const int BUTTON_HEIGHT = 34;
        
        private const int LEFT_LABEL_LOCATION_X = 12;
        private const int LEFT_LABEL_LOCATION_Y = 114;  
        private const int RIGHT_LABEL_LOCATION_X = 129;
        private const int RIGHT_LABEL_LOCATION_Y = 114; 
        private const int LABEL_WIDTH = 100;
        private const int LABEL_HEIGHT = 20;

        /// <summary>
        /// Method that makes the necessary calls to set the component correctly
        /// </summary>
        /// <returns> 
        /// None
        /// </returns>
        public void createControls(ref Control[] control)
        {
            // we create the slider and add the on value change event
            trackBar = new TrackBar();
            trackBar.Location = new Point(SLIDER_LOCATION_X, SLIDER_LOCATION_Y);
            trackBar.Size = new Size(SLIDER_SIZE_WIDTH, SLIDER_SIZE_HEIGHT);
            trackBar.ValueChanged += new EventHandler(trackBar_ValueChanged);

            // we create the left button and label
            Button leftButt = new Button();
            leftButt.Location = new Point(LEFT_BUTTON_LOCATION_X, LEFT_BUTTON_LOCATION_Y);
            leftButt.Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT);
            leftButt.Click += new EventHandler(leftButton_Click);
            leftButt.Text = "-";
            Label leftLabel = new Label();
            leftLabel.Location = new Point(LEFT_LABEL_LOCATION_X, LEFT_LABEL_LOCATION_Y);
            leftLabel.Size = new Size(LABEL_WIDTH, LABEL_HEIGHT);
            // Choices is read by index here: 0 is the left label, 1 is the right label and 2 is
            // the maximum. Fewer than three entries throws an index exception.
            leftLabel.Text = choices[0];

            // we create the right button and label

            Button rightButt = new Button();
            rightButt.Location = new Point(RIGHT_BUTTON_LOCATION_X, RIGHT_BUTTON_LOCATION_Y);
            rightButt.Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT);
            rightButt.Click += new EventHandler(rightButton_Click);
            rightButt.Text = "+";
            Label rightLabel = new Label();
            rightLabel.Location = new Point(RIGHT_LABEL_LOCATION_X, RIGHT_LABEL_LOCATION_Y);
            rightLabel.Size = new Size(LABEL_WIDTH, LABEL_HEIGHT);
            rightLabel.Text = choices[1];
            rightLabel.TextAlign = ContentAlignment.TopRight;

            trackBar.Minimum = 1;
            // The third choice must parse as an integer, or int.Parse throws. Because Minimum is
            // 1, it should be at least 1 for the range to be valid.
            trackBar.Maximum = int.Parse(choices[2]);
            // Integer division truncates, so for a maximum of 7 this gives 3, and 3 * 2 < 7 bumps
            // it to 4. For a maximum of 10 it stays at 5.
            int intialValue = trackBar.Maximum / 2;
            // Rounding the number up in case we just didn't actually reach the middle
            if ((intialValue * 2) < trackBar.Maximum)
                intialValue++;
            // Minimum and Maximum are set before Value so the starting value falls inside the
            // range. If the starting value differs from the trackbar's previous value,
            // ValueChanged fires and the starting number is recorded as the answer without any
            // user action.
            trackBar.Value = intialValue;

            // The ref array is replaced with a new five-element array in this order, so whatever
            // the caller passed in is discarded.
            control = new Control[5] {trackBar, leftButt, leftLabel, rightButt, rightLabel}; 
        }
        /// <summary>
        /// Handler for the on-right button-clicked event, responsible for setting the slider to the next value 
        /// </summary>
        /// <param name="sender"> 
        /// The object that calls the event
        /// </param>
        /// <param name="e"> 
        /// The event arguments
        /// </param>
        /// <returns> 
        /// None
        /// </returns>
        private void rightButton_Click(object sender, EventArgs e)
        {
            // The bound check keeps the increment within Maximum, since a TrackBar throws if Value
            // is set outside its range.
            if (trackBar.Value < trackBar.Maximum)
            {
                trackBar.Value += 1;
            }
        }

        /// <summary>
        /// Handler for the on-left button-clicked event, responsible for setting the slider to the previous value 
        /// </summary>
        /// <param name="sender"> 
        /// The object that calls the event
        /// </param>
        /// <param name="e"> 
        /// The event arguments
        /// </param>
        /// <returns> 
        /// None
        /// </returns>
        private void leftButton_Click(object sender, EventArgs e)
        {
            // The bound check keeps the decrement at or above Minimum, since a TrackBar throws if
            // Value is set outside its range.
            if (trackBar.Value > trackBar.Minimum)
            {
                trackBar.Value -= 1;
            }
        }

        /// <summary>
        /// Handler for when the slider value changes, responsible for changing the code behind buffer to reflect it
        /// </summary>
        /// <param name="sender"> 
        /// The object that calls the event
        /// </param>
        /// <param name="e"> 
        /// The event arguments
        /// </param>
        /// <returns> 
        /// None
        /// </returns>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            // The answer list is cleared and refilled so it always holds exactly one entry, the
            // current value as a decimal string. It is never appended to.
            answers.Clear();
            answers.Add(Convert.ToString(trackBar.Value));
        }

        /// <summary>
        /// Method to adjust the components to a horizontal orientation
        /// </summary>
        /// <returns> 
        /// None
        /// </returns>
        public void applyHorizontalOrientation()
        {
        }

        /// <summary>
        /// Method to adjust the components to a vertical orientation
        /// </summary>
        /// <returns> 
        /// None
        /// </returns>
        public void applyVerticalOrientation()
        {
        }
    }
}
