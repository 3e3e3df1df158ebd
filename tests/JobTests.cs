/*
 * Runs the whole program end to end: each test builds a Phone on a port of its own and, where
 * needed, a SurveyServer writing into a fresh temporary folder, then sends SMS through Phone.Sms
 * and clicks through phone.Driver. Outcomes are checked through the driver's screens and texts,
 * the rows the program stored as read back by the table adapters, and the files the server
 * records. Dispose closes the phone before stopping the server.
 */
using System;
using System.IO;
using System.Linq;
using esmmobile.SurveyDbDataSetTableAdapters;
using Xunit;
using static esmmobile.Tests.Surveys;

namespace esmmobile.Tests
{
    /// <summary>Each job of the program, from its start, once.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// A body must end with this tag to be taken; the untagged message in the inbox test is
        /// still on disk afterwards.
        /// </summary>
        private const string Tag = "#esmMobile#";
        private readonly int port = Wait.FreePort();
        /// <summary>
        /// A new folder per test, so the recorded files and results start empty; submitted depends
        /// on that, since the server names each result file one past the count already there.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private EsmDeskServer.SurveyServer server;
        private Phone phone;

        public JobTests()
        {
            Phone.Clear();
        }

        /// <summary>
        /// Either field may be null, since some tests never start a server.
        /// </summary>
        public void Dispose()
        {
            if (phone != null) phone.Dispose();
            if (server != null) server.Stop();
        }

        private void serve()
        {
            Directory.CreateDirectory(Path.Combine(data, "surveys"));
            server = new EsmDeskServer.SurveyServer(port, data);
            server.Start();
        }

        private static void register(string esmdeskRef)
        {
            // An empty esmdeskRef leaves the participant id to a later pid SMS; 42 comes back as
            // the results' sender.
            OwnerTableAdapter owners = new OwnerTableAdapter();
            owners.InsertOwnerInfo("Ann", "Lee", "F", 31);
            owners.SetEsmDeskRef(esmdeskRef);
        }

        private static SurveyDbDataSet.OwnerRow owner()
        {
            return (SurveyDbDataSet.OwnerRow)new OwnerTableAdapter().GetOwnerInfo().Rows[0];
        }

        /// <summary>The server offers the survey and the phone is told of it by SMS.</summary>
        private void announce(long id, string survey)
        {
            // The file is written before the SMS so the survey is there when the phone asks for it
            // by the same id.
            File.WriteAllText(Path.Combine(Path.Combine(data, "surveys"), id + ".xml"), survey);
            Phone.Sms("<?xml version=\"1.0\"?><survey type=\"new\" id=\"" + id + "\" ip=\"localhost\"/>" + Tag);
        }

        private static SurveyDbDataSet.SurveyRow survey()
        {
            // The first stored survey has local id 1 whatever its server id: survey 7 reads back
            // through GetSurvey(1), with esmdeskRef "7".
            return (SurveyDbDataSet.SurveyRow)new SurveyTableAdapter().GetSurvey(1).Rows[0];
        }

        /// <summary>A registered phone gets the survey and the participant starts it with OK.</summary>
        private void run(string survey)
        {
            // Owner and server are in place before the Phone starts and the SMS arrives; OK then
            // dismisses the survey's introduction.
            register("42");
            serve();
            phone = new Phone(port);
            announce(7, survey);
            Wait.Until(() => phone.Driver.Screen == "InfoMessageControl");
            phone.Driver.ClickMenu("OK");
        }

        /// <summary>Two questions: A? answered by Yes, then B? answered by No; only A?'s time-out is short.</summary>
        private static string twoQuestions(bool immediateAnswers = false, int timeoutA = 60)
        {
            // The group started five seconds ago, so it is due at once; a timeoutA of 1 or 3 lets
            // A? run out within a test.
            return Survey(7, immediateAnswers, Group("Day", DateTime.Now.AddSeconds(-5), 1, 0, 0,
                Question(1, "A?", "MULTIPLE_CHOICE", false, new[] { "Yes" }, timeoutA),
                Question(2, "B?", "MULTIPLE_CHOICE", false, new[] { "No" })));
        }

        private void waitFor(string question)
        {
            Wait.Until(() => phone.Driver.Texts.Contains(question));
        }

