/*
 * Runs one survey stored in the local database. It picks a group, then the group's elements one at
 * a time, shows each question's input method on MainForm, stores the outcome and rearms a Clock
 * for the next step. startSurvey must be called first: it computes the question total and arms the
 * clock for the first group. The clock's TimeReached is wired to the event container, and
 * clock_TimeReached is the step that runs the next element or moves on to another group.
 * continueSurvey takes a question's outcome, writes result rows, marks the element run and rearms
 * the clock. UI work goes through MainForm.Instance.Invoke whenever the caller is not on the
 * form's thread.
 */
using System;
using System.Collections.Generic;
using esmmobile.eventHandler;
using esmmobile.SurveyDbDataSetTableAdapters;
using SurveyDbDataSet = esmmobile.SurveyDbDataSet;
using esmmobile.InputMethod;
using esmmobile.InputMethod.common;
using esmmobile.configuration;
using esmmobile.ui.form;
using esmmobile.ui.inputMethod;
using esmmobile.enumerate;
using esmmobile.logg;
using OpenNETCF.WindowsCE.Notification;
using OpenNETCF.Media;
using esmmobile.xml.generated;
using esmmobile.ui;
using esmmobile.survey;
using System.Windows.Forms;
using System.Threading;
using SignalType = esmmobile.xml.generated.SignalType;


namespace esmmobile.survey
{
    public class Runner
    {
        /// <summary>
        /// Both delegates exist so that display methods can be marshalled onto MainForm's thread
        /// with Invoke.
        /// </summary>
        public delegate void DisplayMessageDelegate(String title, String message);
        public delegate void SetInputMethodDelegate(IInputMethod method);

        public event QuestionAnsweredEventHandler QuestionAnswered;
        public event SurveyFinishedEventHandler SurveyFinished;
        public delegate void QuestionAnsweredEventHandler(Object sender, QAEventArgs e);
        public delegate void SurveyFinishedEventHandler(Object sender, SFEventArgs e);
        /// <summary>
        /// This container receives clock, answer, timeout and menu events, and it holds this runner
        /// as its SurveyRunner.
        /// </summary>
        private SurveyEventContainer surveyEventHandler;
        /// <summary>
        /// Set at the end of setInputMethod. It is used both for the answer duration and as the
        /// start time stored for unanswered questions.
        /// </summary>
        private DateTime startTime;
        private int surveyId;
        /// <summary>
        /// Only passed on in SFEventArgs. updateElementTable decides on QuestionAnswered from the
        /// database flag instead.
        /// </summary>
        private bool immediateAnswers;
        /// <summary>
        /// Set by checkGroupTable. Its repetitions field is decremented in memory to match the
        /// database.
        /// </summary>
        private SurveyDbDataSet.GroupRow currentGroup;
        private SurveyDbDataSet.ElementRow currentElement;
        private IInputMethod concreteInputMethod;
        private Clock clock;
        private logg.Logger logger;
        private esmmobile.enumerate.ElementOrder elementOrder;
        /// <summary>
        /// Stays unset until startSurvey calls determineTotalElements. setInputMethod reads .Value,
        /// so startSurvey must run before any question is shown.
        /// </summary>
        private int? totalElements;
        /// <summary>
        /// Counts elements picked by this runner. It is shown as the question number and is never
        /// reset in this class.
        /// </summary>
        private int currentElementNo;

