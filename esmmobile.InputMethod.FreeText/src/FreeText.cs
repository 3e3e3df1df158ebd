/*
 * Provides a free-text answer input made of a text box and a submit button, laid out for either
 * vertical or horizontal screen orientation. The host sets Option (multiline mode) before calling
 * createControls, because createControls reads it to pick the starting layout. The orientation
 * methods move and resize the same two controls, so they need createControls to have run first.
 * Clicking the button stores the box's text as the single answer and raises AnswersCollected.
 * Answers stays null until that first click.
 */
using System;
using esmmobile.InputMethod.common;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace esmmobile.InputMethod.FreeText
{
    [esmmobile.inputmethod.common.InputMethodAttribute("FREE_TEXT")]
    public class FreeText : IInputMethod
    {
        #region constants
        /// <summary>
        /// Used for the vertical layout and the single-line horizontal layout. The horizontal
        /// multiline layout instead uses H_BUTTON_WIDTH and the text box's multiline height.
        /// </summary>
        private const int BUTTON_WIDTH = 206;
        private const int BUTTON_HEIGHT = 42;

        // Coordinates for vertical orientation
        private const int V_LOCATION_X = 17; // x coordinate of top left corner of control
        private const int V_LOCATION_Y = 3; // y coordinate of top left corner of control
        private const int V_WIDTH = 206;
        private const int V_HEIGHT = 21;
        /// <summary>
        /// In multiline vertical mode the box grows from 21 to 92 pixels tall, ending at y 95 (3 +
        /// 92). The button therefore moves from y 56 down to 101 so it stays below the box.
        /// </summary>
        private const int V_HEIGHT_MULTILINE = 92;
        private const int V_BUTTON_LOC_X = 17;
        private const int V_BUTTON_LOC_Y = 56;
        private const int V_BUTTON_LOC_X_MULTILINE = 17;
        private const int V_BUTTON_LOC_Y_MULTILINE = 101;

        // Coordinates for horizontal orientation
        private const int H_LOCATION_X = 9; // x coordinate of top left corner of control
        private const int H_LOCATION_Y = 12; // y coordinate of top left corner of control
        private const int H_WIDTH = 311;
        private const int H_HEIGHT = 21;
        /// <summary>
        /// In multiline horizontal mode the box (x 9, width 194, ending at x 203) and the button (x
        /// 209) sit side by side, both 74 tall starting at y 12.
        /// </summary>
        private const int H_WIDTH_MULTILINE = 194;
        private const int H_HEIGHT_MULTILINE = 74;
        private const int H_BUTTON_WIDTH = 99;
        private const int H_BUTTON_HEIGHT = 74;
        /// <summary>
        /// In single-line horizontal mode the box ends at y 33 (12 + 21), so the button at y 39
        /// sits below it.
        /// </summary>
        private const int H_BUTTON_LOC_X = 55;
        private const int H_BUTTON_LOC_Y = 39;
        private const int H_BUTTON_LOC_X_MULTILINE = 209;
        private const int H_BUTTON_LOC_Y_MULTILINE = 12;
        #endregion

        /// <summary>
        /// Only read when controls are laid out, so a change after createControls takes effect at
        /// the next orientation call.
        /// </summary>
        private bool multiline = false;

        private string[] choices;
        private String question;
        private List<string> answer;
        private TextBox textBox;
        private int timeoutValue;
        private string timeoutUnit;
        private Button button;

        #region event stuff
        private EventHandler answersCollected;
        public event EventHandler AnswersCollected
        {
            // Locking on the instance keeps concurrent subscribe and unsubscribe calls from losing
            // handlers.
            add { lock (this) { this.answersCollected += value; } }
            remove { lock (this) { this.answersCollected -= value; } }
        }
        #endregion

        #region IInputMethod Members

        public bool TapOnce
        {
            get { return true; }
        }

        public string Question
        {
            get { return this.question; }
            set { this.question = value; }
        }

        public List<string> Answers
        {
            get { return this.answer; }
        }

        public string[] Choices
        {
            get { return null; }
            set { this.choices = value; }
        }

        public bool Option
        {
            get { return multiline; ; }
            set { multiline = value; }
        }

        public int TimeoutValue
        {
            get { return timeoutValue; }
            set { timeoutValue = value; }
        }

        public string TimeoutUnit
        {
            get { return timeoutUnit; }
            set { timeoutUnit = value; }
        }

        /// <summary>
        /// Each call builds new controls and replaces the fields the orientation methods work on.
        /// It starts from the single-line vertical layout and then applies the multiline changes on
        /// top.
        /// </summary>
        public void createControls(ref Control[] controls)
        {
            textBox = new TextBox();
            textBox.Location = new Point(V_LOCATION_X, V_LOCATION_Y);
            textBox.Size = new Size(V_WIDTH, V_HEIGHT);
            // The prompt is the box's initial text, so it becomes the answer if the user submits
            // without editing.
            textBox.Text = "Enter your answer here";            

            button = new Button();
            button.Text = "Submit answer";
            button.Location = new Point(V_BUTTON_LOC_X, V_BUTTON_LOC_Y);
            button.Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT);
            button.Click += new EventHandler(button_Click);

            if (multiline)
            {
                textBox.Multiline = true;
                textBox.Size = new Size(V_WIDTH, V_HEIGHT_MULTILINE);
                button.Location = new Point(V_BUTTON_LOC_X_MULTILINE, V_BUTTON_LOC_Y_MULTILINE);
            }

            controls = new Control[] { textBox, button };
        }

        private void button_Click(object sender, EventArgs e)
        {
            // A fresh list on each click means a list returned earlier by Answers is not changed
            // by later submissions.
            answer = new List<string>(1);
            answer.Add(textBox.Text);
            // Subscribers receive the button as sender, not this input method.
            answersCollected(sender, e);
        }
        public void applyHorizontalOrientation ()
        {
            textBox.Location = new Point(H_LOCATION_X, H_LOCATION_Y);
            if (multiline)
            {
                textBox.Size = new Size(H_WIDTH_MULTILINE, H_HEIGHT_MULTILINE);
                button.Location = new Point(H_BUTTON_LOC_X_MULTILINE, H_BUTTON_LOC_Y_MULTILINE);
                // The button takes the box's multiline height of 74, so the two line up side by
                // side.
                button.Size = new Size(H_BUTTON_WIDTH, H_HEIGHT_MULTILINE);
            }
            else
            {   // Lower medium button
                textBox.Size = new Size(H_WIDTH, H_HEIGHT);
                button.Location = new Point(H_BUTTON_LOC_X, H_BUTTON_LOC_Y);
                button.Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT);
            }
        }

        public void applyVerticalOrientation ()
        {
            textBox.Location = new Point(V_LOCATION_X, V_LOCATION_Y);
            // Resets the button size because horizontal multiline mode shrinks it to 99 by 74.
            button.Size = new Size(BUTTON_WIDTH, BUTTON_HEIGHT);
            if (multiline)
            {
                textBox.Size = new Size(V_WIDTH, V_HEIGHT_MULTILINE);
                button.Location = new Point(V_BUTTON_LOC_X_MULTILINE, V_BUTTON_LOC_Y_MULTILINE);
            }
            else
            {
                textBox.Size = new Size(V_WIDTH, V_HEIGHT);
                button.Location = new Point(V_BUTTON_LOC_X, V_BUTTON_LOC_Y);
            }
        }
        #endregion
    }

}