        /// <summary>Each stored result as "element status answer answer ...".</summary>
        private static string[] results()
        {
            // Survey 1's results in stored order; several answers join into one line, as "Done?
            // ANSWERED Work Rest".
            return new ResultTableAdapter().GetResults(1).Rows.Cast<SurveyDbDataSet.ResultRow>().Select(r => string.Join(" ",
                new[] { r.elementName, r.status }.Concat(new AnswerTableAdapter().GetAnswer(r.id).Rows.Cast<SurveyDbDataSet.AnswerRow>().Select(a => a.answer)))).ToArray();
        }

        private string recorded(string file)
        {
            string path = Path.Combine(data, file);
            // The server writes the file on its own thread when the phone's call reaches it, so
            // the test waits for it.
            Wait.Until(() => File.Exists(path));
            return File.ReadAllText(path);
        }

        [Fact]
        public void FirstStartShowsTheWelcomeScreen()
        {
            phone = new Phone(port);
            // No owner is stored, so the program opens on the welcome screen; no server is needed.
            Assert.Equal("WelcomeControl", phone.Driver.Screen);
            Assert.Contains("- Welcome -", phone.Driver.Texts);
            Assert.Contains("First name:", phone.Driver.Texts);
            Assert.Equal(new[] { "Exit", "Submit" }, phone.Driver.Menu);
        }