        /// <summary>
        /// The survey's status decides the opening. NOT_STARTED is moved to IN_PROGRESS and the
        /// intro message is shown. IN_PROGRESS and ENDED only flag the event container as Started.
        /// </summary>
        public Runner(int id, bool ia)
        {
            this.surveyId = id;
            this.immediateAnswers = ia;
            this.surveyEventHandler = new SurveyEventContainer();
            this.surveyEventHandler.SurveyRunner = this;
            this.logger = new logg.Logger(this);

            SurveyTableAdapter sta = new SurveyTableAdapter();
            SurveyDbDataSet.SurveyDataTable sdt = sta.GetSurveyStatus(this.surveyId);

            // Rows[0] requires a survey row with this id. Without one, the constructor throws.
            SurveyDbDataSet.SurveyRow sr = (SurveyDbDataSet.SurveyRow)sdt.Rows[0];
            String status = sr.status;
            
            switch (Utilities.determineStatus(status))
            {
                case SurveyStatus.NOT_STARTED:
                    // The status is stored before the intro is shown, so a runner created later
                    // for the same survey takes the IN_PROGRESS branch.
                    sta.SetNewStatus(SurveyStatus.IN_PROGRESS.ToString(), surveyId);
                    if (MainForm.Instance.InvokeRequired)
                    {
                        MainForm.Instance.Invoke(new DisplayMessageDelegate(displayInfoMessage), new object[] { sr.title, sr.introMessage });
                    }
                    else
                    {
                        displayInfoMessage(sr.title, sr.introMessage);
                    }                   
                    break;
                case SurveyStatus.IN_PROGRESS:
                    this.surveyEventHandler.Started = true;
                    break;
                case SurveyStatus.ENDED:
                    this.surveyEventHandler.Started = true;
                    break;
            }

            this.clock = new Clock();
            // Clock events go to the event container, not straight to this runner.
            this.clock.TimeReached += new Clock.TimeReachedEventHandler(surveyEventHandler.handleTimeReached);
        }

        /// <summary>
        /// When the current group has no runnable element left, the group is either set up for
        /// another pass or removed. After that, the next group is picked and the clock is armed for
        /// it; if there is none, the survey finishes.
        /// </summary>
        public void clock_TimeReached()
        {
            if (determineNextElement())
            {
                return;
            }
            else
            {
                GroupTableAdapter gta = new GroupTableAdapter();
                // The repetitions value was already decremented when the group was picked. A group
                // stored with 3 therefore goes through this reset branch after its first two
                // passes, and is deleted after its third pass if it is picked each time.
                if (this.currentGroup.repetitions > 0)
                {
                    //set has_run to 0 for elements in current group
                    ElementTableAdapter eta = new ElementTableAdapter();
                    eta.ResetHasRun(this.currentGroup.id);

                    //update the repetition delay
                    RepetitionDelayTableAdapter rdta = new RepetitionDelayTableAdapter();
                    SurveyDbDataSet.RepetitionDelayDataTable rddt = rdta.GetRepetitionDelay(this.currentGroup.repDelay);
                    SurveyDbDataSet.RepetitionDelayRow rdr = (SurveyDbDataSet.RepetitionDelayRow)rddt.Rows[0];

                    TimeUnit unit = Utilities.determineUnit(rdr.unit);

                    switch (unit)
                    {
                        case TimeUnit.MINUTES:
                            // The delay is added to the group's previous start time, not to the
                            // current time. For example, a start of 10:00 with a value of 15
                            // becomes 10:15, and this is written back to the group row.
                            TimeSpan ts = new TimeSpan(0, rdr.value, 0);
                            this.currentGroup.startDateTime = this.currentGroup.startDateTime.Add(ts);
                            gta.SetStartDateTime(this.currentGroup.startDateTime, this.currentGroup.id);
                            break;
                        case TimeUnit.SECONDS:
                            TimeSpan ts2 = new TimeSpan(0, 0, rdr.value);
                            this.currentGroup.startDateTime = this.currentGroup.startDateTime.Add(ts2);
                            gta.SetStartDateTime(this.currentGroup.startDateTime, this.currentGroup.id);
                            break;
                        // With an unknown unit the start time is left as it was, so the group
                        // keeps its old start time.
                        case TimeUnit.UNKNOWN:
                            this.logger.log(Level.ERROR, "Unknow delayunit found");
                            break;
                    }

                }
                else
                {
                    // With no repetitions left, the group's delay rows are removed along with the
                    // group itself.
                    RepetitionDelayTableAdapter rdta = new RepetitionDelayTableAdapter();
                    rdta.DeleteRepetitionDelay(this.currentGroup.repDelay);

                    ElementDelayTableAdapter edta = new ElementDelayTableAdapter();
                    edta.DeleteElementDelay(this.currentGroup.elementDelay);

                    gta.DeleteGroup(this.currentGroup.id);
                }

                if (!pickNextGroup())
                {
                    finishSurvey();
                    return;
                }
                // This is the start time of the newly picked group, which may have just been
                // advanced above.
                this.clock.setDateTime(this.currentGroup.startDateTime);
                return;
            }
        }

