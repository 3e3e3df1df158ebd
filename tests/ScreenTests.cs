/*
 * Builds the welcome, survey-view and question controls directly and checks their rules: which
 * gender the ticked boxes give, which column the survey grid maps first, which orientation a
 * question control picks from its size, and which question controls raise TimedOut. The timeout
 * test needs a running message loop, so it runs its form on an STA thread of its own and touches
 * it only through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using esmmobile.eventHandler;
using esmmobile.ui;
using esmmobile.InputMethod.common;
using esmmobile.ui.inputMethod;
using esmmobile.ui.menu;
using Xunit;

namespace esmmobile.Tests
{
    /// <summary>The rules of the welcome screen and of the question screen.</summary>
    public class ScreenTests
    {
        [Fact]
        public void GenderIsMaleFirstAndEmptyWhenNoBoxIsTicked()
        {
            WelcomeControl welcome = new WelcomeControl();
            Assert.Equal("", welcome.Gender);
            ((CheckBox)welcome.Controls.Find("femaleCheckBox", true)[0]).Checked = true;
            ((CheckBox)welcome.Controls.Find("maleCheckBox", true)[0]).Checked = true;
            // With both boxes ticked the male box wins; with none ticked Gender is the empty
            // string, as asserted above.
            Assert.Equal("M", welcome.Gender);
        }

        [Fact]
        public void SurveyViewHidesTheSurveysIdColumn()
        {
            DataGrid grid = (DataGrid)new ViewSurveyControl().Controls.Find("surveyGrid", true)[0];
            // Only the first column style is checked: it must map "title", so no id column comes
            // before it.
            Assert.Equal("title", grid.TableStyles[0].GridColumnStyles[0].MappingName);
        }

        /// <summary>An input method that only tells which orientation it was given.</summary>
        private class FakeQuestion : IInputMethod
        {
            /// <summary>
            /// Records which of the two orientation methods was called; createControls hands back
            /// one Button, and AnswersCollected is never raised.
            /// </summary>
            public string Orientation;
            public string Question { get; set; }
            public List<string> Answers { get { return null; } }
            public string[] Choices { get; set; }
            public bool Option { get; set; }
            public bool TapOnce { get { return true; } }
            public int TimeoutValue { get; set; }
            public string TimeoutUnit { get; set; }
            public event EventHandler AnswersCollected;
            public void createControls(ref Control[] controls) { controls = new Control[] { new Button() }; }
            public void applyHorizontalOrientation() { Orientation = "horizontal"; }
            public void applyVerticalOrientation() { Orientation = "vertical"; }
        }

        private class Answering : SurveyEventContainer
        {
            /// <summary>
            /// Raises the container's answer event from the test, standing in for a participant who
            /// answered.
            /// </summary>
            public void Answer()
            {
                onGotAnswer();
            }
        }

        [Fact]
        public void OrientationFollowsTheControlsShape()
        {
            FakeQuestion tall = new FakeQuestion();
            new InputMethodControl(new SurveyEventContainer()).displayInputMethod(tall);
            FakeQuestion wide = new FakeQuestion();
            new InputMethodControl(new SurveyEventContainer()) { Size = new Size(320, 240) }.displayInputMethod(wide);
            // The control left at its default size takes the vertical layout; one 320 wide and 240
            // high takes the horizontal one.
            Assert.Equal(new[] { "vertical", "horizontal" }, new[] { tall.Orientation, wide.Orientation });
        }

        [Fact]
        public void TimeoutFiresOnceUnlessAnsweredOrLeft()
        {
            int[] timedOut = new int[3];
            Answering answered = new Answering();
            Form form = null;
            InputMethodControl[] questions = null;
            Thread ui = new Thread(() =>
            {
                form = new Form();
                // The middle control shares the Answering container, so answering through it
                // should stop that control's timer.
                questions = new[] { new InputMethodControl(new SurveyEventContainer()), new InputMethodControl(answered), new InputMethodControl(new SurveyEventContainer()) };
                for (int i = 0; i < 3; i++)
                {
                    int question = i;
                    questions[i].TimedOut += delegate { timedOut[question]++; };
                    questions[i].displayInputMethod(new FakeQuestion { TimeoutValue = 1, TimeoutUnit = "SECONDS" });
                    form.Controls.Add(questions[i]);
                }
                Application.Run(form);
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Invoke needs the form's window handle, so the test waits until the UI thread has
            // created it.
            Wait.Until(() => form != null && form.IsHandleCreated);
            form.Invoke((Action)(() => { answered.Answer(); form.Controls.Remove(questions[2]); }));
            // The answer and the removal run on the UI thread; sleeping 2.5 s against a 1 s
            // timeout leaves room for a repeat, so a count of exactly 1 shows the timeout fires
            // once.
            Thread.Sleep(2500);
            Assert.Equal(new[] { 1, 0, 0 }, timedOut);
            form.Invoke((Action)form.Close);
        }
    }
}