        [Fact]
        public void RegistrationIsStoredAndTheNextStartSkipsTheWelcomeScreen()
        {
            phone = new Phone(port);
            phone.Driver.Type("Ann", "firstNameTextBox");
            phone.Driver.Type("Lee", "lastNameTextBox");
            phone.Driver.Check("femaleCheckBox");
            phone.Driver.Type("31", "ageNumeric");
            phone.Driver.ClickMenu("Submit");
            // Submit stores the owner and hides the window; the second Phone finds the owner and
            // shows no screen at all.
            Assert.False(phone.Driver.Visible);
            SurveyDbDataSet.OwnerRow owner = (SurveyDbDataSet.OwnerRow)new OwnerTableAdapter().GetOwnerInfo().Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "Ann", "Lee", "F", 31 }, new object[] { owner.firstName, owner.lastName, owner.gender, owner.age });

            phone.Dispose();
            phone = new Phone(port);
            Assert.False(phone.Driver.Visible);
            Assert.Equal("", phone.Driver.Screen);
        }

        [Fact]
        public void ExitHidesTheWindow()
        {
            phone = new Phone(port);
            phone.Driver.ClickMenu("Exit");
            Assert.False(phone.Driver.Visible);
        }

        [Fact]
        public void ParticipantIdSmsSetsTheOwnersRefAndReachesTheServer()
        {
            register("");
            serve();
            phone = new Phone(port);
            Phone.Sms("<?xml version=\"1.0\"?><survey type=\"pid\" id=\"42\" ip=\"localhost\"/>" + Tag);
            // The server writes updateParticipantInfo's fifth argument first, so the line reads
            // id, first name, last name, gender, age: 42, Ann, Lee, F, 31.
            Assert.Equal("42\tAnn\tLee\tF\t31" + Environment.NewLine, recorded("participants.txt"));
            Assert.Equal("42", owner().esmdeskRef);
        }

        [Fact]
        public void SmsInboxTakesOnlyTaggedMessagesAndIgnoresOtherSurveyTypes()
        {
            register("");
            serve();
            phone = new Phone(port);
            string untagged = Phone.Sms("<?xml version=\"1.0\"?><survey type=\"new\" id=\"9\" ip=\"localhost\"/>");
            string other = Phone.Sms("<?xml version=\"1.0\"?><survey type=\"cancel\" id=\"9\" ip=\"localhost\"/>" + Tag);
            // The tagged cancel message is taken and leaves the inbox yet queues nothing: the
            // later pid message still reaches the server, and the log holds exactly one "Request:
            // enqueued." line, the pid's; the untagged message stays.
            Wait.Until(() => !File.Exists(other));
            Phone.Sms("<?xml version=\"1.0\"?><survey type=\"pid\" id=\"42\" ip=\"localhost\"/>" + Tag);
            Assert.Equal("42\tAnn\tLee\tF\t31" + Environment.NewLine, recorded("participants.txt"));
            Assert.True(File.Exists(untagged));
            Assert.Single(File.ReadAllLines(Path.Combine(Phone.Folder, "esmmobile.log")), line => line.Contains("Request: enqueued."));
        }

        [Fact]
        public void NewSurveySmsFetchesStoresAndIntroducesTheSurvey()
        {
            register("42");
            serve();
            phone = new Phone(port);
            announce(7, Survey(7, false, Group("Day", DateTime.Now, 1, 0, 0,
                Question(1, "How are you?", "MULTIPLE_CHOICE", false, new[] { "Good", "Bad" }),
                Question(2, "Why?", "FREE_TEXT", true, new string[0], dependency: "Bad@1"))));
            Wait.Until(() => phone.Driver.Screen == "InfoMessageControl");
            Assert.Contains("- Mood -", phone.Driver.Texts);
            Assert.Contains("Welcome to the mood survey", phone.Driver.Texts);
            Assert.Equal(new[] { "OK" }, phone.Driver.Menu);
            // immediateAnswers false is stored as 0; Why? is the second next element, with
            // FREE_TEXT input and one dependency open.
            Assert.Equal(new object[] { "Mood", "IN_PROGRESS", "7", 0 }, new object[] { survey().title, survey().status, survey().esmdeskRef, survey().immediateAnswers });
            SurveyDbDataSet.ElementRow why = (SurveyDbDataSet.ElementRow)new ElementTableAdapter().GetNextElement(1).Rows[1];
            Assert.Equal(new object[] { "Why?", "FREE_TEXT", 1 }, new object[] { why.elementName,
                ((SurveyDbDataSet.InputMethodRow)new InputMethodTableAdapter().GetInputMethod(why.inputMethod).Rows[0]).methodType,
                new DependencyTableAdapter().GetDependenciesLeft(why.id) });
        }

        [Fact]
        public void SurveyRunsItsElementsWithInstructionPositionAndDependency()
        {
            // Why? comes first but depends on Bad to question 2, so the instruction and How are
            // you? (1/3) show first; answering Bad frees Why? as 2/3. The Replace makes the third
            // a MEASUREMENT, which stores no result row.
            run(Survey(7, false, Group("Day", DateTime.Now.AddSeconds(-5), 1, 0, 0,
                Question(1, "Why?", "MULTIPLE_CHOICE", false, new[] { "Work", "Home" }, dependency: "Bad@2"),
                Question(2, "How are you?", "MULTIPLE_CHOICE", false, new[] { "Good", "Bad" }, instruction: "Think of today"),
                Question(3, "Pulse", "AUTOMATIC", false, new string[0]).Replace("QUESTION", "MEASUREMENT"))));
            Wait.Until(() => phone.Driver.Texts.Contains("Think of today"));
            Assert.Contains("- Instruction -", phone.Driver.Texts);
            phone.Driver.ClickMenu("OK");
            waitFor("How are you?");
            Assert.Contains("1/3", phone.Driver.Texts);
            Assert.Equal(new[] { "Ignore" }, phone.Driver.Menu);
            phone.Driver.Click("Bad");
            waitFor("Why?");
            Assert.Contains("2/3", phone.Driver.Texts);
            phone.Driver.Click("Home");
            Wait.Until(() => phone.Driver.Texts.Contains("Thank you"));
            Assert.Equal(new[] { "How are you? ANSWERED Bad", "Why? ANSWERED Home" }, results());
        }

        [Fact]
        public void RandomOrderFindsTheOneElementWhoseDependenciesAreMet()
        {
            // Six questions in a RANDOM group run four times; only Now? has no dependency, and the
            // rest wait on No to question 1, which Now? cannot give since its one choice is Yes,
            // so every repetition must pick Now?.
            run(Survey(7, false, Group("Day", DateTime.Now.AddSeconds(-5), 4, 0, 0, new[] { "Now?", "P?", "Q?", "R?", "S?", "T?" }
                .Select((question, n) => Question(n + 1, question, "MULTIPLE_CHOICE", false, new[] { "Yes" }, dependency: n == 0 ? null : "No@1"))
                .ToArray()).Replace("SEQUENTIAL", "RANDOM")));
            for (int repetition = 0; repetition < 4; repetition++)
            {
                waitFor("Now?");
                phone.Driver.Click("Yes");
            }
            Wait.Until(() => phone.Driver.Texts.Contains("Thank you"));
            Assert.Equal(Enumerable.Repeat("Now? ANSWERED Yes", 4), results());
        }

        [Fact]
        public void FreeTextSeveralChoicesAndSliderAnswersAreStored()
        {
            string notPlugIn = Path.Combine(Phone.Folder, "InputMethods", "readme.txt");
            // A file that is not an assembly lies in InputMethods while the survey starts; finally
            // removes it so later tests do not meet it.
            File.WriteAllText(notPlugIn, "not an assembly");
            try
            {
                run(Survey(7, false, Group("Day", DateTime.Now.AddSeconds(-5), 1, 0, 0,
                    Question(1, "Notes?", "FREE_TEXT", true, new string[0]),
                    Question(2, "Done?", "MULTIPLE_CHOICE", true, new[] { "Work", "Sport", "Rest" }),
                    Question(3, "Tired?", "SLIDER", false, new[] { "Low", "High", "7" }),
                    Question(4, "Hungry?", "SLIDER", false, new[] { "Low", "High", "7" }))));
            }
            finally
            {
                File.Delete(notPlugIn);
            }
            waitFor("Notes?");
            // With the flag true, FREE_TEXT shows a multiline box and MULTIPLE_CHOICE adds Submit
            // beside Ignore, where false shows Ignore alone.
            Assert.True(phone.Driver.Multiline);
            phone.Driver.Type("Slept well");
            phone.Driver.Click("Submit answer");
            waitFor("Done?");
            Assert.Equal(new[] { "Ignore", "Submit" }, phone.Driver.Menu);
            phone.Driver.Click("Work");
            phone.Driver.Click("Rest");
            phone.Driver.Click("Sport");
            // Sport is clicked twice, which clears it again, so the stored answer is Work Rest.
            phone.Driver.Click("Sport");
            phone.Driver.ClickMenu("Submit");
            waitFor("Tired?");
            // With 7 as the third choice, a slider submitted untouched stores 4, and one press of
            // + stores 5.
            phone.Driver.ClickMenu("Submit");
            waitFor("Hungry?");
            phone.Driver.Click("+");
            phone.Driver.ClickMenu("Submit");
            Wait.Until(() => phone.Driver.Texts.Contains("Thank you"));
            Assert.Equal(new[] { "Notes? ANSWERED Slept well", "Done? ANSWERED Work Rest", "Tired? ANSWERED 4", "Hungry? ANSWERED 5" }, results());
        }

        [Fact]
        public void IgnoredQuestionIsStoredAndTheNextFollows()
        {
            run(twoQuestions(timeoutA: 3));
            waitFor("A?");
            phone.Driver.ClickMenu("Ignore");
            waitFor("B?");
            phone.Driver.Click("No");
            Wait.Until(() => phone.Driver.Texts.Contains("Thank you"));
            // Sleeps past A?'s 3-second time-out, so a TIMEDOUT written over the ignored result
            // would show in the assertion.
            System.Threading.Thread.Sleep(3500);
            Assert.Equal(new[] { "A? IGNORED", "B? ANSWERED No" }, results());
        }

        [Fact]
        public void QuestionLeftUntilItsTimeoutIsStoredAsTimedOut()
        {
            run(twoQuestions(timeoutA: 1));
            // A? is never answered; its 1-second time-out brings B? and stores A? as TIMEDOUT.
            waitFor("B?");
            phone.Driver.Click("No");
            Wait.Until(() => phone.Driver.Texts.Contains("Thank you"));
            Assert.Equal(new[] { "A? TIMEDOUT", "B? ANSWERED No" }, results());
        }

        /// <summary>Each result XML the server received, in order.</summary>
        private System.Xml.XmlDocument[] submitted(int count)
        {
            string folder = Path.Combine(data, "results");
            // Waits for at least count files, then reads 1.xml up to count.xml, the names the
            // server gives in arrival order.
            Wait.Until(() => Directory.Exists(folder) && Directory.GetFiles(folder).Length >= count);
            return Enumerable.Range(1, count).Select(n =>
            {
                System.Xml.XmlDocument result = new System.Xml.XmlDocument();
                result.Load(Path.Combine(folder, n + ".xml"));
                return result;
            }).ToArray();
        }

        [Fact]
        public void ImmediateAnswersAreSentOneByOne()
        {
            run(twoQuestions(true));
            waitFor("A?");
            phone.Driver.Click("Yes");
            // With immediateAnswers set, A?'s result arrives as its own file before B? is
            // answered; each file has one info block, sender 42 and survey id 7, the server's id
            // rather than the local 1.
            System.Xml.XmlDocument first = submitted(1)[0];
            Assert.Equal("A?", first.GetElementsByTagName("elementName")[0].InnerText);
            waitFor("B?");
            phone.Driver.Click("No");
            System.Xml.XmlDocument second = submitted(2)[1];
            foreach (System.Xml.XmlDocument result in new[] { first, second })
            {
                Assert.Equal(1, result.GetElementsByTagName("info").Count);
                Assert.Equal("42", result.GetElementsByTagName("sender")[0].InnerText);
                Assert.Equal("7", result.GetElementsByTagName("surveyId")[0].InnerText);
            }
            Assert.Equal("No", second.GetElementsByTagName("answer")[0].InnerText);
        }

        [Fact]
        public void SurveyEndSendsAllResultsThenTheFinishedNoticeAndTheNextSurveyShowsOnlyItsOwnChoices()
        {
            run(twoQuestions());
            waitFor("A?");
            phone.Driver.Click("Yes");
            waitFor("B?");
            phone.Driver.ClickMenu("Ignore");
            // Without immediate answers both results go in one file at the end, ANSWERED then
            // IGNORED, and finished.txt gets participant 42 and survey 7; the second survey must
            // then show its own choices, not A?'s Yes.
            Wait.Until(() => phone.Driver.Texts.Contains("Thank you"));
            Assert.Equal(new[] { "OK" }, phone.Driver.Menu);
            Assert.Equal("42\t7" + Environment.NewLine, recorded("finished.txt"));
            System.Xml.XmlDocument result = submitted(1)[0];
            Assert.Equal(new[] { "ANSWERED", "IGNORED" }, result.GetElementsByTagName("status").Cast<System.Xml.XmlNode>().Select(n => n.InnerText));
            Assert.Equal("ENDED", survey().status);

            phone.Driver.ClickMenu("OK");
            announce(8, Survey(8, false, Group("Night", DateTime.Now.AddSeconds(-5), 1, 0, 0,
                Question(1, "C?", "MULTIPLE_CHOICE", false, new[] { "B1", "B2" }))));
            waitFor("Welcome to the mood survey");
            phone.Driver.ClickMenu("OK");
            waitFor("C?");
            string[] texts = phone.Driver.Texts;
            Assert.Contains("B2", texts);
            Assert.DoesNotContain("Yes", texts);
        }

        [Fact]
        public void GroupRepeatsAfterItsDelayAndElementsWaitTheirDelay()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            run(Survey(7, false, Group("Day", start, 2, 5, 1,
                Question(1, "A?", "MULTIPLE_CHOICE", false, new[] { "Yes" }),
                Question(2, "B?", "MULTIPLE_CHOICE", false, new[] { "No" }))));
            // Two repetitions of two questions give positions 1/4 to 4/4; B? appears at least a
            // second after A? is answered, and the second run, starting with A? at 3/4, no earlier
            // than four seconds after start.
            waitFor("1/4");
            DateTime answered = DateTime.Now;
            phone.Driver.Click("Yes");
            waitFor("2/4");
            Assert.True(DateTime.Now - answered >= TimeSpan.FromSeconds(1));
            phone.Driver.Click("No");
            waitFor("3/4");
            Assert.True(DateTime.Now >= start.AddSeconds(4));
            Assert.Contains("A?", phone.Driver.Texts);
            phone.Driver.Click("Yes");
            waitFor("4/4");
        }

        [Fact]
        public void RestartGoesOnWithTheSurveyInProgress()
        {
            run(twoQuestions());
            waitFor("A?");
            phone.Driver.Click("Yes");
            waitFor("B?");
            // Restarted while B? waits, the new Phone resumes at B?, not the welcome screen, and
            // the finished survey keeps A?'s earlier answer.
            phone.Dispose();
            phone = new Phone(port);
            waitFor("B?");
            Assert.NotEqual("WelcomeControl", phone.Driver.Screen);
            phone.Driver.Click("No");
            Wait.Until(() => phone.Driver.Texts.Contains("Thank you"));
            Assert.Equal(new[] { "A? ANSWERED Yes", "B? ANSWERED No" }, results());
            Assert.Equal("42\t7" + Environment.NewLine, recorded("finished.txt"));
        }

        [Fact]
        public void CallQueuedWhileTheServerIsDownIsDeliveredOnceItIsUp()
        {
            register("");
            // No server listens yet, so the pid call fails and is logged; after serve the same
            // call is delivered without a new SMS.
            phone = new Phone(port);
            Phone.Sms("<?xml version=\"1.0\"?><survey type=\"pid\" id=\"42\" ip=\"localhost\"/>" + Tag);
            string log = Path.Combine(Phone.Folder, "esmmobile.log");
            Wait.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("Failed to update participant info."));
            serve();
            Assert.Equal("42\tAnn\tLee\tF\t31" + Environment.NewLine, recorded("participants.txt"));
        }
    }
}
