using System.Windows.Forms; // for Control
using System.Collections.Generic; // for List<>

using esmmobile.InputMethod.common; // for IInputMethod

namespace esmmobile.inputmethod.multiplechoice
{
  /// <summary>
  /// MultipleChoice class that implements the <c>IInputMethod</c> interface
  /// </summary>
  [esmmobile.inputmethod.common.InputMethodAttribute("MULTIPLE_CHOICE")]
  public class MultipleChoice : esmmobile.InputMethod.common.IInputMethod
  {
    /// <summary>
    /// Multiple choice button height
    /// </summary>
    private const int BUTTON_HEIGHT = 42;

    /// <summary>
    /// Multiple choice button width
    /// </summary>
    private const int BUTTON_WIDTH = 206;

    /// <summary>
    /// Multiple choice delta space between buttons
    /// </summary>
    private const int SPACE = 6;

    /// <summary>
    /// Multiple choice button starting width position
    /// </summary>
    private const int STARTX = 17;

    /// <summary>
    /// Multiple choice button starting height position
    /// </summary>
    private const int STARTY = 3;

    private bool multipleAnswers = false;
    private string question;
    private string[] choices;
    private List<string> answers;
    private int timeoutValue = 0;
    private string timeoutUnit;

    /// <summary>
    /// Occurs when the answers are submitted by this input method
    /// </summary>
    public event System.EventHandler AnswersCollected;

    /// <summary>
    /// Gets or sets the question to be asked
    /// </summary>
    /// <value>The question to be asked</value>
    public string Question
    {
      get
      {
        return question;
      }
      set
      {
        question = value;
      }
    }

    /// <summary>
    /// A list of answers collected.
    /// </summary>
    public List<string> Answers
    {
      get
      {
        return answers;
      }
    }

    /// <summary>
    /// Gets a value indicating whether to the input method creates a question 
    /// form containing a single information (e.g., Boolean) or multiple 
    /// information (e.g., Multiple-Choice)
    /// </summary>
    /// <value><c>true</c> if question form containing single information, 
    /// <c>false</c> otherwise</value>
    public bool TapOnce
    {
      get
      {
        // TapOnce is simply the inverse of Option: single-answer mode submits on the first tap.
        return !multipleAnswers;
      }
    }
    
    /// <summary>
    /// Gets or sets the choices (a topic or a topic and subtopic) to be asked
    /// </summary>
    /// <value>The string array of choices</value>
    public string[] Choices
    {
      get
      {
        return choices;
      }
      set
      {
        choices = value;
        // Choices must be set before createControls or any tap: this is the only place answers is
        // created, and a null array throws here. Setting choices again discards every answer
        // recorded so far.
        answers = new List<string>(choices.Length);
      }
    }

    /// <summary>
    /// Gets or sets the timeout value.
    /// </summary>
    /// <value>The timeout value.</value>
    public int TimeoutValue
    {
      get
      {
        return timeoutValue;
      }
      set
      {
        this.timeoutValue = value;
      }
    }

    /// <summary>
    /// Gets or sets the timeout unit.
    /// </summary>
    /// <value>The unit (e.g., sec, min) for given timeout value.</value>
    public string TimeoutUnit
    {
      get
      {
        return timeoutUnit;
      }
      set
      {
        this.timeoutUnit = value;
      }
    }
    
    /// <summary>
    /// Gets or sets whether more than one answer may be chosen.
    /// </summary>
    /// <value><c>true</c> if multiple answers are allowed, <c>false</c> otherwise</value>
    public bool Option
    {
      get
      {
        return multipleAnswers;
      }
      set
      {
        this.multipleAnswers = value;
      }
    }

    /// <summary>
    /// Create the multiple choice question form controls
    /// </summary>
    /// <param name="controls">Control array</param>
    public void createControls(ref Control[] controls)
    {
      // The array passed in is replaced, never filled, so the caller always receives exactly one
      // control per choice, and none when choices is empty.
      controls = new Control[choices.Length];

      int space = STARTY;

      for (int i = 0; i < choices.Length; i++)
      {
        Button button = new Button();
        button.BackColor = System.Drawing.SystemColors.Control;
        button.DialogResult = System.Windows.Forms.DialogResult.None;
        button.ForeColor = System.Drawing.SystemColors.ControlText;
        button.Location = new System.Drawing.Point(STARTX, space);
        // The choice text doubles as the button name and is what gets stored as the answer, so two
        // identical choices cannot be told apart in answers.
        button.Name = choices[i];
        button.Text = choices[i];
        button.Size = new System.Drawing.Size(BUTTON_WIDTH, BUTTON_HEIGHT);
        button.Click += new System.EventHandler(this.button_Click);

        controls[i] = button;

        // Buttons stack downward 48 pixels apart (42 high plus 6 gap): the first sits at y=3, the
        // second at y=51, the third at y=99.
        space += (BUTTON_HEIGHT + SPACE);
      }
    }

    /// <summary>
    /// Applies the horizontal orientation corresponding to the handheld 
    /// usage: screen on the top, input method surface at the bottom.
    /// </summary>
    public void applyHorizontalOrientation()
    {
    }

    /// <summary>
    /// Applies the vertical orientation corresponding to the handheld 
    /// usage: screen on the left, input method surface at the right.
    /// </summary>
    public void applyVerticalOrientation()
    {
    }

    /// <summary>
    /// Invoked when a Button is clicked
    /// </summary>
    /// <param name="sender">Sender, the object being clicked.</param>
    /// <param name="e">Event argument.</param>
    private void button_Click(object sender, System.EventArgs e)
    {
      // Only buttons made by createControls are wired to this handler, so the cast holds for every
      // sender it sees.
      Button button = (Button)sender; // Note: Must cast to Button, otherwise cannot call its method below

      if (!multipleAnswers)
      {
        // Single-answer mode never clears answers, so each tap appends again; a second tap before
        // the form closes leaves two entries.
        answers.Add(button.Name);

        // Throws NullReferenceException if no handler is subscribed, since the event is invoked
        // without a null check.
        AnswersCollected.Invoke(sender, e);
      }

      else
      {
        // In multi-answer mode the button's colours are the only record of whether it is selected;
        // a ControlText background means chosen, so both branches must swap BackColor and
        // ForeColor together or the next tap toggles the wrong way.
        if (button.BackColor == System.Drawing.SystemColors.ControlText)
        {
          // This button is already answered - undo it
          answers.Remove(button.Name);

          button.BackColor = System.Drawing.SystemColors.Control;
          button.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        else
        {
          // This button is not yet answered - record it
          answers.Add(button.Name);

          button.BackColor = System.Drawing.SystemColors.ControlText;
          button.ForeColor = System.Drawing.SystemColors.Control;
        }
      }
    }
  }
}