        /// <summary>
        /// If no group can be picked, the survey finishes at once without arming the clock.
        /// </summary>
        public void startSurvey()
        {
            determineTotalElements();

            if (pickNextGroup())
            {
                this.clock.setDateTime(this.currentGroup.startDateTime);
            }
            else
            {
                finishSurvey();
            }
        }
        
        /// <summary>
        /// The total is the sum of element count times repetitions. For example, groups with 4
        /// elements × 2 and 3 × 1 give 11. A null count makes the lifted int? sum null, and it
        /// stays null for the rest of the loop.
        /// </summary>
        private void determineTotalElements()
		{
			GroupTableAdapter groupA = new GroupTableAdapter();
			SurveyDbDataSet.GroupDataTable groups = groupA.GetGroupsForSurvey(this.surveyId);			
			this.totalElements = 0;
			
			foreach(SurveyDbDataSet.GroupRow group in groups.Rows)
			{
				ElementTableAdapter elementA = new ElementTableAdapter();
				int? elementsInGroup = elementA.GetNumElementsForGroup(group.id);
				int repetitions = group.repetitions;				
				totalElements += elementsInGroup * repetitions;
			}
		}

        /// <summary>
        /// When no end-message row is found, the method only logs. The status stays unchanged and
        /// SurveyFinished is not raised.
        /// </summary>
        private void finishSurvey()
        {
            SurveyTableAdapter sta = new SurveyTableAdapter();
            SurveyDbDataSet.SurveyDataTable sdt = sta.GetEndMessage(this.surveyId);

            if (sdt.Rows.Count > 0)
            {
                SurveyDbDataSet.SurveyRow sr = (SurveyDbDataSet.SurveyRow)sdt.Rows[0];

                if(MainForm.Instance.InvokeRequired)
                {
                    MainForm.Instance.Invoke(new DisplayMessageDelegate(displayInfoMessage), new object[] { sr.title, sr.endMessage });
                }
                else
                {
                    displayInfoMessage(sr.title, sr.endMessage);
                }                              

                // ENDED is stored after the end message has been displayed and before
                // SurveyFinished is raised.
                sta.SetNewStatus(SurveyStatus.ENDED.ToString(), this.surveyId);
                this.logger.log(Level.INFO, "Survey: " + sr.title + " ended.");
                this.onSurveyFinished();
            }
            else
            {
                this.logger.log(Level.SEVERE, "Could not find the survey with id " + this.surveyId
                    + " in the database, hence no survey has finished");
            }
        }

        /// <summary>
        /// Returns true once an element is picked, whether its instruction is shown or it is run
        /// directly. Returns false when the group has no candidate rows or every candidate still
        /// has open dependencies. The first candidate without open dependencies wins.
        /// </summary>
        private bool determineNextElement()
        {
            ElementTableAdapter eta = new ElementTableAdapter();
            SurveyDbDataSet.ElementDataTable edt = eta.GetNextElement(this.currentGroup.id);

            if (edt.Rows.Count > 0)
            {
                //find an element that has no dependencies
                bool noDependencies = false;
                int i = 0;
                // In RANDOM order the attempts start at a random row and go on from there, so each
                // row is tried once.
                Random random = new Random(DateTime.Now.Millisecond);
                // With 4 rows and a start of 2, RANDOM tries indexes 2, 3, 0, 1. SEQUENTIAL always
                // starts from row 0.
                int start = random.Next(edt.Rows.Count);

                // Stops after as many attempts as there are rows, when no element is without open
                // dependencies, and the method then returns false.
                while (!noDependencies)
                {
                    if (i == edt.Rows.Count)
                    {
                        return false;
                    }

                    switch (this.elementOrder)
                    {
                        case ElementOrder.SEQUENTIAL:
                            this.currentElement = (SurveyDbDataSet.ElementRow)edt.Rows[i];
                            break;
                        case ElementOrder.RANDOM:
                            int index = (start + i) % edt.Rows.Count;
                            this.currentElement = (SurveyDbDataSet.ElementRow)edt.Rows[index];
                            break;
                    }
                    if (!hasMoreDependencies(this.currentElement.id))
                    {
                        noDependencies = true;
                    }
                    i++;
                }

                // The counter only advances when an element is actually picked, so blocked
                // attempts are not counted.
                this.currentElementNo++;
                this.logger.log(Level.INFO, "Element: " + currentElement.elementName + " picked for execution");
                
                // An instruction of one character or less counts as none. When an instruction is
                // shown, the element is not run here.
                if (this.currentElement.instruction.Length > 1)
                {
                    //display the instruction
                    String title = ESMConfiguration.Instance.getLanguageSettingsValue("InstructionText");
                    String message = this.currentElement.instruction;

                    if (MainForm.Instance.InvokeRequired)
                    {
                        MainForm.Instance.Invoke(new DisplayMessageDelegate(displayInstructionMessage), new object[] { title, message });
                    }
                    else
                        displayInstructionMessage(title, message);
                }
                else
                {
                //run the element immediately if no instruction
                    this.runCurrentElement();
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only for a positive count. A null count from the query counts as no
        /// dependencies.
        /// </summary>
        private Boolean hasMoreDependencies(int elementId)
        {
            DependencyTableAdapter dta = new DependencyTableAdapter();
            int? dependenciesLeft = dta.GetDependenciesLeft(elementId);

            if (dependenciesLeft > 0 && dependenciesLeft!= null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only QUESTION elements show anything. A MEASUREMENT shows nothing and waits for no
        /// answer: it is marked run and the next element follows at once.
        /// </summary>
        public void runCurrentElement()
        {
            switch (Utilities.determineElementType(this.currentElement.elementType))
            {
                case ElementType.QUESTION:
                {
                    InputMethodTableAdapter imta = new InputMethodTableAdapter();
                    SurveyDbDataSet.InputMethodDataTable imdt = imta.GetInputMethod(this.currentElement.inputMethod);

                    // Rows[0] requires the element's input method row to exist.
                    SurveyDbDataSet.InputMethodRow imr = (SurveyDbDataSet.InputMethodRow)imdt.Rows[0];

                    this.concreteInputMethod = null;
                    // The instance comes from the InputMethodCollection singleton, so the fields
                    // set below overwrite what the previous question of the same type left there.
                    // If the type is not found, concreteInputMethod stays null.
                    InputMethodCollection.Instance.InputMethods.TryGetValue(imr.methodType, out this.concreteInputMethod);
                    
                    // An option value of 1 enables the option. Any other value disables it.
                    if (imr.option == 1)
                    {
                        concreteInputMethod.Option = true;
                    }
                    else
                    {
                        concreteInputMethod.Option = false;
                    }

                    ValueTableAdapter vta = new ValueTableAdapter();
                    SurveyDbDataSet.ValueDataTable vdt = vta.GetValues(this.currentElement.inputMethod);

                    if (vdt.Rows.Count > 0)
                    {
                        // Choices keep the row order returned by GetValues.
                        String[] choices = new String[vdt.Rows.Count];
                        for (int i = 0; i < choices.Length; i++)
                        {
                            SurveyDbDataSet.ValueRow vr = (SurveyDbDataSet.ValueRow)vdt.Rows[i];
                            choices[i] = vr.value;
                        }

                        this.concreteInputMethod.Choices = choices;                        
                    }
                    else
                    {
                        // Without value rows the method gets no choices, not those of the question
                        // that used it before.
                        this.concreteInputMethod.Choices = new String[0];
                    }

                    TimeoutTableAdapter tta = new TimeoutTableAdapter();
                    SurveyDbDataSet.TimeoutDataTable tdt = tta.GetTimeout(this.currentElement.timeout);
                    // Without a timeout row, TimeoutValue and TimeoutUnit are not assigned here.
                    if (tdt.Rows.Count > 0)
                    {
                        SurveyDbDataSet.TimeoutRow tr = (SurveyDbDataSet.TimeoutRow)tdt.Rows[0];
                        concreteInputMethod.TimeoutValue = tr.value;
                        concreteInputMethod.TimeoutUnit = tr.unit;
                    }

                    concreteInputMethod.Question = this.currentElement.elementName;
                    // A handler is added on each run. continueSurvey removes it with an equal
                    // delegate, so one handler is attached per shown question.
                    concreteInputMethod.AnswersCollected += new EventHandler(surveyEventHandler.handleSubmitAnswer);

                    // The control is built and shown on MainForm's thread. Invoke blocks until
                    // that finishes.
                    if (MainForm.Instance.InvokeRequired)
                    {
                        MainForm.Instance.Invoke(new SetInputMethodDelegate(setInputMethod), new object[] { concreteInputMethod });
                    }
                    else
                    {
                        this.setInputMethod(this.concreteInputMethod);
                    }
                    break;
                }
                case ElementType.MEASUREMENT:
                    new ElementTableAdapter().SetHasRun(1, this.currentElement.id);
                    // The next step is left to the clock rather than called directly, so it goes
                    // through the same TimeReached path as timed steps.
                    this.clock.setMilliseconds(0);
                    break;
                // For an unknown type nothing is marked run and the clock is not rearmed.
                case ElementType.UNKNOWN:
                {
                    this.logger.log(Level.WARNING, "Unknown element type, element: " + this.currentElement.elementName  + " will not be run.");
                    break;
                }                    
            }
        }

        public void continueSurvey(QuestionResult result, DateTime stopTime)
        {
            // The answer handler is detached before the outcome is handled. Any result value not
            // listed below only detaches it.
            this.concreteInputMethod.AnswersCollected -= new EventHandler(surveyEventHandler.handleSubmitAnswer);

            switch (result)
            {
                case QuestionResult.ANSWERED:
                    this.currentQuestionAnswered(stopTime);                    
                    break;
                case QuestionResult.IGNORED:
                    this.currentQuestionNotAnswered(QuestionResult.IGNORED);
                    break;
                case QuestionResult.TIMEDOUT:
                    this.currentQuestionNotAnswered(QuestionResult.TIMEDOUT);
                    break;
            }
        }

        /// <summary>
        /// The next result id is read before the insert and passed on as the id of this result. The
        /// row stores a duration of 0 and the time the question was shown.
        /// </summary>
        private void currentQuestionNotAnswered(QuestionResult result)
        {
            ResultTableAdapter rta = new ResultTableAdapter();
            SurveyDbDataSet.ResultDataTable resultDT = rta.GetNextId();
            System.Data.DataRow row = resultDT.Rows[0];
            Object nextId = row.ItemArray[row.ItemArray.Length - 1];
            // The id is taken from the last column of the first row that GetNextId returns.
            int resultId = int.Parse(nextId.ToString());

            rta = new ResultTableAdapter();
            rta.Insert(this.currentGroup.groupName, this.startTime, this.currentElement.elementName, 0, result.ToString(), this.surveyId);

            this.logger.log(Level.INFO, "Question: " + this.currentElement.elementName + " was " + result.ToString());
            this.updateElementTable(resultId);
        }

        private void currentQuestionAnswered(DateTime stopTime)
        {
            TimeSpan duration = stopTime.Subtract(this.startTime);
            // Whole days are dropped from the duration. For example, 1 h 2 min 5 s gives 3725, and
            // 26 h counts as 2 h, giving 7200.
            int seconds= (duration.Hours*60*60) +(duration.Minutes*60)+ duration.Seconds;

            ResultTableAdapter rta = new ResultTableAdapter();
            SurveyDbDataSet.ResultDataTable resultDT = rta.GetNextId();
            System.Data.DataRow row = resultDT.Rows[0];
            Object nextId = row.ItemArray[row.ItemArray.Length -1];
            int resultId = int.Parse(nextId.ToString());

            List<String> answers = this.concreteInputMethod.Answers;

            AnswerTableAdapter ata = new AnswerTableAdapter();

            // Answer rows are stored under resultId before the result row itself is inserted.
            foreach (String answer in answers)
            {                
                ata.Insert(resultId, answer);
            }

            // Only a single answer fulfils dependencies, matched by its value and the element's
            // dependencyRef. Several answers, or none, fulfil nothing.
            if (answers.Count == 1)
            {
                DependencyTableAdapter dta = new DependencyTableAdapter();
                dta.SetFullfilled( answers[0], this.currentElement.dependencyRef);
            }

            // Unlike the unanswered case, this row stores the group's start time rather than the
            // time the question was shown.
            rta.Insert(this.currentGroup.groupName, this.currentGroup.startDateTime, this.currentElement.elementName, seconds, QuestionResult.ANSWERED.ToString(), this.surveyId);

            this.logger.log(Level.INFO, "Got answer to question: " + this.currentElement.elementName);
            this.updateElementTable(resultId);
        }

        /// <summary>
        /// QuestionAnswered is raised first, then the element is marked run. On the group's last
        /// pass the element's rows are removed. Finally the clock is armed with the element delay.
        /// </summary>
        private void updateElementTable(int resultId)
        {
            SurveyTableAdapter sta = new SurveyTableAdapter();
            SurveyDbDataSet.SurveyDataTable sdt = sta.GetImmediateAnswers(this.surveyId);

            SurveyDbDataSet.SurveyRow sr = (SurveyDbDataSet.SurveyRow)sdt.Rows[0];
            
            // The flag is read from the database on each call, not taken from the immediateAnswers
            // field.
            if (sr.immediateAnswers == 1)
            {
                this.onQuestionAnswered(resultId);
            }

            ElementTableAdapter eta = new ElementTableAdapter();
            eta.SetHasRun(1, this.currentElement.id);
            
            // This is the in-memory count already decremented at pick time, so 0 means the group
            // is on its last pass.
            if (this.currentGroup.repetitions == 0)
            {
                //remove timeout, inputmethod and its values
                TimeoutTableAdapter tta = new TimeoutTableAdapter();
                tta.DeleteTimeout(this.currentElement.timeout);

                InputMethodTableAdapter imta = new InputMethodTableAdapter();
                imta.DeleteInputMethod(this.currentElement.inputMethod);

                DependencyTableAdapter dta = new DependencyTableAdapter();
                dta.DeleteAllDependenciesFromElement(this.currentElement.id);

                eta.DeleteElement(this.currentElement.id);
            }

            //update clock for next element here
            ElementDelayTableAdapter edta = new ElementDelayTableAdapter();
            SurveyDbDataSet.ElementDelayDataTable eldt = edta.GetElementDelay(this.currentGroup.elementDelay);
            if (eldt.Rows.Count > 0)
            {       
                SurveyDbDataSet.ElementDelayRow eldr = (SurveyDbDataSet.ElementDelayRow)eldt.Rows[0];
                TimeUnit unit = Utilities.determineUnit(eldr.unit);

                // The element delay measures from now, so for example a value of 30 in SECONDS
                // runs the next element 30 seconds after this answer.
                this.clock.setValueAndUnit(eldr.value, unit);
            }
            else
            {
                this.clock.setMilliseconds(0);
            }
        }
       
        /// <summary>
        /// If no group is available, the has_run flags of all the survey's groups are cleared and
        /// the lookup is tried once more. False means the second lookup found nothing either.
        /// </summary>
        private bool pickNextGroup()
        {
            if (!this.checkGroupTable())
            {
                GroupTableAdapter gta = new GroupTableAdapter();
                gta.ResetHasRun(this.surveyId);
                return this.checkGroupTable();
            }
            return true;
        }

        /// <summary>
        /// Takes the first row GetNextGroup returns. It decrements repetitions both in the database
        /// and in memory, because later steps read currentGroup.repetitions without reloading the
        /// row.
        /// </summary>
        private bool checkGroupTable()
        {
            GroupTableAdapter gta = new GroupTableAdapter();
            SurveyDbDataSet.GroupDataTable gdt = gta.GetNextGroup(surveyId);
            if (gdt.Rows.Count > 0)
            {
                this.currentGroup = (SurveyDbDataSet.GroupRow)gdt.Rows[0];
                gta.DecrementRepetitions(currentGroup.id);
                gta.SetHasRun(1, currentGroup.id);
                currentGroup.repetitions -= 1;
                elementOrder = Utilities.determineElementOrder(currentGroup.elementOrder);

                logger.log(Level.INFO, "Group: " + currentGroup.groupName + " picked for execution");
                return true;
            }
            else
            {
                logger.log(Level.INFO, "No more groups for execution.");
                return false;
            }
        }

        /// <summary>
        /// Replaces MainForm's content with a control for this question, sets the question menu,
        /// signals the user and then records startTime.
        /// </summary>
        public void setInputMethod(IInputMethod inputMethod)
        {
            InputMethodControl imc = new InputMethodControl(this.surveyEventHandler);
            imc.TimedOut += new EventHandler(this.surveyEventHandler.handleTimedOutQuestion);
			imc.ThisQuestion = this.currentElementNo;
			// Throws if startSurvey has not set totalElements.
			imc.QuestionsTotal = this.totalElements.Value;

            imc.displayInputMethod(inputMethod);
            imc.Dock = DockStyle.Fill;

            MainForm.Instance.Controls.Clear();
            MainForm.Instance.Controls.Add(imc);
            MainForm.Instance.setQuestionMenu(inputMethod.TapOnce, this.surveyEventHandler);
            MainForm.Instance.Show();

            logger.log(Level.INFO, "Running element: " + currentElement.elementName);

            switch (Utilities.determineSignalType(currentElement.signalType))
            {
                case SignalType.BEEP:
                    SystemSounds.Question.Play();
                    break;
                case SignalType.VIBRATE:
                    // Turns the LED at index 1 on for one second, blocking the calling thread
                    // meanwhile.
                    Led led = new Led();

                    led.SetLedStatus(1, Led.LedState.On);
                    Thread.Sleep(1000);
                    led.SetLedStatus(1, Led.LedState.Off);
                    break;
            }
            // startTime is taken after the signal, so the one-second wait is not part of the
            // answer duration.
            this.startTime = DateTime.Now;
        }

        /// <summary>
        /// This and displayInstructionMessage build the same view and differ only in the menu they
        /// install.
        /// </summary>
        public void displayInfoMessage(String title, String message)
        {
            MainForm.Instance.Controls.Clear();
            MainForm.Instance.Controls.Add(new InfoMessageControl(title, message));
            MainForm.Instance.setInfoMessageMenu(surveyEventHandler);
            MainForm.Instance.Show();
            this.logger.log(Level.INFO, "Displaying info message to the user.");
        }

        public void displayInstructionMessage(String title, String message)
        {
            MainForm.Instance.Controls.Clear();
            MainForm.Instance.Controls.Add(new InfoMessageControl(title, message));
            MainForm.Instance.setInstructionMessageMenu(this.surveyEventHandler);
            MainForm.Instance.Show();
            this.logger.log(Level.INFO, "Displaying instruction message to the user.");
        }

        protected virtual void onQuestionAnswered(int resultId)
        {
            QAEventArgs e = new QAEventArgs(resultId);
            // resultId is the id of the result just stored by currentQuestionAnswered or
            // currentQuestionNotAnswered.
            this.QuestionAnswered(this, e);
        }

        protected virtual void onSurveyFinished()
        {            
            // Passes on the immediate-answers value given to the constructor, not the one stored
            // in the database.
            SFEventArgs e = new SFEventArgs(this.surveyId, this.immediateAnswers);
            this.SurveyFinished(this, e);
        }
    }
}
